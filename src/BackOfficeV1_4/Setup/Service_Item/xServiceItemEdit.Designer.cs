namespace BackOfficeV1_4.Setup.Service_Item
{
    partial class xServiceItemEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.checkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mLaborCost_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mComments_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.mWarningLabel = new DevExpress.XtraEditors.LabelControl();
            this.mServiceNum_Label = new DevExpress.XtraEditors.LabelControl();
            this.mServiceNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mPrice_TE = new DevExpress.XtraEditors.TextEdit();
            this.mDescription_TE = new DevExpress.XtraEditors.TextEdit();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLaborCost_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComments_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceNum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(356, 148);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkInactive.Properties.Appearance.Options.UseFont = true;
            this.checkInactive.Properties.Caption = "Inactive";
            this.checkInactive.Size = new System.Drawing.Size(75, 19);
            this.checkInactive.TabIndex = 27;
            this.checkInactive.CheckedChanged += new System.EventHandler(this.checkInactive_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(97, 13);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "Labor Cost per Hour";
            // 
            // mLaborCost_TE
            // 
            this.mLaborCost_TE.Location = new System.Drawing.Point(117, 107);
            this.mLaborCost_TE.Name = "mLaborCost_TE";
            this.mLaborCost_TE.Properties.Mask.EditMask = "f";
            this.mLaborCost_TE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mLaborCost_TE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mLaborCost_TE.Size = new System.Drawing.Size(203, 20);
            this.mLaborCost_TE.TabIndex = 26;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(61, 135);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Comments";
            // 
            // mComments_Memo
            // 
            this.mComments_Memo.Location = new System.Drawing.Point(117, 133);
            this.mComments_Memo.Name = "mComments_Memo";
            this.mComments_Memo.Size = new System.Drawing.Size(232, 122);
            this.mComments_Memo.TabIndex = 23;
            // 
            // mWarningLabel
            // 
            this.mWarningLabel.Location = new System.Drawing.Point(117, 10);
            this.mWarningLabel.Name = "mWarningLabel";
            this.mWarningLabel.Size = new System.Drawing.Size(125, 13);
            this.mWarningLabel.TabIndex = 22;
            this.mWarningLabel.Text = "*Cannot be changed later";
            this.mWarningLabel.Visible = false;
            // 
            // mServiceNum_Label
            // 
            this.mServiceNum_Label.Appearance.Options.UseTextOptions = true;
            this.mServiceNum_Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mServiceNum_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mServiceNum_Label.Location = new System.Drawing.Point(20, 32);
            this.mServiceNum_Label.Name = "mServiceNum_Label";
            this.mServiceNum_Label.Size = new System.Drawing.Size(91, 17);
            this.mServiceNum_Label.TabIndex = 14;
            this.mServiceNum_Label.Text = "Service Num";
            // 
            // mServiceNum_TE
            // 
            this.mServiceNum_TE.Enabled = false;
            this.mServiceNum_TE.Location = new System.Drawing.Point(117, 29);
            this.mServiceNum_TE.Name = "mServiceNum_TE";
            this.mServiceNum_TE.Size = new System.Drawing.Size(203, 20);
            this.mServiceNum_TE.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(43, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Price per Hour";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Service Description";
            // 
            // mPrice_TE
            // 
            this.mPrice_TE.Location = new System.Drawing.Point(117, 81);
            this.mPrice_TE.Name = "mPrice_TE";
            this.mPrice_TE.Properties.Mask.EditMask = "f";
            this.mPrice_TE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mPrice_TE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mPrice_TE.Size = new System.Drawing.Size(203, 20);
            this.mPrice_TE.TabIndex = 19;
            // 
            // mDescription_TE
            // 
            this.mDescription_TE.Location = new System.Drawing.Point(117, 55);
            this.mDescription_TE.Name = "mDescription_TE";
            this.mDescription_TE.Size = new System.Drawing.Size(203, 20);
            this.mDescription_TE.TabIndex = 18;
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Appearance.Options.UseTextOptions = true;
            this.mCloseButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCloseButton.Location = new System.Drawing.Point(355, 70);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 53);
            this.mCloseButton.TabIndex = 21;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Appearance.Options.UseTextOptions = true;
            this.mSaveButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSaveButton.Location = new System.Drawing.Point(355, 11);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 53);
            this.mSaveButton.TabIndex = 20;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // xServiceItemEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 264);
            this.Controls.Add(this.checkInactive);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mLaborCost_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mComments_Memo);
            this.Controls.Add(this.mWarningLabel);
            this.Controls.Add(this.mServiceNum_Label);
            this.Controls.Add(this.mServiceNum_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mPrice_TE);
            this.Controls.Add(this.mDescription_TE);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mSaveButton);
            this.MinimumSize = new System.Drawing.Size(461, 303);
            this.Name = "xServiceItemEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xServiceItemEdit";
            this.Load += new System.EventHandler(this.xServiceItemEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLaborCost_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComments_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceNum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkInactive;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit mLaborCost_TE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit mComments_Memo;
        private DevExpress.XtraEditors.LabelControl mWarningLabel;
        private DevExpress.XtraEditors.LabelControl mServiceNum_Label;
        private DevExpress.XtraEditors.TextEdit mServiceNum_TE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mPrice_TE;
        private DevExpress.XtraEditors.TextEdit mDescription_TE;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
    }
}

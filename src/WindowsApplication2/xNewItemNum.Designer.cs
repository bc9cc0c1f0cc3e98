namespace WindowsApplication2
{
    partial class xNewItemNum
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
            this.mSkuTextBox = new DevExpress.XtraEditors.TextEdit();
            this.mDefaultChoiceRB = new DevExpress.XtraEditors.CheckEdit();
            this.mUserChoiceRB = new DevExpress.XtraEditors.CheckEdit();
            this.mWarningTBL1 = new DevExpress.XtraEditors.LabelControl();
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mSkuTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefaultChoiceRB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUserChoiceRB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mSkuTextBox
            // 
            this.mSkuTextBox.Location = new System.Drawing.Point(62, 59);
            this.mSkuTextBox.Name = "mSkuTextBox";
            this.mSkuTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mSkuTextBox.Properties.Appearance.Options.UseFont = true;
            this.mSkuTextBox.Size = new System.Drawing.Size(100, 20);
            this.mSkuTextBox.TabIndex = 2;
            // 
            // mDefaultChoiceRB
            // 
            this.mDefaultChoiceRB.EditValue = true;
            this.mDefaultChoiceRB.Location = new System.Drawing.Point(25, 12);
            this.mDefaultChoiceRB.Name = "mDefaultChoiceRB";
            this.mDefaultChoiceRB.Properties.Caption = "Use system generated item number";
            this.mDefaultChoiceRB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mDefaultChoiceRB.Properties.RadioGroupIndex = 1;
            this.mDefaultChoiceRB.Size = new System.Drawing.Size(198, 19);
            this.mDefaultChoiceRB.TabIndex = 0;
            this.mDefaultChoiceRB.CheckedChanged += new System.EventHandler(this.mDefaultChoiceRB_CheckedChanged);
            // 
            // mUserChoiceRB
            // 
            this.mUserChoiceRB.Location = new System.Drawing.Point(25, 36);
            this.mUserChoiceRB.Name = "mUserChoiceRB";
            this.mUserChoiceRB.Properties.Caption = "Use user specified item number";
            this.mUserChoiceRB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mUserChoiceRB.Properties.RadioGroupIndex = 1;
            this.mUserChoiceRB.Size = new System.Drawing.Size(183, 19);
            this.mUserChoiceRB.TabIndex = 1;
            this.mUserChoiceRB.TabStop = false;
            this.mUserChoiceRB.CheckedChanged += new System.EventHandler(this.mUserChoiceRB_CheckedChanged);
            // 
            // mWarningTBL1
            // 
            this.mWarningTBL1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mWarningTBL1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mWarningTBL1.Location = new System.Drawing.Point(12, 85);
            this.mWarningTBL1.Name = "mWarningTBL1";
            this.mWarningTBL1.Size = new System.Drawing.Size(224, 39);
            this.mWarningTBL1.TabIndex = 3;
            this.mWarningTBL1.Text = "Warning!!!\r\nItem number cannot be changed\r\nonce the item is created";
            // 
            // mOkButton
            // 
            this.mOkButton.Location = new System.Drawing.Point(18, 130);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(75, 23);
            this.mOkButton.TabIndex = 6;
            this.mOkButton.Text = "Ok";
            this.mOkButton.Click += new System.EventHandler(this.mOKButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(150, 130);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 7;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xNewItemNum
            // 
            this.AcceptButton = this.mOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new System.Drawing.Size(248, 178);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mWarningTBL1);
            this.Controls.Add(this.mUserChoiceRB);
            this.Controls.Add(this.mDefaultChoiceRB);
            this.Controls.Add(this.mSkuTextBox);
            this.MaximumSize = new System.Drawing.Size(264, 216);
            this.MinimumSize = new System.Drawing.Size(264, 216);
            this.Name = "xNewItemNum";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xNewItemNum";
            this.Load += new System.EventHandler(this.xNewItemNum_Load);
            this.Shown += new System.EventHandler(this.xNewItemNum_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mSkuTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefaultChoiceRB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUserChoiceRB.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.TextEdit mSkuTextBox;
        private DevExpress.XtraEditors.CheckEdit mDefaultChoiceRB;
        private DevExpress.XtraEditors.CheckEdit mUserChoiceRB;
        private DevExpress.XtraEditors.LabelControl mWarningTBL1;
        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}

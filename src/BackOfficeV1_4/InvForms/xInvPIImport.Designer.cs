namespace BackOfficeV1_4.InvForms
{
    partial class xInvPIImport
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
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.mInvPiTemplateBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTemplate_Button = new DevExpress.XtraEditors.SimpleButton();
            this.mTemplate_LUE = new DevExpress.XtraEditors.LookUpEdit();
            this.mTemplate_Label = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mFileToImport_Label = new DevExpress.XtraEditors.LabelControl();
            this.mSelectFileButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFileToImport_TE = new DevExpress.XtraEditors.TextEdit();
            this.lblErrorMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvPiTemplateBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTemplate_LUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFileToImport_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // mTemplate_Button
            // 
            this.mTemplate_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mTemplate_Button.Location = new System.Drawing.Point(260, 175);
            this.mTemplate_Button.Name = "mTemplate_Button";
            this.mTemplate_Button.Size = new System.Drawing.Size(79, 23);
            this.mTemplate_Button.TabIndex = 27;
            this.mTemplate_Button.Text = "Edit Templates";
            this.mTemplate_Button.Click += new System.EventHandler(this.mTemplate_Button_Click);
            // 
            // mTemplate_LUE
            // 
            this.mTemplate_LUE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTemplate_LUE.Location = new System.Drawing.Point(12, 178);
            this.mTemplate_LUE.Name = "mTemplate_LUE";
            this.mTemplate_LUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mTemplate_LUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.mTemplate_LUE.Properties.DataSource = this.mInvPiTemplateBS;
            this.mTemplate_LUE.Properties.DisplayMember = "Name";
            this.mTemplate_LUE.Properties.NullText = "[No Template Selected]";
            this.mTemplate_LUE.Properties.ValueMember = "Id";
            this.mTemplate_LUE.Size = new System.Drawing.Size(242, 20);
            this.mTemplate_LUE.TabIndex = 26;
            // 
            // mTemplate_Label
            // 
            this.mTemplate_Label.Location = new System.Drawing.Point(12, 158);
            this.mTemplate_Label.Name = "mTemplate_Label";
            this.mTemplate_Label.Size = new System.Drawing.Size(79, 13);
            this.mTemplate_Label.TabIndex = 21;
            this.mTemplate_Label.Text = "Import Template";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(244, 224);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 25;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mContinueButton
            // 
            this.mContinueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mContinueButton.Location = new System.Drawing.Point(111, 224);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(75, 23);
            this.mContinueButton.TabIndex = 24;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(83, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(258, 26);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Set the file to import, and the template for processing \r\nthe import.  Then click on Continue  to continue.";
            // 
            // mFileToImport_Label
            // 
            this.mFileToImport_Label.Location = new System.Drawing.Point(12, 60);
            this.mFileToImport_Label.Name = "mFileToImport_Label";
            this.mFileToImport_Label.Size = new System.Drawing.Size(66, 13);
            this.mFileToImport_Label.TabIndex = 19;
            this.mFileToImport_Label.Text = "File to import:";
            // 
            // mSelectFileButton
            // 
            this.mSelectFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSelectFileButton.Location = new System.Drawing.Point(347, 76);
            this.mSelectFileButton.Name = "mSelectFileButton";
            this.mSelectFileButton.Size = new System.Drawing.Size(79, 23);
            this.mSelectFileButton.TabIndex = 23;
            this.mSelectFileButton.Text = "Select File";
            this.mSelectFileButton.Click += new System.EventHandler(this.mSelectFileButton_Click);
            // 
            // mFileToImport_TE
            // 
            this.mFileToImport_TE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mFileToImport_TE.Location = new System.Drawing.Point(12, 79);
            this.mFileToImport_TE.Name = "mFileToImport_TE";
            this.mFileToImport_TE.Size = new System.Drawing.Size(329, 20);
            this.mFileToImport_TE.TabIndex = 22;
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblErrorMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMessage.Appearance.Options.UseForeColor = true;
            this.lblErrorMessage.AutoEllipsis = true;
            this.lblErrorMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblErrorMessage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lblErrorMessage.Location = new System.Drawing.Point(12, 105);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(414, 47);
            this.lblErrorMessage.TabIndex = 28;
            this.lblErrorMessage.Text = "labelControl1";
            this.lblErrorMessage.Visible = false;
            // 
            // xInvPIImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 259);
            this.Controls.Add(this.lblErrorMessage);
            this.Controls.Add(this.mTemplate_Button);
            this.Controls.Add(this.mTemplate_LUE);
            this.Controls.Add(this.mTemplate_Label);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mContinueButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mFileToImport_Label);
            this.Controls.Add(this.mSelectFileButton);
            this.Controls.Add(this.mFileToImport_TE);
            this.MinimumSize = new System.Drawing.Size(454, 297);
            this.Name = "xInvPIImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvPIImport";
            this.Load += new System.EventHandler(this.xInvPIImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvPiTemplateBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTemplate_LUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFileToImport_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource mInvPiTemplateBS;
        private DevExpress.XtraEditors.SimpleButton mTemplate_Button;
        private DevExpress.XtraEditors.LookUpEdit mTemplate_LUE;
        private DevExpress.XtraEditors.LabelControl mTemplate_Label;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mContinueButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl mFileToImport_Label;
        private DevExpress.XtraEditors.SimpleButton mSelectFileButton;
        private DevExpress.XtraEditors.TextEdit mFileToImport_TE;
        private DevExpress.XtraEditors.LabelControl lblErrorMessage;
    }
}

namespace BackOfficeV1_4.AWS.Forms
{
    partial class SettingsAWSS3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.TextEdit txtAccountNumber;
        private DevExpress.XtraEditors.LabelControl lblAccountNumber;
        private DevExpress.XtraEditors.LabelControl lblAccessKey;
        private DevExpress.XtraEditors.TextEdit txtAccessKey;
        private DevExpress.XtraEditors.LabelControl lblSecretAccessKey;
        private DevExpress.XtraEditors.TextEdit txtSecretAccessKey;
        private DevExpress.XtraEditors.LabelControl lblS3BucketName;
        private DevExpress.XtraEditors.TextEdit txtS3BucketName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit chkUseCreds;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblAccessKey = new DevExpress.XtraEditors.LabelControl();
            this.txtAccessKey = new DevExpress.XtraEditors.TextEdit();
            this.lblSecretAccessKey = new DevExpress.XtraEditors.LabelControl();
            this.txtSecretAccessKey = new DevExpress.XtraEditors.TextEdit();
            this.lblS3BucketName = new DevExpress.XtraEditors.LabelControl();
            this.txtS3BucketName = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkUseCreds = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretAccessKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS3BucketName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCreds.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Location = new System.Drawing.Point(124, 34);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new System.Drawing.Size(213, 20);
            this.txtAccountNumber.TabIndex = 0;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.Location = new System.Drawing.Point(39, 37);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Size = new System.Drawing.Size(79, 13);
            this.lblAccountNumber.TabIndex = 1;
            this.lblAccountNumber.Text = "Account Number";
            // 
            // lblAccessKey
            // 
            this.lblAccessKey.Location = new System.Drawing.Point(64, 70);
            this.lblAccessKey.Name = "lblAccessKey";
            this.lblAccessKey.Size = new System.Drawing.Size(54, 13);
            this.lblAccessKey.TabIndex = 3;
            this.lblAccessKey.Text = "Access Key";
            // 
            // txtAccessKey
            // 
            this.txtAccessKey.Location = new System.Drawing.Point(124, 67);
            this.txtAccessKey.Name = "txtAccessKey";
            this.txtAccessKey.Size = new System.Drawing.Size(213, 20);
            this.txtAccessKey.TabIndex = 2;
            // 
            // lblSecretAccessKey
            // 
            this.lblSecretAccessKey.Location = new System.Drawing.Point(30, 103);
            this.lblSecretAccessKey.Name = "lblSecretAccessKey";
            this.lblSecretAccessKey.Size = new System.Drawing.Size(88, 13);
            this.lblSecretAccessKey.TabIndex = 5;
            this.lblSecretAccessKey.Text = "Secret Access Key";
            // 
            // txtSecretAccessKey
            // 
            this.txtSecretAccessKey.Location = new System.Drawing.Point(124, 100);
            this.txtSecretAccessKey.Name = "txtSecretAccessKey";
            this.txtSecretAccessKey.Size = new System.Drawing.Size(213, 20);
            this.txtSecretAccessKey.TabIndex = 4;
            // 
            // lblS3BucketName
            // 
            this.lblS3BucketName.Location = new System.Drawing.Point(39, 136);
            this.lblS3BucketName.Name = "lblS3BucketName";
            this.lblS3BucketName.Size = new System.Drawing.Size(77, 13);
            this.lblS3BucketName.TabIndex = 7;
            this.lblS3BucketName.Text = "S3 Bucket Name";
            // 
            // txtS3BucketName
            // 
            this.txtS3BucketName.Location = new System.Drawing.Point(124, 133);
            this.txtS3BucketName.Name = "txtS3BucketName";
            this.txtS3BucketName.Size = new System.Drawing.Size(213, 20);
            this.txtS3BucketName.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(266, 159);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkUseCreds
            // 
            this.chkUseCreds.Location = new System.Drawing.Point(12, 9);
            this.chkUseCreds.Name = "chkUseCreds";
            this.chkUseCreds.Properties.Caption = "Use These Credentials";
            this.chkUseCreds.Size = new System.Drawing.Size(137, 19);
            this.chkUseCreds.TabIndex = 14;
            // 
            // SettingsAWSS3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 193);
            this.Controls.Add(this.chkUseCreds);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblS3BucketName);
            this.Controls.Add(this.txtS3BucketName);
            this.Controls.Add(this.lblSecretAccessKey);
            this.Controls.Add(this.txtSecretAccessKey);
            this.Controls.Add(this.lblAccessKey);
            this.Controls.Add(this.txtAccessKey);
            this.Controls.Add(this.lblAccountNumber);
            this.Controls.Add(this.txtAccountNumber);
            this.Name = "SettingsAWSS3";
            this.Text = "SettingsAWSS3";
            this.Load += new System.EventHandler(this.SettingsAWSS3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretAccessKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS3BucketName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCreds.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

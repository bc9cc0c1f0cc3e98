namespace WindowsApplication2
{
    partial class xEmailSupport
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
            this.mBody_ME = new DevExpress.XtraEditors.MemoEdit();
            this.mSubject_TE = new DevExpress.XtraEditors.TextEdit();
            this.mEmailAddress_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mSendEmailButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mBody_ME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubject_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmailAddress_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mBody_ME
            // 
            this.mBody_ME.Location = new System.Drawing.Point(12, 44);
            this.mBody_ME.Name = "mBody_ME";
            this.mBody_ME.Size = new System.Drawing.Size(520, 263);
            this.mBody_ME.TabIndex = 0;
            // 
            // mSubject_TE
            // 
            this.mSubject_TE.Location = new System.Drawing.Point(12, 345);
            this.mSubject_TE.Name = "mSubject_TE";
            this.mSubject_TE.Size = new System.Drawing.Size(520, 20);
            this.mSubject_TE.TabIndex = 1;
            // 
            // mEmailAddress_TE
            // 
            this.mEmailAddress_TE.Location = new System.Drawing.Point(12, 412);
            this.mEmailAddress_TE.Name = "mEmailAddress_TE";
            this.mEmailAddress_TE.Size = new System.Drawing.Size(520, 20);
            this.mEmailAddress_TE.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(143, 19);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Describe your issue:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(12, 320);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 19);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Subject:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(12, 387);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(146, 19);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Your Email Address:";
            // 
            // mSendEmailButton
            // 
            this.mSendEmailButton.Location = new System.Drawing.Point(140, 438);
            this.mSendEmailButton.Name = "mSendEmailButton";
            this.mSendEmailButton.Size = new System.Drawing.Size(113, 70);
            this.mSendEmailButton.TabIndex = 6;
            this.mSendEmailButton.Text = "Send Email";
            this.mSendEmailButton.Click += new System.EventHandler(this.mSendEmailButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(259, 438);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(113, 70);
            this.mCancelButton.TabIndex = 7;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xEmailSupport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 529);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSendEmailButton);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mEmailAddress_TE);
            this.Controls.Add(this.mSubject_TE);
            this.Controls.Add(this.mBody_ME);
            this.Name = "xEmailSupport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xEmailSupport";
            this.Load += new System.EventHandler(this.xEmailSupport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mBody_ME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubject_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmailAddress_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit mBody_ME;
        private DevExpress.XtraEditors.TextEdit mSubject_TE;
        private DevExpress.XtraEditors.TextEdit mEmailAddress_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton mSendEmailButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}

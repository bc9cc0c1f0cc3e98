namespace BackOfficeV1_4.Help {
    partial class xEmailSupport {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSendEmailButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mEmailAddress_TE = new DevExpress.XtraEditors.TextEdit();
            this.mSubject_TE = new DevExpress.XtraEditors.TextEdit();
            this.mBody_ME = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmailAddress_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubject_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBody_ME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(260, 439);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(113, 70);
            this.mCancelButton.TabIndex = 15;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mSendEmailButton
            // 
            this.mSendEmailButton.Location = new System.Drawing.Point(141, 439);
            this.mSendEmailButton.Name = "mSendEmailButton";
            this.mSendEmailButton.Size = new System.Drawing.Size(113, 70);
            this.mSendEmailButton.TabIndex = 14;
            this.mSendEmailButton.Text = "Send Email";
            this.mSendEmailButton.Click += new System.EventHandler(this.mSendEmailButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(13, 388);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(146, 19);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Your Email Address:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(13, 321);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 19);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Subject:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(143, 19);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Describe your issue:";
            // 
            // mEmailAddress_TE
            // 
            this.mEmailAddress_TE.Location = new System.Drawing.Point(13, 413);
            this.mEmailAddress_TE.Name = "mEmailAddress_TE";
            this.mEmailAddress_TE.Size = new System.Drawing.Size(520, 20);
            this.mEmailAddress_TE.TabIndex = 10;
            // 
            // mSubject_TE
            // 
            this.mSubject_TE.Location = new System.Drawing.Point(13, 346);
            this.mSubject_TE.Name = "mSubject_TE";
            this.mSubject_TE.Size = new System.Drawing.Size(520, 20);
            this.mSubject_TE.TabIndex = 9;
            // 
            // mBody_ME
            // 
            this.mBody_ME.Location = new System.Drawing.Point(13, 45);
            this.mBody_ME.Name = "mBody_ME";
            this.mBody_ME.Size = new System.Drawing.Size(520, 263);
            this.mBody_ME.TabIndex = 8;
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
            this.MinimumSize = new System.Drawing.Size(562, 567);
            this.Name = "xEmailSupport";
            this.Text = "xEmailSupport";
            this.Load += new System.EventHandler(this.xEmailSupport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mEmailAddress_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubject_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBody_ME.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mSendEmailButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mEmailAddress_TE;
        private DevExpress.XtraEditors.TextEdit mSubject_TE;
        private DevExpress.XtraEditors.MemoEdit mBody_ME;
    }
}

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    partial class xVendorContact_UC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.mContactLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textContact = new DevExpress.XtraEditors.TextEdit();
            this.mPhoneLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.mFaxLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textFax = new DevExpress.XtraEditors.TextEdit();
            this.mPhoneExtLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textPhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.mCellLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textCell = new DevExpress.XtraEditors.TextEdit();
            this.mEmailLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textEmail = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhoneExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mContactLabelControl
            // 
            this.mContactLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mContactLabelControl.Location = new System.Drawing.Point(3, 3);
            this.mContactLabelControl.Name = "mContactLabelControl";
            this.mContactLabelControl.Size = new System.Drawing.Size(69, 20);
            this.mContactLabelControl.TabIndex = 16;
            this.mContactLabelControl.Text = "Contact";
            // 
            // textContact
            // 
            this.textContact.Location = new System.Drawing.Point(78, 3);
            this.textContact.Name = "textContact";
            this.textContact.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textContact.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textContact.Size = new System.Drawing.Size(150, 20);
            this.textContact.TabIndex = 17;
            // 
            // mPhoneLabelControl
            // 
            this.mPhoneLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mPhoneLabelControl.Location = new System.Drawing.Point(3, 27);
            this.mPhoneLabelControl.Name = "mPhoneLabelControl";
            this.mPhoneLabelControl.Size = new System.Drawing.Size(69, 20);
            this.mPhoneLabelControl.TabIndex = 18;
            this.mPhoneLabelControl.Text = "Phone";
            // 
            // textPhone
            // 
            this.textPhone.Location = new System.Drawing.Point(78, 27);
            this.textPhone.Name = "textPhone";
            this.textPhone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textPhone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textPhone.Size = new System.Drawing.Size(150, 20);
            this.textPhone.TabIndex = 19;
            // 
            // mFaxLabelControl
            // 
            this.mFaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mFaxLabelControl.Location = new System.Drawing.Point(3, 103);
            this.mFaxLabelControl.Name = "mFaxLabelControl";
            this.mFaxLabelControl.Size = new System.Drawing.Size(69, 20);
            this.mFaxLabelControl.TabIndex = 24;
            this.mFaxLabelControl.Text = "Fax";
            // 
            // textFax
            // 
            this.textFax.Location = new System.Drawing.Point(78, 103);
            this.textFax.Name = "textFax";
            this.textFax.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textFax.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textFax.Size = new System.Drawing.Size(150, 20);
            this.textFax.TabIndex = 25;
            // 
            // mPhoneExtLabelControl
            // 
            this.mPhoneExtLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mPhoneExtLabelControl.Location = new System.Drawing.Point(3, 53);
            this.mPhoneExtLabelControl.Name = "mPhoneExtLabelControl";
            this.mPhoneExtLabelControl.Size = new System.Drawing.Size(69, 20);
            this.mPhoneExtLabelControl.TabIndex = 20;
            this.mPhoneExtLabelControl.Text = "Phone Ext";
            // 
            // textPhoneExt
            // 
            this.textPhoneExt.Location = new System.Drawing.Point(78, 53);
            this.textPhoneExt.Name = "textPhoneExt";
            this.textPhoneExt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textPhoneExt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textPhoneExt.Size = new System.Drawing.Size(150, 20);
            this.textPhoneExt.TabIndex = 21;
            // 
            // mCellLabelControl
            // 
            this.mCellLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCellLabelControl.Location = new System.Drawing.Point(3, 77);
            this.mCellLabelControl.Name = "mCellLabelControl";
            this.mCellLabelControl.Size = new System.Drawing.Size(69, 20);
            this.mCellLabelControl.TabIndex = 22;
            this.mCellLabelControl.Text = "Cell";
            // 
            // textCell
            // 
            this.textCell.Location = new System.Drawing.Point(78, 77);
            this.textCell.Name = "textCell";
            this.textCell.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCell.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCell.Size = new System.Drawing.Size(150, 20);
            this.textCell.TabIndex = 23;
            // 
            // mEmailLabelControl
            // 
            this.mEmailLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mEmailLabelControl.Location = new System.Drawing.Point(3, 129);
            this.mEmailLabelControl.Name = "mEmailLabelControl";
            this.mEmailLabelControl.Size = new System.Drawing.Size(69, 20);
            this.mEmailLabelControl.TabIndex = 26;
            this.mEmailLabelControl.Text = "Email";
            // 
            // textEmail
            // 
            this.textEmail.Location = new System.Drawing.Point(78, 129);
            this.textEmail.Name = "textEmail";
            this.textEmail.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEmail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEmail.Size = new System.Drawing.Size(150, 20);
            this.textEmail.TabIndex = 27;
            // 
            // xVendorContact_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mContactLabelControl);
            this.Controls.Add(this.textContact);
            this.Controls.Add(this.mPhoneLabelControl);
            this.Controls.Add(this.textPhone);
            this.Controls.Add(this.mFaxLabelControl);
            this.Controls.Add(this.textFax);
            this.Controls.Add(this.mPhoneExtLabelControl);
            this.Controls.Add(this.textPhoneExt);
            this.Controls.Add(this.mCellLabelControl);
            this.Controls.Add(this.textCell);
            this.Controls.Add(this.mEmailLabelControl);
            this.Controls.Add(this.textEmail);
            this.Name = "xVendorContact_UC";
            this.Size = new System.Drawing.Size(860, 347);
            ((System.ComponentModel.ISupportInitialize)(this.textContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhoneExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl mContactLabelControl;
        private DevExpress.XtraEditors.TextEdit textContact;
        private DevExpress.XtraEditors.LabelControl mPhoneLabelControl;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraEditors.LabelControl mFaxLabelControl;
        private DevExpress.XtraEditors.TextEdit textFax;
        private DevExpress.XtraEditors.LabelControl mPhoneExtLabelControl;
        private DevExpress.XtraEditors.TextEdit textPhoneExt;
        private DevExpress.XtraEditors.LabelControl mCellLabelControl;
        private DevExpress.XtraEditors.TextEdit textCell;
        private DevExpress.XtraEditors.LabelControl mEmailLabelControl;
        private DevExpress.XtraEditors.TextEdit textEmail;
    }
}

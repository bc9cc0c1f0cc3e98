/*
 * Shows one vendor contact record in six text boxes that can be edited, copied back into the
 * record, and locked. The constructor that takes a record fills the boxes, ReturnContact writes
 * the box text back into that same record, and SetEditStatus turns editing on or off.
 * cVendorContactTabPage hosts one such control, docked to fill a tab page, and forwards both calls
 * to it.
 */
using DevExpress.XtraEditors;
using Model;

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    public partial class xVendorContact_UC : DevExpress.XtraEditors.XtraUserControl
    {
        VendorContacts bVendorContact;

        #region Constructors

        public xVendorContact_UC()
        {
            this.InitializeComponent();

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        public xVendorContact_UC(VendorContacts vendorContact)
        {
            InitializeComponent();

            // The record is kept so ReturnContact can write edits into the same instance the
            // caller passed in.
            bVendorContact = vendorContact;

            // Any exception while copying fields is swallowed, so the boxes after the failing
            // field stay blank.
            try
            {
                textContact.Text = bVendorContact.Contact;
                textPhone.Text = bVendorContact.Phone;
                textPhoneExt.Text = bVendorContact.PhoneExt;
                textCell.Text = bVendorContact.Cell;
                textFax.Text = bVendorContact.Fax;
                textEmail.Text = bVendorContact.Email;
            }
            catch { }

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }
        #endregion

        #region Utility Methods

        /// <summary>
        /// Changes and returns the stored record, so the caller's original object also sees the
        /// edits.
        /// </summary>
        public VendorContacts ReturnContact()
        {
            bVendorContact.Contact = textContact.Text;

            bVendorContact.Phone = textPhone.Text;
            bVendorContact.PhoneExt = textPhoneExt.Text;
            bVendorContact.Cell = textCell.Text;
            bVendorContact.Fax = textFax.Text;
            bVendorContact.Email = textEmail.Text;

            return bVendorContact;
        }

        /// <summary>
        /// Disabled boxes keep black text through the designer's AppearanceDisabled settings, so
        /// read-only values stay legible.
        /// </summary>
        public void SetEditStatus(bool status)
        {
            textContact.Enabled = status;

            textPhone.Enabled = status;
            textPhoneExt.Enabled = status;
            textCell.Enabled = status;
            textFax.Enabled = status;
            textEmail.Enabled = status;
        }
        #endregion
    }

    //----------
    // TabPage:

    internal class cVendorContactTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xVendorContact_UC mTabPage;

        public cVendorContactTabPage(Model.VendorContacts vendorContact)
        {
            mTabPage = new xVendorContact_UC(vendorContact);
            mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mTabPage);
        }

        public VendorContacts ReturnContact()
        {
            return mTabPage.ReturnContact();
        }

        public void SetEditStatus(bool status)
        {
            mTabPage.SetEditStatus(status);
        }
    }
}

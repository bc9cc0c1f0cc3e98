/*
 * Edits one vendor and its contacts on the vendor's own persistence manager. Vendor fields are
 * read into a dictionary of text boxes by column name through the entity's indexer, and contacts
 * are loaded by vendor code into tabs. Save copies the text back, puts each tab's contact into one
 * save list with the vendor, and closes with OK. Contacts created by Add Contact stay in the
 * manager as added rows until saved, and are removed if the form closes without OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    /// <summary>
    /// The vendor screen the vendor list opens: the vendor's name, short name, address, free
    /// shipping minimum and inactive flag, and one tab per contact (cVendorContactTabPage). Save
    /// writes them back and saves; Close leaves the vendor as it was.
    /// </summary>
    public class xVendorEdit : XtraForm
    {
        private readonly Vendor mVendor;
        private readonly List<VendorContacts> mContacts;
        /// <summary>
        /// Text boxes keyed by vendor column name; Save uses the keys to write each value back
        /// through the same indexer.
        /// </summary>
        private readonly Dictionary<string, TextEdit> mFields = new Dictionary<string, TextEdit>();
        private readonly CheckEdit checkInactive = new CheckEdit { Text = "Inactive" };
        private readonly XtraTabControl tabContacts = new XtraTabControl();

        public xVendorEdit(Vendor pVendor)
        {
            mVendor = pVendor;
            RdbQuery query = new RdbQuery(typeof(VendorContacts));
            query.AddClause(VendorContactsDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, pVendor.VendorCode);
            // Contacts are matched by vendor code, using the company's default query strategy.
            mContacts = pVendor.PersistenceManager.GetEntities<VendorContacts>(query, cCompany.DefaultStrategy).ToList();

            // Each entry is a column name and a label. Address2 has an empty label, so it reads as
            // a second address line.
            string[] fields = { "Company:Vendor", "VendorAbvName:Short Name", "Address1:Address", "Address2:", "City:City", "State:State", "Zip:Zip", "FreeShipMin:Free Ship Min" };
            for (int i = 0; i < fields.Length; i++)
            {
                string[] f = fields[i].Split(':');
                Controls.Add(new LabelControl { Text = f[1], Location = new Point(12, 15 + i * 26) });
                // Rows are 26 pixels apart starting at y 12, with labels 3 pixels lower to line up
                // with the text.
                TextEdit edit = new TextEdit { Location = new Point(100, 12 + i * 26), Size = new Size(250, 20) };
                // Null column values show as empty text through Convert.ToString.
                edit.Text = Convert.ToString(pVendor[f[0]]);
                mFields[f[0]] = edit;
                Controls.Add(edit);
            }
            checkInactive.Location = new Point(100, 12 + fields.Length * 26);
            checkInactive.Checked = pVendor.Inactive;
            tabContacts.Location = new Point(370, 12);
            tabContacts.Size = new Size(330, 200);
            // Each existing contact gets its own tab, and the last one added ends up selected.
            foreach (VendorContacts contact in mContacts) AddContactTab(contact);
            var buttonAddContact = new SimpleButton { Text = "Add Contact", Location = new Point(370, 220), Size = new Size(100, 26) };
            buttonAddContact.Click += (s, e) => AddContact();
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(520, 260), Size = new Size(85, 26) };
            // The form closes only after a successful save; a failed save leaves it open.
            buttonSave.Click += (s, e) => { if (Save()) Close(); };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(615, 260), Size = new Size(85, 26) };
            // Closes without OK, so ShowForm answers false and unsaved new contacts are removed.
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { checkInactive, tabContacts, buttonAddContact, buttonSave, buttonClose });
            ClientSize = new Size(712, 298);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Vendor " + pVendor.VendorCode;
        }

        /// <summary>Opens the vendor; answers whether it was saved.</summary>
        public static bool ShowForm(Vendor pVendor)
        {
            using (xVendorEdit form = new xVendorEdit(pVendor)) return form.ShowDialog() == DialogResult.OK;
        }

        private void AddContactTab(VendorContacts pContact)
        {
            // A contact without a name is labelled Contact on its tab.
            var page = new cVendorContactTabPage(pContact) { Text = string.IsNullOrEmpty(pContact.Contact) ? "Contact" : pContact.Contact };
            tabContacts.TabPages.Add(page);
            tabContacts.SelectedTabPage = page;
        }

        /// <summary>A new, empty contact of this vendor, on its own tab; it is kept only when the vendor is saved.</summary>
        private void AddContact()
        {
            PersistenceManager pm = mVendor.PersistenceManager;
            VendorContacts contact = pm.CreateEntity<VendorContacts>();
            pm.GenerateId(contact, VendorContactsDataRow.IdEntityColumn);
            contact.VendorCode = mVendor.VendorCode;
            // The contact joins the manager at once and is tracked in mContacts, which
            // OnFormClosed uses to remove it when the vendor is not saved.
            pm.AddEntity(contact);
            mContacts.Add(contact);
            AddContactTab(contact);
        }

        /// <summary>Writes the fields and contacts back and saves them; a vendor needs a name.</summary>
        public bool Save()
        {
            // A blank name stops the save before anything is written to the vendor.
            if (string.IsNullOrWhiteSpace(mFields["Company"].Text))
            {
                XtraMessageBox.Show("The vendor needs a name.", Text);
                return false;
            }
            // Every field except the free shipping minimum is written back as trimmed text; that
            // one goes through cConvert.ToDecimal instead.
            foreach (KeyValuePair<string, TextEdit> f in mFields.Where(x => x.Key != "FreeShipMin"))
                mVendor[f.Key] = f.Value.Text.Trim();
            mVendor.FreeShipMin = cConvert.ToDecimal(mFields["FreeShipMin"].Text);
            mVendor.Inactive = checkInactive.Checked;
            mVendor.ModifyDate = DateTime.Now;
            List<Entity> save = new List<Entity> { mVendor };
            foreach (cVendorContactTabPage page in tabContacts.TabPages.OfType<cVendorContactTabPage>())
                save.Add(page.ReturnContact());
            // On a failed save the form stays open and false is answered; the vendor keeps the
            // values written above.
            if (!cPersMgr.SaveChanges_base(save, true).Ok) return false;
            // Setting OK closes the modal dialog and tells OnFormClosed to keep the new contacts.
            DialogResult = DialogResult.OK;
            return true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Contacts added but not saved leave with the screen.
            if (DialogResult != DialogResult.OK)
                cPersMgr.RemoveEntities(mContacts.Where(c => c.RowState == System.Data.DataRowState.Added).Cast<Entity>().ToList());
            base.OnFormClosed(e);
        }
    }
}

/*
 * Handles the customer edit screen. A read-only view becomes editable once the user holds the edit
 * right. Save checks the name, copies the editors into the customer and its address record, copies
 * the address columns onto the customer, and saves the customer, the address record and the
 * customer addresses in one call. mEditing and mSaved are shared by the Edit/Save button, the
 * address delete and FormClosing. Closing asks to save only while edits are unsaved, and rolls
 * back unless a save succeeded. xCustPick is a modal search that returns a customer other than the
 * one being edited; the parent customer button uses it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.AddressEntry;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.ArFinance;
using BackOfficeV1_4.Reports;

namespace BackOfficeV1_4.CustForms
{
    /// <summary>
    /// The event handlers that the customer edit screen's designer parts wire: Edit/Save, the date
    /// filters of the receipt, sales order, service order and items-sold tabs (each tab loads when
    /// shown and again when its filter changes), the parent customer, addresses, reprint and e-mail
    /// of documents, statements and the history report.
    /// </summary>
    public partial class xCustEdit
    {
        /// <summary>
        /// True while the customer fields are unlocked. It decides whether the Edit/Save button
        /// unlocks or saves, whether closing prompts, and whether a deleted address is saved at
        /// once.
        /// </summary>
        private bool mEditing;
        /// <summary>
        /// Set only by a successful SaveCustomer. FormClosing reads it to skip both the save prompt
        /// and the checkpoint rollback.
        /// </summary>
        private bool mSaved;

        /// <summary>Turns the customer's own fields (general, settings and address tabs) on or off for editing.</summary>
        private void SetFieldsEnabled(bool enabled)
        {
            mEditing = enabled;
            // Only the direct children of each page change, and labels are skipped. Controls
            // nested inside panels keep their own state, so the finance check is set by hand
            // below.
            foreach (DevExpress.XtraTab.XtraTabPage page in new[] { tabGeneral, tabSettings, tabAddresses })
                foreach (Control c in page.Controls)
                    if (!(c is LabelControl)) c.Enabled = enabled;
            // The designer leaves the finance check (in a panel of the settings tab) disabled. Save
            // writes it with SQL to the customer's saved row, so a new customer gets it once saved.
            checkAllowFinanceCharges.Enabled = enabled && mCustomer.RowState != System.Data.DataRowState.Added;
            // The one button shows Save while editing and Edit otherwise, matching the branch
            // buttonEditSave_Click takes.
            buttonEditSave.Text = enabled ? "Save" : "Edit";
        }

        private void buttonEditSave_Click(object sender, EventArgs e)
        {
            // The first click checks the right and unlocks the fields. A later click, made while
            // editing, saves.
            if (!mEditing)
            {
                if (!cEmployee.hasRight("BackOffice - Customer - Edit Customer"))
                {
                    XtraMessageBox.Show("User does not have permissions to do this task");
                    return;
                }
                SetFieldsEnabled(true);
                return;
            }
            // The finance flag and first date were written with SQL: read back, the next Save compares with them.
            if (SaveCustomer()) { SetFieldsEnabled(false); LoadFields_ArFinance(); }
        }

        /// <summary>Copies the fields to the customer and saves it with its address record and addresses; false when nothing was saved.</summary>
        private bool SaveCustomer()
        {
            // At least one of first name, last name and company must be non-blank. A customer with
            // only a company passes, and nothing is copied or saved on failure.
            if (string.IsNullOrWhiteSpace(textFirstName.Text) && string.IsNullOrWhiteSpace(textLastName.Text) && string.IsNullOrWhiteSpace(textCompany.Text))
            {
                XtraMessageBox.Show("The customer needs a name or a company.", Text);
                return false;
            }
            // The editors are copied into mCustomer and mAddress first, because FullName and the
            // address columns below are read from those entities.
            SaveFields();
            SaveFields_Address();
            // First and last name are joined by a space and trimmed. First "Jo" with a blank last
            // name gives "Jo"; a company-only customer gets an empty FullName.
            mCustomer.FullName = (mCustomer.FirstName + " " + mCustomer.LastName).Trim();
            // The customer's own address columns (what the list and this screen show) follow its
            // address record, as the database keeps them.
            mCustomer.Address1 = mAddress.Address1;
            mCustomer.Address2 = mAddress.Address2;
            mCustomer.City = mAddress.City;
            mCustomer.State = mAddress.State;
            mCustomer.Zip = mAddress.Zip;
            mCustomer.Country = mAddress.Country;
            // The address record goes first, then the customer, then every customer address still
            // in mCustomerAddresses, all in one save call.
            var saveList = new List<Entity> { mAddress, mCustomer };
            saveList.AddRange(mCustomerAddresses.Cast<Entity>());
            SaveResult result = cPersMgr.SaveChanges_base(saveList, true);
            // A null result counts as success; only a result whose Ok is false keeps the screen in
            // edit mode.
            if (result != null && !result.Ok) return false;
            mSaved = true;
            return true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xCustEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves, and a failed save keeps the form open. No falls through to the rollback,
            // and Cancel stops the close.
            if (mEditing && !mSaved)
            {
                DialogResult answer = XtraMessageBox.Show("Save the changes to this customer?", Text, MessageBoxButtons.YesNoCancel);
                if (answer == DialogResult.Cancel) { e.Cancel = true; return; }
                if (answer == DialogResult.Yes && !SaveCustomer()) { e.Cancel = true; return; }
            }
            // What was not saved is rolled back to the checkpoint the constructor opened.
            if (!mSaved) cPersMgr.RollbackCheckpoint();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each tab reloads from scratch every time it is shown, so switching back picks up
            // changes made elsewhere.
            if (e.Page == tabReceipts) LoadReceipts();
            else if (e.Page == tabSalesOrders) LoadSalesOrders();
            else if (e.Page == tabServiceOrders) LoadServiceOrders();
            else if (e.Page == tabItemsSold) LoadSoldItems2();
        }

        #region Date filters
        private void checkRec_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are usable only while the date-range option is checked. The other
            // options ignore the dates.
            dateRecStart.Enabled = dateRecEnd.Enabled = checkRecRange.Checked;
            // Each option of the radio group raises this twice (one unchecked, one checked); only
            // the checked one loads.
            if (((CheckEdit)sender).Checked) LoadReceipts();
        }

        private void dateRec_DateTimeChanged(object sender, EventArgs e)
        {
            // A date change reloads only under the range option; otherwise the dates are not part
            // of the filter.
            if (checkRecRange.Checked) LoadReceipts();
        }

        private void SO_CheckBoxes_Click(object sender, EventArgs e)
        {
            dateOrderStart.Enabled = dateOrderEnd.Enabled = checkDateRange.Checked;
            // The sales order options behave like the receipt ones: the pickers follow the range
            // option, and only the checked sender reloads.
            if (((CheckEdit)sender).Checked) LoadSalesOrders();
        }

        private void dateOrderStart_DateTimeChanged(object sender, EventArgs e)
        {
            if (checkDateRange.Checked) LoadSalesOrders();
        }

        private void dateOrderEnd_DateTimeChanged(object sender, EventArgs e)
        {
            if (checkDateRange.Checked) LoadSalesOrders();
        }

        private void cmbSalesOrderCompleteStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A status change reloads only once mSOHeader is set, so the status combo alone loads
            // nothing before then.
            if (mSOHeader != null) LoadSalesOrders();
        }

        private void checkService_Click(object sender, EventArgs e)
        {
            dateServiceStart.Enabled = dateServiceEnd.Enabled = checkServiceDateRange.Checked;
            // The service order options behave like the receipt ones: the pickers follow the range
            // option, and only the checked sender reloads.
            if (((CheckEdit)sender).Checked) LoadServiceOrders();
        }

        private void dateServiceStart_DateTimeChanged(object sender, EventArgs e)
        {
            if (checkServiceDateRange.Checked) LoadServiceOrders();
        }

        private void dateServiceEnd_DateTimeChanged(object sender, EventArgs e)
        {
            if (checkServiceDateRange.Checked) LoadServiceOrders();
        }

        private void cmbServiceOrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A status change reloads only once mServiceHeader is set.
            if (mServiceHeader != null) LoadServiceOrders();
        }

        private void checkItemsSold_mtd_CheckedChanged(object sender, EventArgs e)
        {
            dateItemsSold_start.Enabled = dateItemsSold_end.Enabled = checkItemsSold_range.Checked;
            // The items-sold options behave like the receipt ones: the pickers follow the range
            // option, and only the checked sender loads LoadSoldItems2.
            if (((CheckEdit)sender).Checked) LoadSoldItems2();
        }

        private void dateItemsSold_start_EditValueChanged(object sender, EventArgs e)
        {
            if (checkItemsSold_range.Checked) LoadSoldItems2();
        }
        #endregion

        #region Parent customer and discounts
        private void buttonParentCustSet_Click(object sender, EventArgs e)
        {
            // The customer's own code is passed as the exclusion, so the picker never offers the
            // customer as its own parent.
            Customer parent = xCustPick.ShowForm(mPersMgr, mCustomer.CustomerCode);
            // Cancelling the picker returns null, which is treated as a null entity, and the
            // parent stays unchanged.
            if (cCustomer.isNullEntity(parent)) return;
            // The hierarchy is one level deep: a customer that has a parent can't be a parent.
            if (parent.ParentCustCode.HasValue)
            {
                XtraMessageBox.Show(parent.FullName + " belongs to another customer and can't be a parent.", Text);
                return;
            }
            // Only parentCustCode and the display text change here; the text box shows the
            // parent's name, not its code.
            parentCustCode = parent.CustomerCode;
            textParentCustomer.Text = parent.FullName;
        }

        private void buttonParentCustClear_Click(object sender, EventArgs e)
        {
            // A null code means the customer has no parent.
            parentCustCode = null;
            textParentCustomer.Text = "";
        }

        private void checkIsCatgDisc_CheckedChanged(object sender, EventArgs e)
        {
            // Category discounts can be edited only while the category discount check is on.
            btnEditDiscounts.Enabled = checkIsCatgDisc.Checked;
        }

        private void btnEditDiscounts_Click(object sender, EventArgs e)
        {
            xCustCatgDiscounts.ShowForm(mCustomer);
        }
        #endregion

        #region Addresses
        private void btnAddBillingAddress_Click(object sender, EventArgs e)
        {
            AddAddress(true);
        }

        private void btnAddShippingAddress_Click(object sender, EventArgs e)
        {
            AddAddress(false);
        }

        private void AddAddress(bool isBilling)
        {
            CustomerAddress address = AddressSearchAndSelection.CreateNewAddress(mCustomer, isBilling);
            // When no address comes back, nothing is added and the grid is untouched.
            if (address == null) return;
            mCustomerAddresses.Add(address);
            // ResetBindings(false) redraws the address grid from the list without rereading its
            // columns.
            bsCustomerAddress.ResetBindings(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the focused grid row is a CustomerAddress.
            if (!(gridView3.GetFocusedRow() is CustomerAddress address)) return;
            if (XtraMessageBox.Show("Remove this address from the customer?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mCustomerAddresses.Remove(address);
            // The address is taken out of the list the grid shows and marked deleted on its
            // entity.
            address.Delete();
            bsCustomerAddress.ResetBindings(false);
            // Outside edit mode the deletion is saved at once, on its own.
            if (!mEditing) cPersMgr.SaveChanges_base(address);
        }

        private void gridView3_RowClick(object sender, RowClickEventArgs e)
        {
            // Delete is enabled only when the clicked row holds an address, not a group or filter
            // row.
            btnDelete.Enabled = gridView3.GetRow(e.RowHandle) is CustomerAddress;
        }
        #endregion

        #region Documents, statements, reports
        private void buttonReprintSel_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves the three reprint buttons. The sender picks the grid, and any
                // sender other than the sales or service order button takes the receipt branch.
                if (sender == btnSOReprint)
                {
                    if (!(mSalesOrdersGV.GetFocusedRow() is SOHeader so)) return;
                    // The order prints with its details and payments, each wrapped in a new
                    // EntityList.
                    new cSalesOrder().Print(so, new EntityList<SODetail>(so.SODetails), new EntityList<SOPayment>(so.SOPayments));
                }
                else if (sender == btnServiceOrderReprint)
                {
                    if (!(mServiceOrdersGV.GetFocusedRow() is ServiceHeader service)) return;
                    cServiceOrder.PreviewServiceOrder(service, false);
                }
                else
                {
                    if (!(mReceiptHeaderGV.GetFocusedRow() is ReceiptHeader receipt)) return;
                    cReceipt.PreviewReceipt(receipt);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void buttonEmailReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                if (mReceiptHeaderGV.GetFocusedRow() is ReceiptHeader receipt) cReceipt.EmailReceipt(receipt);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void mStatementButton_Click(object sender, EventArgs e)
        {
            // Statements and the history report run on a new PersistenceManager built from
            // Form1.mPersMgr, not on this form's manager. The last argument is false here and true
            // for the e-mail button.
            cARReports.CustomerStatement(new PersistenceManager(Form1.mPersMgr), mCustomer, false);
        }

        private void buttonEmailARStatement_Click(object sender, EventArgs e)
        {
            cARReports.CustomerStatement(new PersistenceManager(Form1.mPersMgr), mCustomer, true);
        }

        private void buttonHistoryReport_Click(object sender, EventArgs e)
        {
            cDateRangeWCustSales filter = xDateStartEndCustSales.ShowForm();
            // The report runs only when the filter dialog ends with NextAction set to ToReport.
            if (filter.NextAction != Actions.ToReport) return;
            var customers = new EntityList<Customer> { mCustomer };
            var data = cCustomerReport.RunReport(new PersistenceManager(Form1.mPersMgr), customers, filter);
            // A null or empty result shows a message instead of an empty preview.
            if (data?.Count > 0)
            {
                XtraCustomerHistorySummary report = new XtraCustomerHistorySummary();
                report.SetupDataBinding(data, filter);
                report.ShowPreviewDialog();
            }
            else
            {
                XtraMessageBox.Show("No data for report");
            }
        }

        private void buttonMarkDuplicates_Click(object sender, EventArgs e)
        {
            EntityList<Customer> duplicates = xCustDuplicateDeclare.ShowForm(mCustomer);
            // Customers marked as duplicates are saved at once, whether or not the screen is in
            // edit mode.
            if (duplicates != null && duplicates.Count > 0) cPersMgr.SaveChanges_base(duplicates.Cast<Entity>());
        }

        private void buttonArFinanceCharge_Click(object sender, EventArgs e)
        {
            // Returns the number of charges added, which the message reports. The finance fields
            // are then reloaded so the screen shows the new charges.
            int added = cArFinanceCustomer.ProcessArFinanceCharge(mCustomer.CustomerCode, true);
            XtraMessageBox.Show(added + " finance charge(s) added.", Text);
            LoadFields_ArFinance();
        }
        #endregion
    }

    /// <summary>Finds a customer by name, company, phone or customer id; answers the one chosen, or null.</summary>
    public class xCustPick : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// The customer code left out of every search result.
        /// </summary>
        private readonly long mExcludeCode;
        private readonly TextEdit textSearch = new TextEdit();
        private readonly GridControl mCustGC = new GridControl();
        private readonly GridView mCustGV;
        /// <summary>
        /// Set by Choose; ShowForm returns it only when the dialog closes with OK.
        /// </summary>
        private Customer mChosen;

        public xCustPick(PersistenceManager pPersMgr, long excludeCode)
        {
            mPersMgr = pPersMgr;
            mExcludeCode = excludeCode;
            textSearch.Location = new Point(12, 12);
            textSearch.Size = new Size(300, 20);
            // The search reruns on every change to the text.
            textSearch.EditValueChanged += (s, e) => Search();
            mCustGV = new GridView(mCustGC);
            mCustGC.MainView = mCustGV;
            mCustGC.ViewCollection.Add(mCustGV);
            mCustGC.Location = new Point(12, 40);
            mCustGC.Size = new Size(460, 280);
            // Only the four columns added below are shown, and rows can't be edited in place.
            mCustGV.OptionsBehavior.AutoPopulateColumns = false;
            mCustGV.OptionsBehavior.Editable = false;
            mCustGV.Columns.AddVisible("FullName", "Name");
            mCustGV.Columns.AddVisible("Company", "Company");
            mCustGV.Columns.AddVisible("Phone", "Phone");
            mCustGV.Columns.AddVisible("CustomerId", "Customer Id");
            // A double-click and OK both choose the focused row.
            mCustGV.DoubleClick += (s, e) => Choose();
            var buttonOK = new SimpleButton { Text = "OK", Location = new Point(316, 330) };
            buttonOK.Click += (s, e) => Choose();
            // Cancel and Esc close with DialogResult.Cancel, so ShowForm returns null.
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(397, 330), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { textSearch, mCustGC, buttonOK, buttonCancel });
            CancelButton = buttonCancel;
            ClientSize = new Size(484, 365);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Find Customer";
        }

        private void Search()
        {
            string text = (textSearch.Text ?? "").Trim();
            // Fewer than two characters after trimming clears the grid. "a" shows nothing, while
            // "ab" searches.
            if (text.Length < 2) { mCustGC.DataSource = null; return; }
            // A customer matches when it is in the current company, is not the excluded code, and
            // its name, company, phone or customer id contains the text, ignoring case. Results
            // are sorted by name and capped at 200.
            mCustGC.DataSource = mPersMgr.GetEntities<Customer>()
                .Where(c => c.CustomerCode != mExcludeCode && c.CompanyCode == cCompany.CompanyCode
                    && new[] { c.FullName, c.Company, c.Phone, c.CustomerId }.Any(v => v != null && v.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                .OrderBy(c => c.FullName).Take(200).ToList();
        }

        private void Choose()
        {
            mChosen = mCustGV.GetFocusedRow() as Customer;
            // With no focused customer the dialog stays open.
            if (mChosen == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        public static Customer ShowForm(PersistenceManager pPersMgr, long excludeCode)
        {
            // The form is disposed after mChosen has been read.
            using (xCustPick xform = new xCustPick(pPersMgr, excludeCode))
                return xform.ShowDialog() == DialogResult.OK ? xform.mChosen : null;
        }
    }
}

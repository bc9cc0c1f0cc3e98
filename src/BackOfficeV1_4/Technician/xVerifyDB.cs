/*
 * A technician dialog that re-saves database tables table by table: each tile asks for
 * confirmation, then fetches one entity type's rows through cVerifyDatabase.GetRemoteData, marks
 * each row modified and writes the list back with cVerifyDatabase.SaveDataToLocal, reporting
 * success or failure by type name. Fetching uses a date range only when the "Use Date" box is
 * ticked. A timer polls cVerifyDatabase.IsRunning and disables every tile while it is true. The
 * bottom buttons reset stored settings, or show a key to a system admin who passes the daily
 * security code prompt.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Technician {
    public partial class xVerifyDB : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Page size handed to every fetch; VerifyData reads this field directly when calling
        /// CheckUseDate.
        /// </summary>
        short PageSize = 1000;

        public xVerifyDB() {
            InitializeComponent();
        }
        /// <summary>
        /// The designer sets no Interval, so the Windows Forms timer ticks at its default of 100 ms
        /// from load until the form is disposed.
        /// </summary>
        private void xVerifyDB_Load(object sender, EventArgs e) {
            timerCheckVerify.Start();
        }
        /// <summary>
        /// Shows the form modally, disposes it once it closes, then forces a garbage collection so
        /// the form's controls are released right away.
        /// </summary>
        public static void ShowForm() {
            var f = new xVerifyDB();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Runs the fetch and save on a thread-pool task so the UI thread stays free while
        /// awaiting. It returns one line per type, e.g. "Customer Successful" plus a newline, so
        /// handlers can join several results into one message.
        /// </summary>
        async Task<string> VerifyData<T>(short page_size, bool has_company_code, string date_field) where T : Entity {
            return await Task.Factory.StartNew(() => {
                EntityList<T> all = CheckUseDate<T>(PageSize, has_company_code, date_field);
                foreach (T item in all) {
                    // A failure to mark one row is ignored, so the rest of the list is still
                    // marked and saved.
                    try {
                        item.SetModified();
                    } catch {

                    }
                }
                // The whole list is saved in one call, and its single bool picks between the
                // "Successful" and "Failed" line.
                bool issaved = cVerifyDatabase.SaveDataToLocal<T>(all);
                if (issaved)
                    return typeof(T).Name + " Successful" + Environment.NewLine;
                else
                    return typeof(T).Name + " Failed" + Environment.NewLine;
            });
        }
        /// <summary>
        /// When "Use Date" is ticked, the call filters on date_field between the two editors'
        /// DateTime values. For example, ReceiptTender passes "DateTime" as the field. When it is
        /// unticked, date_field is not passed at all and the unfiltered overload is used.
        /// </summary>
        EntityList<T> CheckUseDate<T>(short page_size, bool has_company_code, string date_field) where T : Entity {
            if (checkEdit1.Checked)
                return cVerifyDatabase.GetRemoteData<T>(page_size, has_company_code, date_field, dateStartDate.DateTime, dateEndDate.DateTime);
            else
                return cVerifyDatabase.GetRemoteData<T>(page_size, has_company_code);
        }

        /// <summary>
        /// Keeps both date editors usable only while "Use Date" is ticked; the designer starts them
        /// disabled and the box unticked, so the two stay in step.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e) {
            dateStartDate.Enabled = checkEdit1.Checked;
            dateEndDate.Enabled = checkEdit1.Checked;
        }

        /// <summary>
        /// Reapplies the label and the tile state on every tick, so the tiles follow IsRunning
        /// without any handler having to set them.
        /// </summary>
        private void timerCheckVerify_Tick(object sender, EventArgs e) {
            if (cVerifyDatabase.IsRunning) {
                labelStatus.Text = "Status: Running";
                SetTilesEnabled(false);
            } else {
                labelStatus.Text = "Status: Not Running";
                SetTilesEnabled(true);
            }
        }

        /// <summary>
        /// Affects only the tiles in tileControl1; the bottom buttons stay enabled throughout. Any
        /// exception while walking the groups is ignored, leaving later tiles in their old state.
        /// </summary>
        void SetTilesEnabled(bool status) {
            try {
                foreach (DevExpress.XtraEditors.TileGroup group in tileControl1.Groups) {
                    foreach (DevExpress.XtraEditors.TileItem item in group.Items) {
                        item.Enabled = status;
                    }
                }
            } catch {

            }
        }
        /// <summary>
        /// Only a Yes answer returns true; closing the box counts as No.
        /// </summary>
        bool CheckIfContinue() {
            return DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to continue?", "Continue?", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// The header is awaited before the detail, so they run one after the other. The header
        /// fetch filters by company code and the detail fetch does not.
        /// </summary>
        private async void tileAllPO_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                string msg = "";
                msg += await VerifyData<POHeader>(PageSize, true, "ModifyDate");
                msg += await VerifyData<PODetail>(PageSize, false, "ModifyDate");
                DevExpress.XtraEditors.XtraMessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Six types are verified in order, each waiting for the previous one. Tender filters on
        /// "DateTime", and Charge and GiftCard filter on "TimeStamp". All six lines are shown
        /// together in one message at the end.
        /// </summary>
        private async void tileAllReceipts_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                string msg = "";
                msg += await VerifyData<ReceiptHeader>(PageSize, true, "ModifyDate");
                msg += await VerifyData<ReceiptDetail>(PageSize, true, "ModifyDate");
                msg += await VerifyData<ReceiptTender>(PageSize, true, "DateTime");
                msg += await VerifyData<ReceiptStaff>(PageSize, true, "ModifyDate");
                msg += await VerifyData<ReceiptCharge>(PageSize, true, "TimeStamp");
                msg += await VerifyData<ReceiptGiftCard>(PageSize, true, "TimeStamp");
                DevExpress.XtraEditors.XtraMessageBox.Show(msg);
            }
        }

        /// <summary>
        /// The single-table tiles below follow one pattern: confirm, verify one type, then show its
        /// one-line result.
        /// </summary>
        private async void tileCustomer_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<Customer>(PageSize, true, "ModifyDate"));
            }
        }

        private async void tileAllReceiving_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                string msg = "";
                msg += await VerifyData<ReceivingHeader>(PageSize, false, "ModifyDate");
                msg += await VerifyData<ReceivingDetail>(PageSize, false, "ModifyDate");
                DevExpress.XtraEditors.XtraMessageBox.Show(msg);
            }
        }

        /// <summary>
        /// This tile is captioned "Wkst" but verifies CompanyLocation rows.
        /// </summary>
        private async void tileWkst_ItemClick_1(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<CompanyLocation>(PageSize, true, "ModifyDate"));
            }
        }

        private async void tileInventory_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<Inventory>(PageSize, true, "ModifyDate"));
            }
        }

        private async void tileReceiptHeader_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<ReceiptHeader>(PageSize, true, "ModifyDate"));
            }
        }

        private async void tileReceiptDetail_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<ReceiptDetail>(PageSize, true, "ModifyDate"));
            }
        }

        private async void tileReceiptTender_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                // Tender rows use "DateTime" as their date field, not "ModifyDate".
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<ReceiptTender>(PageSize, true, "DateTime"));
            }
        }

        private async void tileReceiptStaff_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<ReceiptStaff>(PageSize, true, "ModifyDate"));
            }
        }

        private void closeButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
        }

        private async void tileVendor_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<Vendor>(PageSize, true, "ModifyDate"));
            }
        }

        private async void tileInvStoreQty_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<InvStoreQuantity>(PageSize, true, "ModifyDate"));
            }
        }

        private void tileReceiptCharge_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {

        }

        /// <summary>
        /// Reset restores the ChangeScripts settings to their defaults, and Save is needed so the
        /// reset values persist past this session.
        /// </summary>
        private void buttonResetChangeScripts_Click(object sender, EventArgs e) {
            Settings.ChangeScripts.Default.Reset();
            Settings.ChangeScripts.Default.Save();
            DevExpress.XtraEditors.XtraMessageBox.Show("Done");
        }

        private async void tileTransferHeader_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<TransferHeader>(PageSize, true, "ModifyDate"));
            }
        }

        private async void tileTransferDetails_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<TransferDetail>(PageSize, true, "ModifyDate"));
            }
        }

        private async void tileSaleCouponHeader_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<SaleCouponHeader>(PageSize, true, "ModifyDate"));
            }
        }

        /// <summary>
        /// Shows whatever message cCompany.ReindexLocalDb returns; no table is fetched or saved
        /// here.
        /// </summary>
        private async void tileReindexLocalDb_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await cCompany.ReindexLocalDb());
            }
        }

        /// <summary>
        /// Clears both the local and the remote stored-procedure run settings, saving each one
        /// after its reset.
        /// </summary>
        private void buttonResetStoredProc_Click(object sender, EventArgs e) {
            Settings.StoredProcRunLocal.Default.Reset();
            Settings.StoredProcRunLocal.Default.Save();
            Settings.StoredProcRunRemote.Default.Reset();
            Settings.StoredProcRunRemote.Default.Save();
            DevExpress.XtraEditors.XtraMessageBox.Show("Done");
        }

        /// <summary>
        /// ChartOfAccounts, Zout, CustomerAddress and InvQtyAudit are fetched without the
        /// company-code filter.
        /// </summary>
        private async void tileChartOfAccounts_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<ChartOfAccounts>(PageSize, false, "ModifyDate"));
            }
        }

        private async void tileZout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<Zout>(PageSize, false, "ModifyDate"));
            }
        }

        private async void tileCustomerAddress_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<CustomerAddress>(PageSize, false, "ModifyDate"));
            }
        }

        /// <summary>
        /// The key is shown only when the user is a system admin and the daily security code prompt
        /// returns true; otherwise the click does nothing visible.
        /// </summary>
        private void buttonRdbKey_Click(object sender, EventArgs e) {
            if (Helper_Classes.cEmployee.isSysAdmin) {
                if (Prompts.xDailySecurityCodePrompt.ShowForm()) {
                    string key = AppHelper.ChangeSettings.ViewKey();
                    DevExpress.XtraEditors.XtraMessageBox.Show($"current key = {key}");
                }
            }
        }

        /// <summary>
        /// InvQtyAudit is verified like the other single tables, without the company-code filter.
        /// </summary>
        private async void tileInvQtyAudit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            if (CheckIfContinue()) {
                DevExpress.XtraEditors.XtraMessageBox.Show(await VerifyData<InvQtyAudit>(PageSize, false, "ModifyDate"));
            }
        }
    }
}

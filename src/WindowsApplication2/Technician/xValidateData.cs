/*
 * A dialog of maintenance buttons, each running one data check or repair job against the
 * PersistenceManager given to the constructor. ShowForm creates the form, shows it modally and
 * disposes it after it closes. Most jobs first require cEmployee.IsSysAdmin, and some also require
 * the daily security code prompt to return true. The barcode, AR charge and receipt count jobs ask
 * for a Yes/No confirmation before they start. The barcode job reports its progress in a progress
 * box and saves its new barcodes in batches.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using Model;
using WindowsApplication2.Prompts;

namespace WindowsApplication2.Technician
{
    public partial class xValidateData : XtraForm
    {
        /// <summary>
        /// Set once by the constructor; every handler below queries and saves through this manager.
        /// </summary>
        private PersistenceManager mPersMgr;

        public xValidateData(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// ShowDialog blocks until the user closes the form, so Dispose runs only after the form
        /// has closed.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xValidateData frm = new xValidateData(pPersMgr);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonValidateOnHandNotNull_Click(object sender, EventArgs e)
        {
            // Both gates must pass; if either fails, the click does nothing and shows no message.
            if (cEmployee.IsSysAdmin)
            {
                if (WindowsApplication2.Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    RdbQuery aQuery = cInvStoreQuantity.newRdbQuery(true);
                    aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                    // Filters on a null LocationOHQty, so the query returns only rows that still
                    // lack an on-hand quantity.
                    aQuery.AddClause(Model.InvStoreQuantity.LocationOHQtyEntityColumn, EntityQueryOp.EQ, null);

                    EntityList<Model.InvStoreQuantity> aList = new EntityList<Model.InvStoreQuantity>();
                    aList.ReplaceRange(mPersMgr.GetEntities<Model.InvStoreQuantity>(aQuery, eQueryStrategy.DataSourceThenCache));

                    foreach (Model.InvStoreQuantity aItem in aList)
                    {
                        // Sets only entries that still have no value, so a row that already has a
                        // quantity keeps it.
                        if (!aItem.LocationOHQty.HasValue)
                            cInvStoreQuantity.Set_LocationOHQty(aItem, 0);
                    }

                    // An empty result skips the save call entirely.
                    if (aList.Count > 0)
                        cPersistenceHelper.SaveChanges_Catch(mPersMgr, aList);
                }
            }
        }

        private void buttonValidateQtyAuditRecords_Click(object sender, EventArgs e)
        {
            cTechnician.RecalcAllAuditInPeriod(mPersMgr);
        }

        private void buttonVerifyInvBarcodes_Click(object sender, EventArgs e)
        {
            if (cEmployee.IsSysAdmin)
                VerifyInvBarcodes();
        }

        /// <summary>
        /// Walks the active inventory; for each SKU with no barcode it creates one and counts it,
        /// and it reactivates any inactive barcode it finds. The final message shows how many
        /// barcodes were created and how long the run took.
        /// </summary>
        private void VerifyInvBarcodes()
        {
            string pMessage = "This action could take several minutes. Do you want to continue?";

            DialogResult aResult = XtraMessageBox.Show(pMessage, "Continue", MessageBoxButtons.YesNo);

            if (aResult == System.Windows.Forms.DialogResult.Yes)
            {
                DateTime aStart = DateTime.Now;

                try
                {
                    xProgressBox frmProgress = new xProgressBox();

                    EntityList<Inventory> aListInv = new EntityList<Inventory>();
                    // CacheOnly means only inventory already loaded into the cache is checked.
                    aListInv.ReplaceRange(cInventory.getActive(QueryStrategy.CacheOnly));

                    EntityList<Barcodes> aListBarcodes = new EntityList<Barcodes>();

                    int aCtr = 0; 
                    int aCtrMax = aListInv.Count; 
                    int aFound = 0;
                    int aSaveCtr = 0;

                    frmProgress.UpdateProgress(aCtr, aCtrMax, "Process Inventory");
                    frmProgress.Show();
                    frmProgress.Refresh();

                    foreach (Inventory aItem in aListInv)
                    {
                        aCtr++;
                        frmProgress.UpdateProgress(aCtr, aCtrMax, "Process Inventory");

                        Barcodes aBarcode = cBarcode.getSingle(mPersMgr, aItem.Sku, QueryStrategy.Normal);
                        if (cBarcode.isNullEntity(aBarcode))
                        {
                            aBarcode = Barcodes.Create(xMainForm.mPersMgr, aItem.Sku, cConvert.ToInt64(cCompany.CompanyCode), aItem.ItemNum);
                            aFound++;
                            aSaveCtr++;

                            aListBarcodes.Add(aBarcode);
                        }
                        else
                        {
                            // Reactivated barcodes are not counted in aFound; they are written by
                            // the final SaveAllChanges_General.
                            if (aBarcode.Inactive == true)
                                aBarcode.Inactive = false;
                        }

                        // The check runs after each item, so the first batch save happens at the
                        // 1001st new barcode, and the counter then restarts at 0.
                        if (aSaveCtr > 1000)
                        {
                            cPersistenceHelper.SaveChanges_Catch(mPersMgr, aListBarcodes);
                            aSaveCtr = 0;
                        }
                    }

                    // Saves whatever the batch saves left unsaved, including every reactivation.
                    cPersistenceHelper.SaveAllChanges_General(mPersMgr);

                    frmProgress.Close();

                    string counterMessage = string.Format("{0} items found without default barcodes and fixed.", cConvert.ToString((decimal?)aFound));
                    counterMessage += Environment.NewLine + string.Format("Processing Time: {0}", cConvert.ToTimeDuration_DHMS(aStart));

                    XtraMessageBox.Show(counterMessage);
                }
                catch
                {
                }
            }
        }

        private void buttonVerifyArCharges_Click(object sender, EventArgs e)
        {
            string pMessage = "This will verify which AR Charges have been paid off";
            pMessage += Environment.NewLine + "according to the current balance for each customer";
            pMessage += Environment.NewLine + "and assuming the oldest charges are paid off first.";
            pMessage += Environment.NewLine + "Do you want to continue?                           ";

            DialogResult aResult = XtraMessageBox.Show(pMessage, "", MessageBoxButtons.YesNo);

            if (aResult == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // The "Processing Done" message below appears whether this call succeeds or
                    // throws.
                    cAccountAudit.VerifyInvoices_All(mPersMgr);
                }
                catch
                {
                }

                XtraMessageBox.Show("Processing Done");
            }
        }

        private void buttonBarcodeList_Click(object sender, EventArgs e)
        {
            if (cEmployee.IsSysAdmin)
            {
                if (WindowsApplication2.Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    DateTime aTimer = DateTime.Now;

                    // Starts from the id stored in the company settings. ValidateLastRcvd returns
                    // the id to continue from, and the loop repeats until that value is 0 or less.
                    long lastSavedRcvdId = CompanySettings.Default.validateLastRcvdId;

                    do
                    {
                        lastSavedRcvdId = cTechnician.ValidateLastRcvd(mPersMgr, lastSavedRcvdId);
                    } while (lastSavedRcvdId > 0);

                    // The loop only exits at 0 or less, so the stored value is always that final
                    // non-positive value.
                    CompanySettings.Default.validateLastRcvdId = lastSavedRcvdId;
                    CompanySettings.Default.Save();//save
                    cDebug.log("ValidateLastRcvd Total", aTimer, true);//debug log 
                }
            }
        }

        private void buttonJustInTime_Click(object sender, EventArgs e)
        {
            if (cEmployee.IsSysAdmin)
                cCustomerHelper.VerifyCustomerTotals(mPersMgr);
        }

        private void buttonVerifyPoQtyDue_Click(object sender, EventArgs e)
        {
            if (cEmployee.IsSysAdmin)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    // Runs only when both the sysadmin check and the security code prompt pass.
                    cPOHeader.VerifyQtyDue_All2(mPersMgr, true);                    
                }
            }
        }

        /// <summary>
        /// Timing test: calls receiptCount 250 times for the current location and logs the average
        /// time per call.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            string pMessage = "Continue with PassthruRdbQuery test for ReceiptHeader";
            pMessage += Environment.NewLine + "for generating the next ReceiptNum?";

            if (XtraMessageBox.Show(pMessage, "Confirm", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                cProgressBox.Show("Checking ReceiptCount");

                DateTime aTimer = System.DateTime.Now;

                int iMax = 250;
                for (int i = 0; i < iMax; i++)
                {
                    // i runs from 0 to 249, so the last update reports 249 of 250.
                    cProgressBox.UpdateProgress(i, iMax, "Checking ReceiptCount");

                    cReceiptHeader.receiptCount(mPersMgr, cCompany.CurrentLocationId(mPersMgr));
                }

                TimeSpan aSpan = System.DateTime.Now.Subtract(aTimer);
                long lSpan = aSpan.Ticks;

                // Average ticks per call. For example, a 5 s run is 50,000,000 ticks; divided by
                // 250 that gives 200,000 ticks, which is 20 ms per call.
                decimal dSpan = (decimal)lSpan / (decimal)iMax;

                cDebug.log_General("PassthruRdbQuery customerCount Avg Time: " + cConvert.ToTimeDuration(new TimeSpan(cConvert.ToInt64(dSpan))));

                // Closes the progress box only when the loop finishes; an exception inside the
                // loop leaves it open.
                cProgressBox.Close();
            }
        }
    }
}

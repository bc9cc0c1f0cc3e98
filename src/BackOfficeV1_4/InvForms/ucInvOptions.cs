/*
 * Serves as the inventory section's tile menu: each tile click either sets Form1's show flag plus
 * changeTabPage, or opens a dialog or list form directly. The Inventory Quantities tile is the
 * only stateful one and works in two clicks. The first click starts a background load with a
 * progress timer. A later click hands the loaded list to Form1 and resets the worker. Some tiles
 * check cEmployee rights or admin status before opening anything.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.InvClasses;
using BackOfficeV1_4.InvForms.Inventory_Quantities;
using BackOfficeV1_4.InvForms.RMA;
using BackOfficeV1_4.Setup.Coupons_And_Sales;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BackOfficeV1_4.InvForms.Transfers;

namespace BackOfficeV1_4.InvForms
{
    public partial class ucInvOptions : DevExpress.XtraEditors.XtraUserControl
    {
        #region Inventory Quantities
        /// <summary>
        /// Doubles as the click-state flag for the Inventory Quantities tile: null means the next
        /// click starts a load, non-null means the next click shows the result.
        /// </summary>
        BackgroundWorker bgInvQtys;
        /// <summary>
        /// Result of the last load, or null if the worker raised an error.
        /// </summary>
        List<cStoreQty> storeQtyList;
        /// <summary>
        /// Created once and then reused for every later load. It only refreshes the progress text
        /// and is stopped when the worker completes.
        /// </summary>
        Timer timerInvQtys;
        #endregion

        public ucInvOptions()
        {
            InitializeComponent();
            // The designer leaves this tile visible, so it is hidden here. This must run after
            // InitializeComponent, or the field is still null.
            tileDeadPromo.Visible = false;
        }

        private void buttonInvQtyAudit_Click(object sender, EventArgs e)
        {
            xInvQtyAuditGrid.ShowForm();
        }

        #region Inventory List
        private void tileInvList_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Logs this click through cDebug before asking Form1 to show the inventory list.
            cDebug.log_InvList(System.Reflection.MethodBase.GetCurrentMethod().Name, "tileInvList_Click");
            // Form1 performs the actual tab switch; this handler only raises the flags.
            Form1.showInvList = true;
            Form1.changeTabPage = true;
        }
        #endregion

        private void tileItem2_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showDeptList = true;
            Form1.changeTabPage = true;
        }

        private void tileItem3_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showCatgList = true;
            Form1.changeTabPage = true;
        }

        private void tileItem4_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showSubCatgList = true;
            Form1.changeTabPage = true;
        }

        #region Inventory Quantities
        private void tileItem5_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // On the first click, wires the worker and timer and starts both. The tile is disabled
            // while the load runs, so the else branch is reached only after RunWorkerCompleted has
            // re-enabled it.
            if (bgInvQtys == null)
            {
                bgInvQtys = new BackgroundWorker();
                bgInvQtys.DoWork += new DoWorkEventHandler(BgInvQtys_DoWork);
                bgInvQtys.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgInvQtys_RunWorkerCompleted);
                if (timerInvQtys == null)
                {
                    timerInvQtys = new Timer();
                    timerInvQtys.Tick += new EventHandler(TimerInvQtys_Tick);
                }
                timerInvQtys.Start();
                bgInvQtys.RunWorkerAsync();
            }
            else
            {
                try
                {
                    // Elements[2] is the third, initially empty text element of this tile. The
                    // try/catch keeps a missing element from breaking the click.
                    tileItem5.Elements[2].Text = "";
                }
                catch { }
                // If the load failed, storeQtyList is null and nothing is shown, but the worker is
                // still cleared so the next click retries the load.
                if (storeQtyList != null)
                {
                    Form1.invQtysList = storeQtyList;
                    Form1.showInvQtys = true;
                    Form1.changeTabPage = true;
                }
                // Clearing the worker makes the next click start a fresh load instead of reusing
                // old data.
                bgInvQtys = null;
            }
        }
        private void TimerInvQtys_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread, so the tile text can be set directly. For example, a progress
            // value of 40 shows "Processing 40%".
            string msg = string.Format("Processing {0}%", xInvQtys.getProgressUnit);
            try
            {
                tileItem5.Elements[2].Text = msg;
            }
            catch { }
        }
        private void BgInvQtys_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so the tile changes are marshalled through Invoke
            // before the slow load starts.
            this.Invoke(new Action(() =>
            {
                tileItem5.Enabled = false;
                try
                {
                    tileItem5.Elements[2].Text = "Processing";
                }
                catch { }
            }));
            // Loads with its own PersistenceManager built from cPersMgr.mPersMgr, not the shared
            // one.
            e.Result = xInvQtys.LoadData2(new PersistenceManager(cPersMgr.mPersMgr));
        }

        private void BgInvQtys_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timerInvQtys.Stop();
            try
            {
                tileItem5.Elements[2].Text = "Completed";
            }
            catch { }
            // An exception in DoWork surfaces here as e.Error. Reading e.Result in that case would
            // throw, which is why the error is checked first.
            storeQtyList = (e.Error == null) ? (List<cStoreQty>)e.Result : null;
            tileItem5.Enabled = true;
        }
        #endregion

        #region Import PI
        private void tileItem6_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showImportPI = true;
            Form1.changeTabPage = true;
        }
        #endregion

        #region Adjust Inventory Quantities
        private void tileItem7_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Resets the auto-logoff timer before the modal filter prompt.
            Form1.AutoLogoff_Reset();
            cDateRange filter = xSingleStoreFilter.ShowForm();
            // Only a filter that ends in the ToReport action opens the adjustment form.
            if (filter.NextAction == Actions.ToReport)
            {
                // Only the first selected inventory group is used. For example, ids [5, 9] pass 5,
                // and an empty selection passes 0.
                long? invGroupId = (filter.InvGroupIds.Count > 0) ? filter.InvGroupIds[0] : 0;
                BackOfficeV1_4.InvForms.Inventory_Quantities.xAdjustInvQtys.ShowForm(Form1.mPersMgr, invGroupId);
            }
        }
        #endregion

        #region RMA (Return to Manufacturer)
        private void tileItem8_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xRMAList.ShowForm(Form1.mPersMgr);
        }
        #endregion

        #region Adjust Demo Quantities
        private void tileItem9_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Only system administrators reach the form; others return with no action and no
            // message.
            if (cEmployee.IsSysAdmin)
            {
                // Stops here when cCompany reports the company as offline.
                if (cCompany.IsOffline_Notify(Form1.mPersMgr)) return;
                xInvDemoQtyAdjust.ShowForm();
            }
        }
        #endregion

        #region Review PI
        private void tileItem10_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.AutoLogoff_Reset();
            xPIStoreList.ShowForm(Form1.mPersMgr);
        }
        #endregion

        #region Transfers
        private void tileInTransitQty_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.ShowInTransitQtys();
        }

        private void tileTransferView_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showTransferList = true;
            Form1.changeTabPage = true;
        }

        private void tileTransferDefect_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Unlike the other transfer tiles, this one passes a new PersistenceManager built from
            // Form1.mPersMgr instead of Form1.mPersMgr itself.
            xTransferDefectList.ShowForm(new PersistenceManager(Form1.mPersMgr));
        }

        private void tileTransferAuto_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xTransferAutoWizard.ShowForm(Form1.mPersMgr);
        }

        private void tileTransferMulti_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xTransferMultiWizard.ShowForm(Form1.mPersMgr);
        }

        private void tileCreateTransfer_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The using block disposes the dialog after ShowDialog returns; the dialog result is
            // not acted on.
            using (xTransferEdit f = new xTransferEdit())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }
        #endregion

        private void tileInvMapTemplate_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xInvMapTemplateList.ShowForm();
        }

        private void tileInvStateCustom_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
{ 
            xInvStoreCustomList.ShowForm();
        }

        private void tilePrefMargin_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

            // Without the Change Prices right, the click does nothing.
            if (cEmployee.hasRight("BackOffice - Inventory - Change Prices"))
            {
                int response = xPMarginPrompt.ShowForm();


                // The prompt's result picks the path: 2 updates every price at once, 1 opens the
                // price change wizard as a preview, and any other value does nothing.
                if (response == 2) //Run
                {
                    try
                    {
                        cInvPMarginUpdate.UpdateAll();
                    }
                    catch (Exception ex)
                    {
                        // A failed bulk update is only logged, and the user sees no message.
                        cDebug.log_Exception(ex);
                    }

                }
                else if (response == 1) //Preview
                {
                    xPriceChangeWizardV2.ShowForm();
                }
            }
        }

        private void tileDeadPromo_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Covers the 30 days up to today. For example, if today is the 31st, the range starts
            // on the 1st.
            xSaleCouponPreviewItems.ShowDeadPromoItems(cPersMgr.mPersMgr, DateTime.Today.AddDays(-30), DateTime.Today);
        }

        private void tileInvBrandList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Without the Brand Free Form Edit right, a message box explains the missing
            // permission instead of opening the brand list.
            if (cEmployee.hasRight("BackOfficeV2 - Inventory - Brand Free Form Edit"))
                xInvBrandList.ShowForm();
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("User must have the 'Brand Free Form Edit' security permission to use this feature.");


        }
    }
}

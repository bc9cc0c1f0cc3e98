/*
 * Runs a modal window that records a miscellaneous receipt of stock into one chosen workstation
 * location. CreateNew stores the picked location in a static field, then the Load handler opens a
 * persistence checkpoint, creates the receiving header and keeps line entry disabled until a
 * vendor is chosen. Lines come from barcode entry, the item list or an imported count file, and
 * all of them go through AddSingleItem, which also gathers serial numbers for items that enforce
 * them. Freight typed into the freight box is spread over the lines by extended cost. Accept posts
 * stock quantities, raises the vendor balance and saves everything, while Cancel or closing the
 * window rolls the checkpoint back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.PurchaseForms
{
    public partial class xReceiveMisc : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the Load handler; every detail line is created against it, and Accept writes
        /// its totals and invoice number.
        /// </summary>
        private Model.ReceivingHeader mReceiveHeader;
        /// <summary>
        /// True from Load until Accept saves or Cancel rolls back; the FormClosing handler rolls
        /// back only while it is set, so the checkpoint is ended once.
        /// </summary>
        private bool mCheckpointOpen;
        /// <summary>
        /// Backing list for the grid through mReceiveDetailBS; grid row handles are mapped back to
        /// indexes in this list.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.ReceivingDetail> mReceiveDetail;
        private IdeaBlade.Persistence.EntityList<Model.Vendor> mVendor;
        /// <summary>
        /// Serial number rows for lines whose item enforces serials; each carries the Id of its
        /// detail line so Remove Item can find it, and Accept saves them with the rest.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvSN> mInvSn;

        private string searchBarcode;
        /// <summary>
        /// Null when the quantity text gives no number, and then no line is added.
        /// </summary>
        private decimal? searchQty;

        /// <summary>
        /// Static because CreateNew sets it before the form exists; the Load handler and Accept
        /// both read it, so it holds the location picked last.
        /// </summary>
        private static string locationId;
        /// <summary>
        /// Stays null unless LoadStore finds a matching group; it is passed to the serial number
        /// window.
        /// </summary>
        private long? invGroupId;

        public xReceiveMisc()
        {
            InitializeComponent();
            this.Text = cCompany.CompanyName + " - Receive Misc";
        }

        public static void CreateNew()
        {
            // A null result means no location was picked, and no window opens.
            locationId = Prompts.xStoreSelect.SelectWkst();

            if (locationId != null)
            {
                xReceiveMisc newForm = new xReceiveMisc();
                newForm.ShowDialog();
                newForm.Dispose();
                // Runs after the dialog is disposed, whether the receipt was accepted or
                // cancelled.
                cPersMgr.RemoveUnchangedEntities();                
            }
        }

        private void xReceiveMisc_Load(object sender, EventArgs e)
        {
            // Must come before the header is created so that the header and every line made
            // afterwards fall inside the checkpoint that Cancel rolls back.
            cPersMgr.BeginCheckpoint();
            // Closing the window without Accept or Cancel also rolls back the checkpoint.
            mCheckpointOpen = true;
            FormClosing += (s, ev) => { if (mCheckpointOpen) { mCheckpointOpen = false; cPersMgr.RollbackCheckpoint(); } };
            // Uses the static locationId chosen in CreateNew.
            this.mReceiveHeader = cReceivingHeader.CreateNew(locationId);
            // When no header can be created the window closes at once, and the FormClosing handler
            // rolls back the checkpoint because mCheckpointOpen is already set.
            if (!cReceivingHeader.isNullEntity(mReceiveHeader))
            {
                // Line entry stays off until a vendor is picked, which
                // lookupVendor_EditValueChanged detects.
                SetEnabled(false);
                LoadStore(mReceiveHeader.LocationId);
                LoadFields();
                mReceiveDetail = new IdeaBlade.Persistence.EntityList<Model.ReceivingDetail>();
                mReceiveDetailBS.DataSource = mReceiveDetail;
                mVendor = new IdeaBlade.Persistence.EntityList<Model.Vendor>();
                mVendorBS.DataSource = mVendor;
                mVendor.ReplaceRange(cVendor.getActive(false));
                mInvSn = new IdeaBlade.Persistence.EntityList<Model.InvSN>();
            }
            else
                this.Close();
        }

        #region Import Counts

        /// <summary>
        /// Lets the user pick counts through the PI import window for the header location's
        /// inventory group, then adds each counted sku as a line with its scanned quantity. Each
        /// line goes through AddSingleItem, so unknown skus are skipped and serial-tracked items
        /// still open the serial window. Time spent adding lines and the total time are written to
        /// the debug log.
        /// </summary>
        private void ImportCounts()
        {
            Model.ReceivingHeader rcvHdr = this.mReceiveHeader;
            // A separate PersistenceManager built from Form1.mPersMgr is handed to the import
            // window.
            List<cInvPiData> importedCounts = InvForms.xInvPIImport.ShowForm(new IdeaBlade.Persistence.PersistenceManager(Form1.mPersMgr), rcvHdr.CompanyLocation.InvGroupId, true);

            DateTime countStart = DateTime.Now;
            TimeSpan timeFind = new TimeSpan();
            TimeSpan timeAdd = new TimeSpan();
            // An empty result skips the progress box, but the timings are still logged.
            if (importedCounts.Count > 0)
            {
                Prompts.cProgressBox.Show();
                int itemCount = 0;
                int itemTotal = importedCounts.Count;
                IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> newEntityCol = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
                foreach (cInvPiData item in importedCounts)
                {
                    itemCount++;
                    Prompts.cProgressBox.UpdateProgress(itemCount, itemTotal, "Adding Items");
                    DateTime addTimeStart = DateTime.Now;
                    AddSingleItem(item.Sku, cConvert.ToDecimal(item.QtyScanned));
                    timeAdd = timeAdd.Add(DateTime.Now.Subtract(addTimeStart));
                }
                Prompts.cProgressBox.Close();
            }

            cDebug.log_General("Import Counts - Find Item", timeFind);
            cDebug.log_General("Import Counts - Add Line", timeAdd);
            cDebug.log_General("Import Counts - Total", countStart);
        }

        /// <summary>
        /// Takes the same steps as ImportCounts; buttonCountsImport_Click picks between the two by
        /// a test setting.
        /// </summary>
        private void ImportCounts2()
        {
            Model.ReceivingHeader rcvHdr = this.mReceiveHeader;
            List<cInvPiData> importedCounts = InvForms.xInvPIImport.ShowForm(new IdeaBlade.Persistence.PersistenceManager(Form1.mPersMgr), rcvHdr.CompanyLocation.InvGroupId, true);

            DateTime countStart = DateTime.Now;
            TimeSpan timeFind = new TimeSpan();
            TimeSpan timeAdd = new TimeSpan();
            if (importedCounts.Count > 0)
            {
                Prompts.cProgressBox.Show();
                int itemCount = 0;
                int itemTotal = importedCounts.Count;
                IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> newEntityCol = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
                foreach (cInvPiData item in importedCounts)
                {
                    itemCount++;
                    Prompts.cProgressBox.UpdateProgress(itemCount, itemTotal, "Adding Items");
                    DateTime addTimeStart = DateTime.Now;
                    AddSingleItem(item.Sku, cConvert.ToDecimal(item.QtyScanned));
                    timeAdd = timeAdd.Add(DateTime.Now.Subtract(addTimeStart));
                }
                Prompts.cProgressBox.Close();
            }

            cDebug.log_General("Import Counts - Find Item", timeFind);
            cDebug.log_General("Import Counts - Add Line", timeAdd);
            cDebug.log_General("Import Counts - Total", countStart);
        }

        #endregion

        /// <summary>
        /// Copies header values into the top fields; the ship address text comes from
        /// cReceivingHeader.ShipAddress_Disp.
        /// </summary>
        private void LoadFields()
        {
            textStoreName.Text = this.mReceiveHeader.StoreName;
            textReceiveNum.Text = this.mReceiveHeader.ReceivingNum.ToString();
            lookupVendor.EditValue = mReceiveHeader.VendorCode;
            textInvoiceNum.Text = mReceiveHeader.InvoiceNum;
            textFreight.Text = mReceiveHeader.TotalFreight.ToString();
            labelShipAddress.Text = cReceivingHeader.ShipAddress_Disp(mReceiveHeader);
        }

        /// <summary>
        /// Finds the inventory group of the current company that owns a location with the given id,
        /// loading its addresses with it; only the group id is kept.
        /// </summary>
        private void LoadStore(string locationId)
        {
            IdeaBlade.Persistence.Rdb.RdbQuery invGrpQry = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.InvGroup));
            invGrpQry.AddClause(Model.InvGroup.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
            invGrpQry.AddSubquery(Model.EntityRelations.InvGroup_CompanyLocation).AddClause(Model.CompanyLocation.LocationIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, locationId);
            invGrpQry.AddSpan(Model.EntityRelations.Addresses_InvGroup);
            Model.InvGroup invGrp = Form1.mPersMgr.GetEntity<Model.InvGroup>(invGrpQry, IdeaBlade.Persistence.QueryStrategy.Normal);
            if (!cInvGroup.isNullEntity(invGrp))
                this.invGroupId = invGrp.InvGroupId;
        }

        /// <summary>
        /// Switches line entry and Accept together; the vendor lookup itself is never disabled,
        /// only coloured red while the rest is off and white once it is on.
        /// </summary>
        private void SetEnabled(bool status)
        {
            if (status)
                lookupVendor.BackColor = Color.White;
            else
                lookupVendor.BackColor = Color.Red;

            textBarcode.Enabled = status;
            textQuantity.Enabled = status;
            buttonAddItem.Enabled = status;
            buttonItemList.Enabled = status;
            buttonItemRemove.Enabled = status;
            buttonAccept.Enabled = status;
        }

        /// <summary>
        /// Spreads the freight box amount over the lines in proportion to each line's extended
        /// cost, then sets ExtCost to cost times quantity plus line freight. ExtCost is first
        /// rebuilt from cost and quantity, so running this again does not add freight twice. Any
        /// exception is logged and leaves the lines as far as the work got.
        /// </summary>
        private void DistributeFreight()
        {
            try
            {
                decimal freight = cConvert.ToDecimal(textFreight.Text);
                decimal freightRemain = 0;
                long itemCount = this.mReceiveDetail.Count;
                // With no lines this division throws, and the catch only logs it, so nothing
                // changes.
                decimal freightPerItem = freight / itemCount;

                decimal totalQty = 0;
                decimal totalLineCount = 0;

                decimal extCost = 0;
                decimal freightRatio2 = 0;
                foreach (Model.ReceivingDetail item in mReceiveDetail)
                {
                    totalQty += cConvert.ToDecimal(item.Quantity);
                    totalLineCount += 1;
                    item.ExtCost = cConvert.ToDecimal(item.Cost) * cConvert.ToDecimal(item.Quantity);
                    extCost += cConvert.ToDecimal(item.ExtCost);
                }

                // With a total quantity of zero, Freight keeps its old values and ExtCost stays at
                // cost times quantity from the loop above.
                if (totalQty != 0)
                {
                    decimal lineQty = 0;
                    decimal lineFreight = 0;
                    decimal lineCost = 0;
                    decimal lineExtCost = 0;
                    decimal lineRatio = 0;

                    decimal freightRatio = freight / totalQty;
                    freightRemain = freight;
                    foreach (Model.ReceivingDetail item in mReceiveDetail)
                    {
                        lineQty = cConvert.ToDecimal(item.Quantity);
                        lineCost = cConvert.ToDecimal(item.Cost);
                        lineExtCost = cConvert.ToDecimal(item.ExtCost);
                        // Unit cost over total extended cost; times freight and quantity this
                        // gives the line's share. Example: freight 10 on lines of cost 2 qty 3 and
                        // cost 4 qty 1 gives extCost 10, ratios 0.2 and 0.4, and freight 6 and 4.
                        lineRatio = lineCost / extCost;
                        freightRatio2 = freight * lineRatio;
                        // Rounding the per-unit share to four places can leave a remainder:
                        // freight 10 on one line of cost 1, quantity 3 gives 3.3333 per unit,
                        // 9.9999 in all, and 0.0001 left over for the loop below.
                        freightRatio2 = decimal.Round(freightRatio2, 4);
                        lineFreight = freightRatio2 * lineQty;

                        item.Freight = lineFreight;
                        freightRemain = freightRemain - lineFreight;
                    }

                    //Distribute Left Overs
                    for (; freightRemain != 0; freightRemain = DistributeFreight_Sub(freightRemain)) ;

                    foreach (Model.ReceivingDetail item in mReceiveDetail)
                    {                    
                        // Line freight goes on top of the cost times quantity set in the first
                        // loop.
                        item.ExtCost = cConvert.ToDecimal(item.ExtCost) + cConvert.ToDecimal(item.Freight);
                    }
                }
                
            }
            catch (Exception ex)
            {
                cDebug.log_General(String.Format("Receive Misc - Distribute Freight. {0}", ex.Message));
            }
        }

        /// <summary>
        /// Adds the whole remainder to the Freight of the line with the highest Cost and returns
        /// zero, so the caller's loop ends after one pass. Sorting a copy leaves the grid's list in
        /// its order. The caller only reaches here when lines exist.
        /// </summary>
        private decimal DistributeFreight_Sub(decimal freightTemp)
        {
            if (freightTemp != 0)
            {
                decimal freightCalc = freightTemp;
                IdeaBlade.Persistence.EntityList<Model.ReceivingDetail> recDtl = new IdeaBlade.Persistence.EntityList<Model.ReceivingDetail>();
                recDtl.ReplaceRange(mReceiveDetail);
                recDtl.ApplySort("Cost", ListSortDirection.Descending, false);
                recDtl[0].Freight = cConvert.ToDecimal(recDtl[0].Freight) + freightCalc;
                freightTemp -= freightCalc;
            }
            return freightTemp;
        }

        /// <summary>
        /// The flag is cleared first so the FormClosing handler, raised by Close, does not roll
        /// back a second time.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mCheckpointOpen = false;
            cPersMgr.RollbackCheckpoint();
            this.Close();
        }

        private void textBarcode_Enter(object sender, EventArgs e)
        {
            textBarcode.SelectAll();
        }

        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter as a char is the carriage return that the key press delivers.
            KeyPressEventArgs enter = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
            if (e.KeyChar == enter.KeyChar)
            {
                // Enter in the barcode box moves to quantity, and Enter there adds the line.
                textQuantity.Focus();
            }
        }

        private void textQuantity_Enter(object sender, EventArgs e)
        {
            textQuantity.SelectAll();
        }

        private void textQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs enter = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
            if (e.KeyChar == enter.KeyChar)
            {
                // Enter in the quantity box adds the line the same way as the button.
                buttonAddItem_Click(new object(), new EventArgs());
            }
        }

        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            searchBarcode = textBarcode.Text;
            searchQty = cConvert.ToDecimalVar(textQuantity.Text);
            // Negative quantities are dropped and a null quantity compares false; zero is kept and
            // becomes 1 for serial-tracked items in AddSingleItem.
            if (searchQty >= 0)
            {
                AddSingleItem(searchBarcode, cConvert.ToDecimal(searchQty));
            }

            // Both boxes are cleared and focus returns to the barcode whether or not a line was
            // added.
            textBarcode.Text = "";
            textQuantity.Text = "";
            textBarcode.Focus();
        }

        /// <summary>
        /// Looks up the item by barcode and, if found, creates one detail line for it against the
        /// header and shows it in the grid. Items that enforce serial numbers first open the serial
        /// window; the line quantity becomes the number of serials returned, and no line is added
        /// when none are. Unknown barcodes add nothing and show no message; exceptions are logged
        /// at low severity.
        /// </summary>
        private void AddSingleItem(string barcode, decimal quantity)
        {
            try
            {
                Model.Inventory inv = cBarcode.FindInventoryItem(barcode, IdeaBlade.Persistence.QueryStrategy.Normal);
                if (!cInventory.isNullEntity(inv))
                {
                    IdeaBlade.Persistence.EntityList<Model.InvSN> newInvSn = new IdeaBlade.Persistence.EntityList<Model.InvSN>();

                    if (inv.EnforceSN == true)
                    {
                        // A quantity of 0 asks for one serial.
                        if (quantity == 0)
                            quantity = 1;
                        newInvSn.ReplaceRange(xReceiveSn.ShowForm(invGroupId, null, cConvert.ToInt(quantity), inv.ItemNum));
                        if (newInvSn.Count > 0)
                            quantity = cConvert.ToDecimal((long)newInvSn.Count);
                        else
                            return; // do not add line when no sn items specified
                    }

                    // A missing inventory cost becomes 0.
                    decimal cost = inv.Cost ?? 0;
                    Model.ReceivingDetail dtl = cReceivingDetail.CreateNew(this.mReceiveHeader, inv, quantity, cost);

                    if (!cReceivingDetail.isNullEntity(dtl))
                    {
                        if (newInvSn.Count > 0)
                        {
                            foreach (Model.InvSN sn in newInvSn)
                            {
                                // Links each serial to its line by Id so Remove Item can find it
                                // later.
                                sn.ReceiveDetailId = dtl.Id;
                                this.mInvSn.Add(sn);
                            }
                        }
                        this.mReceiveDetail.Add(dtl);
                        mReceiveDetailGV.RefreshData();
                    }
                }
                                
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

        }

        /// <summary>
        /// Removes the focused grid line together with every serial row linked to it by
        /// ReceiveDetailId, taking each out of both its list and the persistence manager.
        /// </summary>
        private void buttonItemRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.mReceiveDetail.Count > 0)
                {
                    // The focused row handle is turned into a data source index because the grid's
                    // row order can differ from the list's.
                    Model.ReceivingDetail delItem = this.mReceiveDetail[mReceiveDetailGV.GetDataSourceRowIndex(mReceiveDetailGV.FocusedRowHandle)];

                    long? receiveDetailId = delItem.Id;
                    Predicate<Model.InvSN> pred = pData => pData.ReceiveDetailId == receiveDetailId;
                    var snItems = this.mInvSn.FindAll(pred);

                    // Each pass removes the first match from snItems, so the loop ends once all
                    // matches are gone.
                    while (snItems.Count > 0)
                    {
                        var invSnItem = snItems[0];
                        snItems.Remove(invSnItem);
                        this.mInvSn.Remove(invSnItem);
                        invSnItem.RemoveFromManager();
                    }

                    this.mReceiveDetail.Remove(delItem);
                    cPersMgr.RemoveEntity(delItem);
                    mReceiveDetailGV.RefreshData();
                }
                
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        /// <summary>
        /// Makes sure each item has a store quantity row, posts each line's quantity, fills header
        /// totals, raises the vendor's AP balance, optionally prints, then saves header, lines and
        /// serials in one call.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // Movement text posted with each quantity update, built from the workstation name and
            // receiving number.
            string moveDescr = "Receiving: " + cString.Trim(mReceiveHeader.WkstName) + "-" + mReceiveHeader.ReceivingNum;
            long? invGrpId = mReceiveHeader.CompanyLocation.InvGroupId;

            IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> newEntityCol = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

            newEntityCol.Add(mReceiveHeader);
            decimal totalCost = 0;
            decimal totalFreight = 0;

            IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> newInvSqList = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();
            foreach (Model.ReceivingDetail recDtl in mReceiveDetail)
            {
                // Items with no active InvStoreQuantity in this group get a new row starting at
                // zero.
                Model.InvStoreQuantity invSq = cInvStoreQuantity.getActive(recDtl.ItemNum, invGrpId);
                if (cInvStoreQuantity.isNullEntity(invSq))
                {
                    invSq = Model.InvStoreQuantity.Create(Form1.mPersMgr, locationId, invGrpId ?? 0, recDtl.ItemNum ?? 0, 0L, cConvert.ToInt64(cCompany.CompanyCode), 0, 0, false);
                    newInvSqList.Add(invSq);
                }
            }

            if (newInvSqList.Count > 0)
            {
                // These new rows are saved before anything else; on failure a message is shown and
                // the method returns with the checkpoint still open, so the user can try again or
                // cancel.
                IdeaBlade.Persistence.SaveResult savResult = cPersMgr.SaveChanges_base(newInvSqList, false);
                cDebug.log_SavingDebug(String.Format("ReceiveMisc Create InvStoreQuantity SaveResult: {0}", savResult));
                if (!savResult.Ok)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error while processing receiving. Please check your receiving and try again.");
                    return;
                }
            }
            
            foreach (Model.ReceivingDetail dtl in mReceiveDetail)
            {
                long? itemNum = dtl.ItemNum;
                decimal qty = cConvert.ToDecimal(dtl.Quantity);
                bool? isUOM = dtl.Inventory.IsUOMSubItem;
                // UOM sub-items post to their parent item: quantity 2 with a multiplier of 12
                // posts 24 to the parent, while the line keeps its own quantity of 2.
                if (isUOM == true)
                {
                    itemNum = dtl.Inventory.UOMParentItemNum;
                    qty = qty * cConvert.ToDecimal(dtl.Inventory.UOMQtyMultiplyer);
                }
                
                // Rebuilt here as cost times quantity plus freight so the totals follow any grid
                // edits made since freight was last spread.
                dtl.ExtCost = cConvert.ToDecimal(dtl.Cost) * cConvert.ToDecimal(dtl.Quantity);
                dtl.ExtCost = cConvert.ToDecimal(dtl.ExtCost) + cConvert.ToDecimal(dtl.Freight);

                dtl.ReceiveDateTime = DateTime.Now;

                totalCost += cConvert.ToDecimal(dtl.ExtCost);
                totalFreight += cConvert.ToDecimal(dtl.Freight);
                
                newEntityCol.Add(dtl);
                // Quantity is posted line by line here, before the final save at the end of the
                // method.
                cQtyUpdate.UpdateQty(itemNum, invGrpId, cConvert.ToInt64(qty), moveDescr, "HO Receive Misc");
            }

            if (this.mInvSn.Count > 0)
                newEntityCol.AddRange(this.mInvSn);

            mReceiveHeader.TotalCost = totalCost;
            mReceiveHeader.TotalFreight = totalFreight;
            mReceiveHeader.InvoiceNum = textInvoiceNum.Text;


            #region Update Vendor Balance

            Model.Vendor vndr = this.mReceiveHeader.Vendor;
            // The balance grows by the total cost, which includes freight.
            vndr.APBalance = vndr.APBalance + totalCost;
            #endregion

            // Both reports print before the save below.
            if (checkPickTicket.Checked)
            {
                Reports.xrPickTicket.PrintReport_ItemLoc(this.mReceiveHeader, this.mReceiveDetail);

            }

            if (checkPrintOnReceive.Checked)
            {
                Reports.xrPurchaseOrder.PrintReport(this.mReceiveHeader, this.mReceiveDetail);
            }

            // Clearing the flag after the save keeps the FormClosing handler from rolling back the
            // saved work.
            cPersMgr.SaveChanges_base(newEntityCol, true);
            mCheckpointOpen = false;
            this.Close();
        }

        private void buttonPrintLabels_Click(object sender, EventArgs e)
        {
            Labels.xLabelMulti.ShowForm(this.mReceiveDetail);
        }

        private void buttonItemList_Click(object sender, EventArgs e)
        {
            // This button is enabled only after a vendor is chosen, so EditValue is set; each
            // picked sku and quantity goes through AddSingleItem.
            List<InvForms.cInvSelect> invSelList = InvForms.xInvSelectList.ShowForm(lookupVendor.EditValue.ToString());
            if (invSelList.Count > 0)
            {
                foreach (InvForms.cInvSelect item in invSelList)
                {
                    AddSingleItem(item.Sku, cConvert.ToDecimal(item.Qty));
                }
            }
        }

        private void lookupVendor_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a vendor enables line entry and Accept.
            this.mReceiveHeader.VendorCode = lookupVendor.EditValue.ToString();
            if (mReceiveHeader.VendorCode != null)
                SetEnabled(true);
        }

        private void mReceiveDetailGV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only Cost and Quantity edits recompute ExtCost; the line keeps the freight it was
            // last given, and other lines are not redistributed.
            if (e.Column == colCost || e.Column == colQuantity)
            {
                Model.ReceivingDetail dtl = this.mReceiveDetail[this.mReceiveDetailGV.GetDataSourceRowIndex(this.mReceiveDetailGV.FocusedRowHandle)];
                dtl.ExtCost = cConvert.ToDecimal(dtl.Cost) * cConvert.ToDecimal(dtl.Quantity);
                dtl.ExtCost = cConvert.ToDecimal(dtl.ExtCost) + cConvert.ToDecimal(dtl.Freight);
            }
        }

        #region EditFreightBox Events

        /// <summary>
        /// Pressing Enter and leaving the box both redistribute freight, so one edit can run
        /// DistributeFreight twice; each run rebuilds from cost and quantity, giving the same
        /// result.
        /// </summary>
        private void textFreight_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs enter = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
            if (e.KeyChar == enter.KeyChar)
            {
                DistributeFreight();
            }
        }
    
        private void textFreight_Leave(object sender, EventArgs e)
        {
            DistributeFreight();
        }
    
        #endregion

        private void buttonCountsImport_Click(object sender, EventArgs e)
        {
            // The test setting chooses which import method runs.
            if (TestSettings.Default.PoImportCountsAlt)
                ImportCounts2();
            else
                ImportCounts();
        }

        /// <summary>
        /// Builds one row per line as sku, whole quantity, date and time, using one timestamp taken
        /// before the loop; rows are joined by newlines with none after the last, and any exception
        /// is logged.
        /// </summary>
        private void buttonCountsExport_Click(object sender, EventArgs e)
        {
            try
            {
                string csvTemp = "";
                string csvFormat = "{0}, {1}, {2}, {3}"; //Sku,Qty,Date,Time
                string tempSku = "";
                long? tempQty = null;
                string tempDate = DateTime.Now.ToShortDateString();
                string tempTime = DateTime.Now.ToShortTimeString();

                foreach (Model.ReceivingDetail item in mReceiveDetail)
                {
                    tempSku = cString.Trim(item.ItemNumber);
                    // Quantity is converted to a whole number for the file.
                    tempQty = cConvert.ToInt64(item.Quantity);

                    if (csvTemp != "")
                        csvTemp += Environment.NewLine;

                    csvTemp += String.Format(csvFormat, tempSku, tempQty, tempDate, tempTime);
                }

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "CSV files (*.csv)|*.csv";
                sfd.Title = "Export Counts To";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string filePath = sfd.FileName;
                    // Nothing is written when the save dialog is cancelled.
                    cXmlOutput.OutputXmlSlim(csvTemp, filePath, false);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "ExportCounts");
            }
        }
    }
}

/*
 * Part of the form for receiving miscellaneous stock against a vendor: it numbers the receive,
 * fills header and address fields, keeps line extended costs and receive totals in step, spreads
 * freight and a general discount over the lines, adds lines from imported scan counts, and opens
 * modal dialogs for creating items, entering serial numbers and picking from the inventory list.
 * These methods share the header in mHeader, the detail list mReceiveDetail with its binding
 * source mReceiveDetailBS, the persistence manager mPersMgr and flags in CompanySettings.Default.
 * Totals are recomputed after each change to the lines. A timer polls a shared settings flag and
 * renumbers the open receive when that flag is raised.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using WindowsApplication2.Technician;

namespace WindowsApplication2
{
    public partial class xReceivingMisc : DevExpress.XtraEditors.XtraForm
    {
        #region Private Functions

        /// <summary>
        /// Works out the next receiving number for the default new-PO location. The first guess is
        /// the header count plus one plus the configured starting number. The query then looks for
        /// headers at that location numbered at or above the guess, highest first; if one is found,
        /// the result is its number plus one. Example: 4 headers and a start of 1000 give 1005; if
        /// 1012 already exists the result is 1013, otherwise 1005. Passing excludeId keeps that
        /// header from being matched against its own number.
        /// </summary>
        private long GetNewReceiveNumAlt(long? excludeId = null)
        {
            string locationId = CompanySettings.Default.mNewPOLocation;

            // The header count only sets the lower bound of the search, so numbers already stored
            // above it are still skipped past.
            long retVal = mReceiveHeader.Count + 1 + CompanySettings.Default.mStartingReceiveNum;

            RdbQuery qry = new RdbQuery(typeof(Model.ReceivingHeader));

            //apply conditions
            qry.AddClause(Model.ReceivingHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ,
                locationId);
            qry.AddClause(Model.ReceivingHeaderDataRow.ReceivingNumEntityColumn, EntityQueryOp.GE,
                retVal);
            //exclude id
            if (excludeId != null)
                qry.AddClause(Model.ReceivingHeaderDataRow.IdEntityColumn, EntityQueryOp.NE,
                    excludeId);
            //sort result
            qry.AddOrderBy(Model.ReceivingHeaderDataRow.ReceivingNumEntityColumn,
                ListSortDirection.Descending);

            //execute query
            Model.ReceivingHeader head = mPersMgr.GetEntity<Model.ReceivingHeader>(qry,
                Helper_Classes.eQueryStrategy.DataSourceThenCache);
            // When the query matches nothing, the null entity check keeps the first guess.
            if (head is Model.ReceivingHeader)
            {
                if (!head.IsNullEntity)
                {
                    if (head.LocationId != null)
                    {
                        retVal = cConvert.ToInt64(((Model.ReceivingHeaderDataRow)head).ReceivingNum) + 1;
                    }
                }
            }

            return retVal;

        }

        /// <summary>
        /// Returns false only when the current header's VendorCode equals the empty string.
        /// </summary>
        private bool CheckVendor()
        {
            if (((ReceivingHeaderDataRow)mReceiveHeaderBS.Current).VendorCode == "")
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Sets the current detail row's ExtCost to Cost times Quantity; for example, a cost of
        /// 2.50 and a quantity of 4 give 10.00. Freight is not part of this product.
        /// </summary>
        private void ComputeExtCost()
        {
            decimal aExtCost =
                cConvert.ToDecimal(((ReceivingDetailDataRow)mReceiveDetailBS.Current).Cost) *
                cConvert.ToDecimal(((ReceivingDetailDataRow)mReceiveDetailBS.Current).Quantity);
            ((ReceivingDetailDataRow)mReceiveDetailBS.Current).ExtCost = aExtCost;
        }

        /// <summary>
        /// Sums ExtCost and Freight over mReceiveDetail, skipping null values, and writes the
        /// freight and invoice text boxes and the summed cost onto the header. The header's freight
        /// comes from the text box and not from the summed line freight. Each call also adds the
        /// cost total to the vendor's APBalance, so every extra call raises that balance again.
        /// </summary>
        private void ComputeTotal()
        {
            aTotalCost = 0;
            decimal aTotalFreight = 0;
            foreach (ReceivingDetail aReceiveDetailBS in mReceiveDetail)
            {
                if (((ReceivingDetailDataRow)aReceiveDetailBS).ExtCost != null)
                    aTotalCost = aTotalCost + (decimal)((ReceivingDetailDataRow)aReceiveDetailBS).ExtCost;
                if (((ReceivingDetailDataRow)aReceiveDetailBS).Freight != null)
                    aTotalFreight = aTotalFreight + (decimal)((ReceivingDetailDataRow)aReceiveDetailBS).Freight;
            }
            ((ReceivingHeaderDataRow)mHeader).TotalFreight = cConvert.ToDecimalVar(mTotalFreightTextEdit.Text);
            ((ReceivingHeaderDataRow)mHeader).InvoiceNum = textInvoiceNum.Text;
            ((ReceivingHeaderDataRow)mHeader).TotalCost = aTotalCost;
            Vendor aVendor = ((ReceivingHeaderDataRow)mHeader).Vendor;

            ((VendorDataRow)aVendor).APBalance
                    = ((VendorDataRow)aVendor).APBalance + aTotalCost;
        }
        /// <summary>
        /// Recomputes only the header's TotalCost, walking the header's ReceivingDetails relation
        /// rather than mReceiveDetail.
        /// </summary>
        private void CalcTotal()
        {
            decimal aReceiveTotal = 0;
            foreach (Model.ReceivingDetail aRow in ((Model.ReceivingHeaderDataRow)mHeader).ReceivingDetails)
            {
                aReceiveTotal = aReceiveTotal + cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).ExtCost);
            }
            ((ReceivingHeaderDataRow)mHeader).TotalCost = aReceiveTotal;
        }

        /// <summary>
        /// Opens the scan import dialog for the inventory group of the receive's location, then
        /// adds one detail line for each scan whose item number matches an inventory item. Scans
        /// with no match are skipped silently, and when several items match, the first one is used.
        /// Totals are recalculated even when nothing was imported.
        /// </summary>
        private void ImportCounts()
        {
            Model.ReceivingHeader rec = (ReceivingHeader)mReceiveHeaderBS.Current;
            List<cInvPiData> scans = xInvPiImport.ShowForm(mPersMgr,
                ((CompanyLocationDataRow)((ReceivingHeaderDataRow)rec).CompanyLocation).InvGroupId,
                true);
            if (scans.Count > 0)
            {
                cProgressBox.Show();

                int counter = 0;
                int maxcount = scans.Count;

                foreach (cInvPiData ascan in scans)
                {
                    counter += 1;
                    cProgressBox.UpdateProgress(counter, maxcount, "Adding Items");


                    EntityList<Inventory> matches =
                        new EntityList<Inventory>();
                    matches.ReplaceRange(cInventory.getByItemNum(mPersMgr,
                        ascan.ItemNum));

                    if (matches.Count > 0)
                    {
                        // mFoundItem and mOrderQty are set before the row is added, so the add
                        // path sees the same item and quantity as the scan.
                        mFoundItem = matches[0];
                        mOrderQty = (decimal)ascan.QtyScanned;
                        AddNewReceiveDetailAlt(matches[0], (decimal)ascan.QtyScanned);
                    }
                } //end for

                cProgressBox.Close();
            }
            CalcTotal();
            this.Refresh();

        }

        /// <summary>
        /// Maps the two settings flags onto the three combo choices. Store price needs both flags
        /// set, retail price needs only the retail flag, and the retail flag off shows "Don't Show"
        /// whatever the store flag holds.
        /// </summary>
        private void SetShowPriceComboBox()
        {
            if (CompanySettings.Default.ShowRetailPriceOnPo == true)
            {
                if (CompanySettings.Default.ShowStorePriceOnPo == true)
                {
                    comboPriceOnPo.Text = "Store Price";
                }
                else
                {
                    comboPriceOnPo.Text = "Retail Price";
                }
            }
            else
            {
                comboPriceOnPo.Text = "Don't Show";
            }
        }

        /// <summary>
        /// Reverses the mapping in SetShowPriceComboBox. Any text other than the two price choices
        /// clears both flags.
        /// </summary>
        private void SaveShowPriceComboBox()
        {
            if (comboPriceOnPo.Text == "Retail Price")
            {
                CompanySettings.Default.ShowStorePriceOnPo = false;
                CompanySettings.Default.ShowRetailPriceOnPo = true;
            }
            else if (comboPriceOnPo.Text == "Store Price")
            {
                CompanySettings.Default.ShowStorePriceOnPo = true;
                CompanySettings.Default.ShowRetailPriceOnPo = true;
            }
            else
            {
                CompanySettings.Default.ShowStorePriceOnPo = false;
                CompanySettings.Default.ShowRetailPriceOnPo = false;
            }
        }
        /// <summary>
        /// Fills the item count, line count and receive total boxes from mReceiveDetail. The
        /// header's TotalCost gets goods only, while the shown total also adds the header freight.
        /// Example: lines with quantities 3 and 2 and ext costs 6 and 10, plus freight 4, show 5
        /// items, 2 lines, TotalCost 16 and a displayed total of 20.
        /// </summary>
        private void GetTotalQuantity()
        {
            decimal aTotalQty = 0, aTotalLineItem = 0, aTotalCost = 0;
            foreach (Model.ReceivingDetail aRow in mReceiveDetail)
            {
                aTotalQty = aTotalQty +
                    cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).Quantity);
                aTotalLineItem++;
                aTotalCost = aTotalCost +
                    cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).ExtCost);
            }
            textTotalItemCount.Text = aTotalQty.ToString();
            textTotalLineItems.Text = aTotalLineItem.ToString();
            ((ReceivingHeaderDataRow)mHeader).TotalCost = aTotalCost;
            // If the freight conversion throws, the shown total falls back to goods only.
            try
            {
                aTotalCost = aTotalCost +
                cConvert.ToDecimal(((ReceivingHeaderDataRow)mHeader).TotalFreight);
            }
            catch
            {

                
            }
            textReceiveTotal.Text = aTotalCost.ToString();
        }

        /// <summary>
        /// Splits the freight text box evenly across all detail rows by walking the binding source,
        /// then recomputes header totals. Example: freight 10 over 3 rows gives each row 3.3333 and
        /// so on, to decimal precision.
        /// </summary>
        private void DistributeFreight()
        {
            try
            {
                decimal aFreight = cConvert.ToDecimal(mTotalFreightTextEdit.Text);
                long aRecCount = mReceiveDetailBS.Count;
                // With no rows this divides by zero; the catch skips the per-row loop, but
                // ComputeTotal below still runs.
                decimal aFreightPer = aFreight / aRecCount;
                // The loop edits whichever row is Current, so the walk must start at the first row
                // and advance one row per pass.
                mReceiveDetailBS.MoveFirst();
                for (int x = 0; x < mReceiveDetailBS.Count; x++)
                {
                    ((ReceivingDetailDataRow)mReceiveDetailBS.Current).Freight = aFreightPer;
                    ComputeExtCost();
                    mReceiveDetailBS.MoveNext();
                }
            }
            catch (Exception ex)
            {
                string aMsg = ex.Message;
            }
            ComputeTotal();
        }

        /// <summary>
        /// Freight is loaded before totals so the freight box shows the header value when the
        /// counts are refreshed.
        /// </summary>
        private void LoadFields()
        {
            mTotalFreightTextEdit.Text =
                cConvert.ToString(((ReceivingHeaderDataRow)mHeader).TotalFreight);
            GetTotalQuantity();
        }
        /// <summary>
        /// Copies store and address data into read-only boxes. City, state and zip are read through
        /// the header's company location address, so that chain must be present.
        /// </summary>
        private void LoadHeaderFields()
        {
            textStoreName.Text = mHeader.StoreName;
            textStoreName.Enabled = false;
            mReceivingNumTextEdit.Text =
                cConvert.ToString(((ReceivingHeaderDataRow)mHeader).ReceivingNum);
            textAddress1.Text = mHeader.Address1;
            textAddress1.Enabled = false;
            textAddress2.Text = mHeader.Address2;
            textAddress2.Enabled = false;
            textCity.Text = ((AddressesDataRow)((CompanyLocationDataRow)((ReceivingHeaderDataRow)mHeader).CompanyLocation).Addresses).City;
            textCity.Enabled = false;
            textState.Text = ((AddressesDataRow)((CompanyLocationDataRow)((ReceivingHeaderDataRow)mHeader).CompanyLocation).Addresses).State;
            textState.Enabled = false;
            textZipCode.Text = ((AddressesDataRow)((CompanyLocationDataRow)((ReceivingHeaderDataRow)mHeader).CompanyLocation).Addresses).Zip;
            textZipCode.Enabled = false;
        }

        /// <summary>
        /// Opens the new-item dialog for the receive's vendor, saves every added inventory item and
        /// barcode as one batch, and then checks the saved barcodes for duplicates. Save or check
        /// errors are logged and do not stop the new item being added as a line with quantity 1.
        /// Any other exception is swallowed.
        /// </summary>
        private void buttonCreateNewItem_Click(object sender, EventArgs e)
        {
            try
            {
                Inventory createdItem = show_EditItem_CreateNew(mPersMgr,
                    ((ReceivingHeaderDataRow)mHeader).Vendor);


                //check for duplicate barcodes before saving
                var newbarcodes = xMainForm.mPersMgr.GetEntities<Model.Barcodes>(DataRowState.Added);
                // Blank and null barcodes are left out of the duplicate check, and the rest are
                // trimmed before comparison.
                var barcodelist = newbarcodes.Where(x => x.Barcode != null && x.Barcode != string.Empty)
                    .Select(z => z.Barcode.Trim()).ToList();

                EntityList<Entity> _changedItems = new EntityList<Entity>();


                _changedItems.AddRange(xMainForm.mPersMgr.GetEntities<Inventory>(DataRowState.Added));
                _changedItems.AddRange(newbarcodes);
                try
                {
                    cPersistenceHelper.SaveChanges_Base(_changedItems);
                    //check for duplicate barcodes after saving to database
                    if (barcodelist.Count > 0)
                        cTechnician.BarcodeDuplicateCheck(xMainForm.mPersMgr, false, barcodelist);
                }
                catch (Exception exmaster)
                {
                    cDebug.log_ExMessage(exmaster, "Check Duplicate Barcodes ReceiveMisc Create New Item");

                }
                // A null result means the dialog created no item, so no line is added.
                if (createdItem != null)
                {
                    mInventory.Add(createdItem);
                    searchQty = cConvert.ToDecimal(1L);
                    AddNewItemRowAlt(createdItem);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Turns all editing and entry controls on or off together. The vendor lookup turns red
        /// while editing is off.
        /// </summary>
        private void SetEditability(bool status)
        {
            if (status == true) mVendorLookUpEdit.BackColor = Color.White;
            else mVendorLookUpEdit.BackColor = Color.Red;
            gridControl1.Enabled = status;
            mItemListButton.Enabled = status;
            mRemoveItemButton.Enabled = status;

            textInvoiceNum.Enabled = status;
            mTotalFreightTextEdit.Enabled = status;

            //Enable/Disable entry funcs
            textBarcode.Enabled = status;
            textQuantity.Enabled = status;

            mAcceptButton.Enabled = status;
            buttonCreateNewItem.Enabled = status;
            mImportCountsButton.Enabled = status;

            mPrintLabelButton.Enabled = status;
            buttonPrintLabelAll.Enabled = status;
            comboPriceOnPo.Enabled = status;


            buttonAddItem2.Enabled = status;
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Clears the shared creating flag and stops the polling timer, so no renumber can run
        /// after the form closes.
        /// </summary>
        private void xReceivingMisc_FormClosing(object sender, FormClosingEventArgs e)
        {
            CompanySettings.Default.ReceiveMiscCreating = false;
            timer1.Stop();
            CheckEntitiesMarkedDeleted();
        }
        #endregion

        /// <summary>
        /// Polls the shared update flag. Clearing it before renumbering means each raise causes
        /// exactly one renumber.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (CompanySettings.Default.ReceiveMiscUpdateNum == true)
            {
                CompanySettings.Default.ReceiveMiscUpdateNum = false;
                UpdateReceivingNum();
            }
        }
        /// <summary>
        /// Gives the open receive a fresh number with no header excluded and copies it onto every
        /// detail line, so the header and its lines stay matched. The grid is then rebound to show
        /// the new numbers.
        /// </summary>
        private void UpdateReceivingNum()
        {
            TraceFns.WriteLineIf(true,
                           "Duplicate Receive in DB found. Updating current Receive Num.");

            long newReceiveNum = GetNewReceiveNumAlt();

            ((ReceivingHeaderDataRow)mHeader).ReceivingNum = newReceiveNum;
            foreach (ReceivingDetail aRow in mReceiveDetail)
            {
                ((ReceivingDetailDataRow)aRow).ReceivingNum = newReceiveNum;
            }


            gridControl1.DataSource = mReceiveDetailBS;
            gridControl1.RefreshDataSource();
            this.Refresh();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        private void CheckEntitiesMarkedDeleted()
        {
        }

        /// <summary>
        /// Spreads the discount typed in the spinner over the lines in proportion to unit cost.
        /// Each line's unit cost is lowered, any amount left over from rounding or from costs
        /// clamped at zero goes to the highest-cost lines, and ext costs and totals are then
        /// rebuilt.
        /// </summary>
        private void AddDiscount()
        {
            if (buttonAddDiscount.Enabled == false) return;
            decimal discountAmount = spinGenDiscount.Value;
            // The spinner is cleared before validation, so a discount rejected below is discarded
            // and must be typed again.
            spinGenDiscount.Value = 0;

            try
            {
                #region initialize variables
                decimal qtyCostTotal = 0;
                decimal itotalqty = 0;
                decimal itotalline = 0;
                decimal itotalcost = 0;
                decimal iqty = 0;
                decimal unitCost = 0;
                decimal extCost = 0;
                decimal weightedPrice = 0;
                decimal genDiscountTemp = discountAmount;
                decimal lineDiscount = 0;

                #endregion

                #region Get totals
                foreach (Model.ReceivingDetail aRow in mReceiveDetail)
                {
                    itotalqty = itotalqty + cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).Quantity);
                    itotalline++;
                    itotalcost = itotalcost + cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).ExtCost);
                    decimal lineQtyCost = cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).Quantity) *
                        cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).Cost);
                    qtyCostTotal = qtyCostTotal + lineQtyCost;
                }
                #endregion
                if (discountAmount > qtyCostTotal) return; //prevents negative cost

                if (itotalqty != 0)
                {
                    // This even per-unit value is replaced inside the loop by the weighted one.
                    decimal unitDiscount = (discountAmount / itotalqty);
                    //130 Update grids
                    foreach (Model.ReceivingDetail aRow in mReceiveDetail)
                    {
                        iqty = cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).Quantity);
                        unitCost = cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).Cost);
                        extCost = cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).ExtCost);

                        // The weight is unit cost over total ext cost. Example: line A cost 10 qty
                        // 2 and line B cost 5 qty 4 total 40; a discount of 8 gives A 2 per unit
                        // (4 per line, cost 8) and B 1 per unit (4 per line, cost 4), leaving 0 to
                        // hand out.
                        weightedPrice = unitCost / itotalcost;
                        unitDiscount = (discountAmount) * weightedPrice;
                        unitDiscount = Math.Round(unitDiscount, 4, MidpointRounding.ToEven);
                        lineDiscount = unitDiscount * iqty;
                        unitCost = unitCost - unitDiscount;
                        // A unit discount larger than the cost drives the cost to zero. The
                        // discount is cut back to the old cost, so the unapplied part stays in
                        // genDiscountTemp for the remainder pass.
                        if (unitCost < 0)
                        {
                            decimal negativeAmount = unitCost;
                            unitCost = 0;
                            unitDiscount = unitDiscount + negativeAmount;
                            unitDiscount = Math.Round(unitDiscount, 4, MidpointRounding.ToEven);
                            lineDiscount = unitDiscount * iqty;
                        }
                        genDiscountTemp = genDiscountTemp - lineDiscount;
                        ((ReceivingDetailDataRow)aRow).Cost = unitCost;
                    }

                    #region discount distribution for 1 qty items
                    //130 apply remainder/leftover discounts
                    while (genDiscountTemp != 0)
                    {
                        // Each pass places what is left on the line that currently has the highest
                        // cost.
                        genDiscountTemp = AddDiscount_Sub(genDiscountTemp);
                    }
                    //132 update grids again
                    foreach (Model.ReceivingDetail aRow in mReceiveDetail)
                    {
                        ((ReceivingDetailDataRow)aRow).ExtCost = cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).Cost) *
                            cConvert.ToDecimal(((ReceivingDetailDataRow)aRow).Quantity);
                    }
                    #endregion

                }

            }
            catch
            {
            }
            // Runs even when an exception was swallowed above, so the total boxes always reflect
            // the lines as they now stand.
            GetTotalQuantity();
        }

        /// <summary>
        /// Puts the remaining discount on the highest-cost line by dividing it over that line's
        /// quantity, and returns whatever could not be applied. It is reached only from AddDiscount
        /// after a nonzero total quantity, so at least one line exists. Example: a remainder of
        /// 0.03 on a top line of qty 3 at cost 8 gives a cost of 7.99 and returns 0.
        /// </summary>
        private decimal AddDiscount_Sub(decimal genDiscountTemp)
        {
            if (genDiscountTemp != 0)
            {
                decimal lineDiscount = genDiscountTemp;
                decimal unitDiscount = 0;
                EntityList<Model.ReceivingDetail> eSort =
                    new EntityList<Model.ReceivingDetail>();
                eSort.ReplaceRange(mReceiveDetail);
                // The sort is made on a copy, so the grid's row order is left as it is.
                eSort.ApplySort("Cost", ListSortDirection.Descending, false);


                unitDiscount = genDiscountTemp / cConvert.ToDecimal(((ReceivingDetailDataRow)eSort[0]).Quantity);
                decimal tempCost = cConvert.ToDecimal(((ReceivingDetailDataRow)eSort[0]).Cost) - unitDiscount;
                // The clamp works as in AddDiscount: the cost stops at zero, and the applied
                // amount is recalculated from the reduced unit discount times quantity.
                if (tempCost < 0)
                {
                    decimal negativeAmount = tempCost;
                    tempCost = 0;
                    unitDiscount = unitDiscount + negativeAmount;
                    unitDiscount = Math.Round(unitDiscount, 4, MidpointRounding.ToEven);
                    lineDiscount = unitDiscount * cConvert.ToDecimal(((ReceivingDetailDataRow)eSort[0]).Quantity);

                }
                genDiscountTemp = genDiscountTemp - lineDiscount;
                ((ReceivingDetailDataRow)eSort[0]).Cost = tempCost;
            }
            return genDiscountTemp;
        }

        /// <summary>
        /// Focus returns to the spinner with its text selected, ready for another amount.
        /// </summary>
        private void buttonAddDiscount_Click(object sender, EventArgs e)
        {
            AddDiscount();
            spinGenDiscount.Focus();
            spinGenDiscount.SelectAll();
        }

        private void spinGenDiscount_Enter(object sender, EventArgs e)
        {
            spinGenDiscount.SelectAll();
        }

        /// <summary>
        /// An Enter key press applies the discount, just as the button does.
        /// </summary>
        private void spinGenDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs ent = new KeyPressEventArgs(Convert.ToChar(Keys.Return));
            //if Enter key was pressed then go to next control
            if (e.KeyChar == ent.KeyChar)
            {
                AddDiscount();
                spinGenDiscount.SelectAll();
            }
        }

        #region triggers

        /// <summary>
        /// Passes main-form events raised by child dialogs on to this form's own subscribers, if
        /// there are any.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null)
                MainFormTrigger(e);
        }


        #endregion triggers

        /// <summary>
        /// Shows the item editor as a modal dialog for the given vendor. The result comes from the
        /// editor's static mReturnItem, not from the dialog result. The handler is detached before
        /// disposal so the closed dialog keeps no reference back to this form.
        /// </summary>
        public Inventory show_EditItem_CreateNew(PersistenceManager passedin,
                    Vendor pVendor)
        {
            xEditItem hform = new xEditItem(passedin,
                    ((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo,
                    null, false, true, "", true);
            hform.MainFormTrigger += mainFormTrigger_Handler;
            hform.passedVendor = pVendor;
            DialogResult val = hform.ShowDialog();
            hform.MainFormTrigger -= mainFormTrigger_Handler;
            hform.Dispose();
            return xEditItem.mReturnItem;
        }

        /// <summary>
        /// Opens the serial-number entry dialog for one receive line and count, and returns the
        /// list the dialog leaves in its static mReturnList.
        /// </summary>
        public System.Collections.ArrayList show_ReceiveSn(PersistenceManager aPersMgr,
            long? aInvGroupId, long? ReceiveDetailId, int aCount, long? aItemNum)
        {
            xReceiveSNs snForm = new xReceiveSNs(aPersMgr, aInvGroupId,
                ReceiveDetailId, aCount, aItemNum);
            snForm.MainFormTrigger += mainFormTrigger_Handler;
            DialogResult val = snForm.ShowDialog();
            snForm.MainFormTrigger -= mainFormTrigger_Handler;
            snForm.Dispose();
            return xReceiveSNs.mReturnList;
        }

        /// <summary>
        /// Opens the simple inventory list and returns the chosen items from its static mOrderItems
        /// once the dialog closes.
        /// </summary>
        public List<cOrderItem> show_InvList_Form(PersistenceManager passedin)
        {
            xInvListSimple invForm = new xInvListSimple(passedin, false);
            invForm.MainFormTrigger += mainFormTrigger_Handler;

            DialogResult val = invForm.ShowDialog();
            invForm.MainFormTrigger -= mainFormTrigger_Handler;
            invForm.Dispose();
            return xInvListSimple.mOrderItems;
        }

        /// <summary>
        /// Disposes the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Handles the cost and quantity side of a receiving edit form. It persists the grid layout and
 * sets which columns show. It turns imported counts and barcode scans into per-line receive
 * quantities, spreads a general discount over line unit costs, and resets line costs from
 * inventory or original values. Most edits change PODetail rows held in mPODetail, and
 * GetTotalQuantity then recomputes the summary text boxes, so it is the usual follow-up after a
 * quantity or cost change. Barcode lookups use barcodeList, which is built from the lines'
 * inventory on the first scan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using Model;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using WindowsApplication2.Settings;
using WindowsApplication2.ViewModels;
using System.IO;
using System.Data;

namespace WindowsApplication2
{
    public partial class xReceivingEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When a grid cell editor opens, its whole text is selected so typing replaces the value;
        /// editors that are not TextEdit are left untouched.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraEditors.TextEdit editor = view.ActiveEditor as DevExpress.XtraEditors.TextEdit;
            if (editor == null) return;
            editor.SelectAll();
            editor.SelectionStart = 0;
            editor.SelectionLength = editor.Text.Length;
        }

        /// <summary>
        /// Serialises the grid's current layout to a byte array in user settings;
        /// RestoreSavedLayout reads the same ReceiveEditLayout setting back.
        /// </summary>
        private void SaveCurrentLayout()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            gridView1.SaveLayoutToStream(stream);
            byte[] gridlayout = stream.ToArray();
            FormLayoutSettings.Default.ReceiveEditLayout = gridlayout;
            FormLayoutSettings.Default.Save();
        }

        /// <summary>
        /// Restores the layout written by SaveCurrentLayout. Any exception is swallowed and the
        /// grid keeps its current layout, including a null setting, which makes the MemoryStream
        /// constructor throw.
        /// </summary>
        private void RestoreSavedLayout()
        {
            try
            {
                byte[] bytes = FormLayoutSettings.Default.ReceiveEditLayout as byte[];
                System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes);
                // An empty stored array means no layout was saved, so the designer layout is kept.
                if (stream.Length > 0)
                {
                    // Columns are hidden first so that columns the restored layout does not show
                    // stay hidden instead of keeping their earlier visibility.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                    {
                        column.Visible = false;
                    }
                    gridView1.RestoreLayoutFromStream(stream);
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the count-import dialog for the receiving location's inventory group. For each
        /// imported item it writes a receive quantity onto the first PO line with that item number.
        /// Items without a matching line are ignored, and any exception silently stops the
        /// remaining items.
        /// </summary>
        private void ImportCounts()
        {
            try
            {
                // The group comes from the PO header's location unless mHeader exists, in which
                // case mHeader's location wins.
                long? InvGroupId = poHeader.CompanyLocation.InvGroupId;
                if (mHeader != null)
                    InvGroupId = mHeader.CompanyLocation.InvGroupId;
                List<cInvPiData> counts = WindowsApplication2.xInvPiImport.ShowForm(WindowsApplication2.xMainForm.mPersMgr, InvGroupId , true);
                if (counts.Count > 0)
                {
                    foreach (cInvPiData vData in counts)
                    {
                        // The header's details are reloaded into a searchable list for every
                        // imported item, and only poQty[0] is updated, so a second line for the
                        // same item receives nothing.
                        EntityList<PODetail> mPoDetails = new EntityList<PODetail>();
                        mPoDetails.ReplaceRange(poHeader.PODetails);
                        Predicate<PODetail> matchDetail = delegate(PODetail pDetail)
                        {
                            return (pDetail.ItemNum.Equals(vData.ItemNum));
                        };
                        List<PODetail> poQty = mPoDetails.FindAll(matchDetail);

                        if (poQty.Count > 0)
                        {
                            // The receive quantity is the larger of quantity due and quantity
                            // scanned: due 10 and scanned 7 gives 10, while due 10 and scanned 12
                            // gives 12.
                            if (cConvert.ToDecimal(poQty[0].QtyDue) > vData.QtyScanned)
                            {
                                poQty[0].QtyReceiveTemp = cConvert.ToDecimal(poQty[0].QtyDue);
                            }
                            else
                            {
                                poQty[0].QtyReceiveTemp = cConvert.ToDecimal(vData.QtyScanned);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The auto-logoff reset is sent both before and after the import, so the idle period
        /// starts again once the dialog closes.
        /// </summary>
        private void mImportCountsButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm (eMainFormTrigger.AutoLogoff_Reset));
            ImportCounts();
            mainFormTrigger_Handler(new evMainForm (eMainFormTrigger.AutoLogoff_Reset));
        }

        /// <summary>
        /// Hides every column and then shows a fixed sequence. A running counter numbers
        /// VisibleIndex, so positions stay contiguous whether or not the cost columns are included.
        /// </summary>
        private void CheckSecurity()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Visible = false;
            }

            int i = 0;
            colItemNum.VisibleIndex = i++;
            colDescription.VisibleIndex = i++;

            // Cost and extended cost show only for employees allowed to see item cost. Without
            // them, quantity lands at index 2 instead of 4.
            if (cEmployee.SeeItemCost)
            {
                colCost.VisibleIndex = i++;
            }
            if (cEmployee.SeeItemCost)
            {
                colExtCost.VisibleIndex = i++;
            }

            colQuantity.VisibleIndex = i++;
            colQtyFullfiled.VisibleIndex = i++;

            colInvTaxId.VisibleIndex = i++;
            gridColumn1.VisibleIndex = i++;

            colReceiveNotes.VisibleIndex = i++;
        }

        /// <summary>
        /// Maps the two price flags onto the combo text. With retail off it shows Don't Show
        /// whatever the store flag is. With both on it shows Store Price, and with retail only it
        /// shows Retail Price.
        /// </summary>
        private void SetShowPriceComboBox()
        {
            if (OptionalSettings.Default.ShowRetailPriceOnPo)
            {
                if (OptionalSettings.Default.ShowStorePriceOnPo)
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
        /// Writes the combo choice back to both flags and saves them. Any text other than the two
        /// price labels counts as Don't Show and clears both flags. Store Price sets both flags
        /// true, which is the pairing SetShowPriceComboBox reads as Store Price.
        /// </summary>
        private void SaveShowPriceComboBox()
        {
            if (comboPriceOnPo.Text == "Retail Price")
            {
                OptionalSettings.Default.ShowStorePriceOnPo = false;
                OptionalSettings.Default.ShowRetailPriceOnPo = true;
            }
            else if (comboPriceOnPo.Text == "Store Price")
            {
                OptionalSettings.Default.ShowStorePriceOnPo = true;
                OptionalSettings.Default.ShowRetailPriceOnPo = true;
            }
            else
            {
                OptionalSettings.Default.ShowStorePriceOnPo = false;
                OptionalSettings.Default.ShowRetailPriceOnPo = false;
            }
            OptionalSettings.Default.Save();
        }

        /// <summary>
        /// Recomputes the summary totals from mPODetail and writes them as text. They are ordered
        /// quantity, line count, receive quantity, PO cost (quantity × cost plus header freight)
        /// and receive cost (receive quantity × cost plus the freight typed on the form).
        /// </summary>
        private void GetTotalQuantity()
        {
            try
            {
                // mPODetail is filled from the header's details only when it is empty. A failure
                // here is ignored, and the totals then cover whatever the list already holds.
                if (mPODetail.Count == 0)
                    mPODetail.ReplaceRange(poHeader.PODetails);
            }
            catch { }

            decimal totCount = 0;
            decimal totLineItems = 0;
            decimal totReceiveCount = 0;
            decimal totPoCost = 0;
            decimal totReceiveCost = 0;

            // A copy is consumed head-first, so mPODetail itself keeps all its entries.
            List<PODetail> tempDetails = new List<PODetail>();
            tempDetails.AddRange(mPODetail);
            while (tempDetails.Count > 0)
            {
                PODetail pDetail = tempDetails[0];
                tempDetails.Remove(pDetail);

                totCount += cConvert.ToDecimal(pDetail.Quantity);
                totLineItems += 1;
                totReceiveCount += cConvert.ToDecimal(pDetail.QtyReceiveTemp);

                // Example: Quantity 5, QtyReceiveTemp 3 and Cost 2.50 add 12.50 to PO cost and
                // 7.50 to receive cost.
                decimal totPoCost_Temp = cConvert.ToDecimal(pDetail.Quantity) * cConvert.ToDecimal(pDetail.Cost);
                decimal totReceiveCost_Temp = cConvert.ToDecimal(pDetail.QtyReceiveTemp) * cConvert.ToDecimal(pDetail.Cost);

                totPoCost += totPoCost_Temp;
                totReceiveCost += totReceiveCost_Temp;
            }

            totPoCost += cConvert.ToDecimal(poHeader.Freight);
            // Receive freight comes from the text box rather than the header, so editing it
            // changes only the receive cost total.
            totReceiveCost += cConvert.ToDecimal(mTotalFreightTextEdit.Text);

            textTotalItemCount.Text = totCount.ToString();
            textTotalLineItems.Text = totLineItems.ToString();
            textTotalReceiveCount.Text = totReceiveCount.ToString();
            textTotalPoCost.Text = totPoCost.ToString();
            textTotalReceiveCost.Text = totReceiveCost.ToString();
        }

        /// <summary>
        /// Recomputes totals on every freight edit so the receive cost follows the box as the user
        /// types.
        /// </summary>
        private void mTotalFreightTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            GetTotalQuantity();
        }

        /// <summary>
        /// Builds barcodeList from the inventory of every PO line, skipping barcodes whose Inactive
        /// flag is true. A line whose inventory or barcode access throws contributes nothing.
        /// </summary>
        private void ScanItems_Start()
        {
            barcodeList = new EntityList<Barcodes>();
            foreach (var pDetail in mPODetail)
            {
                try
                {
                    var invTemp = pDetail.Inventory;
                    foreach (var mBarcode in invTemp.Barcodeses)
                    {
                        if (mBarcode.Inactive != true)
                            barcodeList.Add(mBarcode);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Processes one scan. It clears the input box and matches the barcode after upper-casing
        /// and trimming both sides. It then adds one to the receive quantity of the first line for
        /// that item that is still below quantity due. Unknown barcodes and fully received items
        /// show a message instead, and focus returns to the box for the next scan.
        /// </summary>
        private void ScanItem()
        {
            // The list is built only when it is null, so later scans search the barcodes gathered
            // on the first scan.
            if (barcodeList == null)
                ScanItems_Start();

            string searchSku = textScanItem.Text;
            textScanItem.Text = "";
            searchSku = cString.ToUpperTrim(searchSku);
            Predicate<Barcodes> matchBarcode = delegate(Barcodes pBarcode)
            {
                return (cString.ToUpperTrim(pBarcode.Barcode) == searchSku);
            };
            var barcodeTemp = barcodeList.Find(matchBarcode);
            if (barcodeTemp == null)
                ScanItem_Invalid();
            else if (barcodeTemp.IsNullEntity)
                ScanItem_Invalid();
            else
            {
                var itemNum = barcodeTemp.ItemNum;
                // A line matches only while QtyReceiveTemp is below QtyDue, so with two lines for
                // the same item the first fills before the second takes scans.
                Predicate<PODetail> pDetail_Invalid = delegate(PODetail pDetail)
                {
                    return (pDetail.ItemNum == itemNum &&
                            pDetail.QtyReceiveTemp < pDetail.QtyDue);
                };
                var temp_PODetail = mPODetail.Find(pDetail_Invalid);

                if (temp_PODetail == null)
                    ScanItem_Excess();
                else if (temp_PODetail.IsNullEntity)
                    ScanItem_Excess();
                else
                {
                    // Example: due 3 and received 2 becomes 3. The next scan of that item finds no
                    // open line and reports excess.
                    temp_PODetail.QtyReceiveTemp = cConvert.ToDecimal(temp_PODetail.QtyReceiveTemp) + 1;
                    GetTotalQuantity();
                }
            }
            textScanItem.Focus();
        }

        private void ScanItem_Invalid()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Scan.");
        }

        private void ScanItem_Excess()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Scanned item exceeds the Quantity Due.");
        }

        /// <summary>
        /// Any keypress hides the hint label. Enter runs the scan, so a scanner that ends each code
        /// with Enter submits automatically.
        /// </summary>
        private void textScanItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            labelScanItem.Visible = false;
            // Keys.Enter converts to character 13, the carriage return that KeyPress reports for
            // the Enter key.
            KeyPressEventArgs enter = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
            if (e.KeyChar == enter.KeyChar)
            {
                ScanItem();
            }
        }

        private void buttonScanItem_Click(object sender, EventArgs e)
        {
            ScanItem();
        }

        /// <summary>
        /// Only a system admin who passes the daily security code prompt and answers Yes sets
        /// processQtys false; every other path leaves it unchanged.
        /// </summary>
        private void scTechnician_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cEmployee.isSysAdmin)
            {
                if (WindowsApplication2.Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    string question;
                    question = "This will disable processing quantities on this receiving.";
                    question += Environment.NewLine + "Are you sure you want to continue?";
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(question, "Confirm", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                        processQtys = false;
                }
            }
        }

        /// <summary>
        /// Spreads the general discount in spinGenDiscount over line unit costs, then rebuilds
        /// ExtCost and the totals. The spin box is zeroed before any checks, so the entered amount
        /// is used up even when the discount is rejected.
        /// </summary>
        private void AddDiscount()
        {
            if (!buttonAddDiscount.Enabled)
                return;
            decimal genDiscount = spinGenDiscount.Value;
            spinGenDiscount.Value = 0;

            try
            {
                decimal totCost_Temp = 0;
                decimal totQty_Temp = 0;
                decimal totItems_Temp = 0;
                decimal totExtCost_Temp = 0;

                decimal genDiscountTemp = 0;
                decimal unitCost = 0;
                decimal lineQty = 0;
                decimal lineExtCost = 0;

                decimal lineDiscount_Temp = 0;
                decimal genDiscountTemp_Temp = genDiscount;

                #region Get Start Totals

                // The first pass sums quantity, line count, ExtCost and quantity × cost. The
                // quantity × cost sum caps the discount, quantity gates the distribution, and the
                // ExtCost sum is the share denominator.
                List<PODetail> tempDetails = new List<PODetail>();
                tempDetails.AddRange(mPODetail);
                while (tempDetails.Count > 0)
                {
                    PODetail pDetail = tempDetails[0];
                    tempDetails.Remove(pDetail);

                    totQty_Temp += cConvert.ToDecimal(pDetail.Quantity);
                    totItems_Temp += 1;
                    totExtCost_Temp += cConvert.ToDecimal(pDetail.ExtCost);

                    decimal totalCostTemp = cConvert.ToDecimal(pDetail.Quantity) * cConvert.ToDecimal(pDetail.Cost);
                    totCost_Temp += totalCostTemp;
                }
                // Example: lines totalling 100.00 reject a discount of 150; costs stay as they
                // were and only the totals are refreshed.
                if (genDiscount > totCost_Temp)
                    return;
                #endregion
                #region distribute
                // With zero total quantity nothing is distributed.
                if (totQty_Temp != 0)
                {
                    decimal discPer_temp = (genDiscount / totQty_Temp);

                    tempDetails.Clear();
                    tempDetails.AddRange(mPODetail);
                    while (tempDetails.Count > 0)
                    {
                        PODetail pDetail = tempDetails[0];
                        tempDetails.Remove(pDetail);

                        lineQty = cConvert.ToDecimal(pDetail.Quantity);
                        unitCost = cConvert.ToDecimal(pDetail.Cost);
                        lineExtCost = cConvert.ToDecimal(pDetail.ExtCost);

                        // The unit discount is genDiscount × line Cost / total ExtCost, rounded to
                        // four places and then multiplied by quantity. Example: discount 10, total
                        // ExtCost 200, Cost 20 and Quantity 5 give a unit discount of 1.0000, a
                        // line discount of 5.00 and a new cost of 19.
                        decimal costShare = cConvert.ToDecimal(pDetail.Cost) / totExtCost_Temp;
                        
                        discPer_temp = genDiscount * costShare;
                        discPer_temp = Math.Round(discPer_temp, 4);

                        lineDiscount_Temp = discPer_temp * cConvert.ToDecimal(pDetail.Quantity);
                        unitCost -= discPer_temp;
                        // A cost that would go negative is clamped to zero, and only the part
                        // actually removed counts. Cost 0.50 with a unit discount of 0.80 gives
                        // cost 0 and a unit discount of 0.50.
                        if (unitCost < 0)
                        {
                            decimal negAmt = unitCost;
                            unitCost = 0;
                            discPer_temp += negAmt;
                            discPer_temp = Math.Round(discPer_temp, 4);
                            lineDiscount_Temp = discPer_temp * cConvert.ToDecimal(pDetail.Quantity);
                        }
                        // The remainder tracks how much discount rounding and clamping left
                        // unapplied; it can end positive or negative.
                        genDiscountTemp_Temp -= lineDiscount_Temp;

                        pDetail.Cost = unitCost;
                    }

                    // The remainder is passed to AddDiscount_Sub repeatedly until it is exactly
                    // zero.
                    while (genDiscountTemp_Temp != 0)
                    {
                        genDiscountTemp_Temp = AddDiscount_Sub(genDiscountTemp_Temp);
                    }

                    // ExtCost is rebuilt from the adjusted unit costs so the grid and totals agree
                    // with them.
                    tempDetails.Clear();
                    tempDetails.AddRange(mPODetail);
                    while (tempDetails.Count > 0)
                    {
                        PODetail pDetail = tempDetails[0];
                        tempDetails.Remove(pDetail);
                        pDetail.ExtCost = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
                    }
                }
                #endregion
            }
            catch { }
            // Totals are refreshed on every path, including a rejected discount or a swallowed
            // exception.
            GetTotalQuantity();
        }

        /// <summary>
        /// Applies a leftover amount to the line with the highest unit cost, spread over its
        /// quantity, and returns what is still unapplied. Example: 0.06 on a line with quantity 3
        /// and cost 10 leaves cost 9.98 and returns 0.
        /// </summary>
        private decimal AddDiscount_Sub(decimal genDiscountTemp)
        {
            if (genDiscountTemp != 0)
            {
                decimal lineDiscount_Temp = genDiscountTemp;

                decimal newCost = 0;
                decimal discPer = 0;

                EntityList<PODetail> tempDetails = new EntityList<PODetail>();
                tempDetails.ReplaceRange(mPODetail);

                // A descending sort on Cost makes tempDetails[0] the costliest line.
                tempDetails.ApplySort("Cost", ListSortDirection.Descending);

                // In the unclamped path the whole remainder is taken, unrounded. Only when cost
                // hits zero is a leftover returned: cost 0.02, quantity 1 and remainder 0.05 give
                // cost 0 and return 0.03 for the next call.
                discPer = (genDiscountTemp / cConvert.ToDecimal(tempDetails[0].Quantity));
                newCost = cConvert.ToDecimal(tempDetails[0].Cost) - discPer;
                if (newCost < 0)
                {
                    decimal negativeAmount = newCost;
                    newCost = 0;
                    discPer += negativeAmount;
                    discPer = Math.Round(discPer, 4);
                    lineDiscount_Temp = discPer * cConvert.ToDecimal(tempDetails[0].Quantity);
                }
                genDiscountTemp -= lineDiscount_Temp;
                tempDetails[0].Cost = newCost;
            }
            return genDiscountTemp;
        }

        /// <summary>
        /// After applying, focus returns to the spin box with its value selected, ready for the
        /// next amount.
        /// </summary>
        private void buttonAddDiscount_Click(object sender, EventArgs e)
        {
            AddDiscount();
            spinGenDiscount.Focus();
            spinGenDiscount.SelectAll();
        }

        /// <summary>
        /// Resets the cost of the focused grid row. The row handle is mapped to its data-source
        /// index to find the PODetail in _vmDetails, and only that row is redrawn. Totals are not
        /// recomputed here.
        /// </summary>
        private void ResetCost(string fieldName)
        {
            try
            {
                int focusedRow = gridView1.FocusedRowHandle;
                int dsRow = gridView1.GetDataSourceRowIndex(focusedRow);
                ResetCost(_vmDetails[dsRow].PODetail, fieldName);
                gridView1.RefreshRow(focusedRow);
            }
            catch { }
        }
        /// <summary>
        /// Sets Cost from the chosen source and recomputes ExtCost as Cost × Quantity. Any unlisted
        /// field name falls into the default branch and uses AvgCost.
        /// </summary>
        private void ResetCost(PODetail poDetail, string fieldName)
        {
            var inv = poDetail.Inventory;
            decimal temp = 0;
            switch (fieldName)
            {
                default:
                case "AvgCost":
                    temp = cConvert.ToDecimal(inv.AvgCost);
                    break;
                case "InvCost":
                    temp = cConvert.ToDecimal(inv.Cost);
                    break;
                // The row's Original version of Cost is used, which discards discounts and edits
                // made to the line since then.
                case "OrigCost":
                    //Original PO cost
                    temp = cConvert.ToDecimal(poDetail["Cost", DataRowVersion.Original]);
                    break;
            }
            poDetail.Cost = temp;
            poDetail.ExtCost = cConvert.ToDecimal(poDetail.Cost) * cConvert.ToDecimal(poDetail.Quantity);
        }

        /// <summary>
        /// Applies the same reset to every line while a progress box counts from 1 to the line
        /// count, then closes the box.
        /// </summary>
        private void ResetCost_all(string fieldName)
        {
            Prompts.cProgressBox.Show("Resetting Cost");
            int step = 0;
            int stepMax = mPODetail.Count;
            foreach (var pDetail in mPODetail)
            {
                step++;
                Prompts.cProgressBox.UpdateProgress(step, stepMax, "Resetting Cost");
                ResetCost(pDetail, fieldName);
            }
            Prompts.cProgressBox.Close();
        }

        /// <summary>
        /// The single-row handlers leave the totals as they were, whereas the all-rows handlers
        /// call GetTotalQuantity.
        /// </summary>
        private void toolResetCostToInvCost_Click(object sender, EventArgs e)
        {
            try
            {
                ResetCost("InvCost");
            }
            catch { }
        }

        /// <summary>
        /// If the reset throws, the grid refresh is skipped, but the totals are still recomputed.
        /// </summary>
        private void toolResetCostToInvCostAll_Click(object sender, EventArgs e)
        {
            try
            {
                ResetCost_all("InvCost");
                gridView1.RefreshData();
            }
            catch { }
            GetTotalQuantity();
        }

        private void toolResetCostToAvgCost_Click(object sender, EventArgs e)
        {
            try
            {
                ResetCost("AvgCost");
            }
            catch { }
        }

        private void toolResetCostToAvgCostAll_Click(object sender, EventArgs e)
        {
            try
            {
                ResetCost_all("AvgCost");
                gridView1.RefreshData();
            }
            catch { }
            GetTotalQuantity();
        }

        private void toolResetCostToSavedCost_Click(object sender, EventArgs e)
        {
            try
            {
                ResetCost("OrigCost");
            }
            catch { }
        }

        private void toolResetCostToSavedCostAll_Click(object sender, EventArgs e)
        {
            try
            {
                ResetCost_all("OrigCost");
            }
            catch { }
            GetTotalQuantity();
        }

        /// <summary>
        /// Replaces the row context menu with the six cost-reset items only when the click lands on
        /// the Cost column; other columns keep their default menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                if (e.HitInfo.Column == colCost)
                {
                    int rowHit = e.HitInfo.RowHandle;
                    e.Menu.Items.Clear();
                    e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Reset Cost To Inv Cost",
                                                                            new EventHandler(toolResetCostToInvCost_Click)));
                    e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Reset Cost To Inv Cost All",
                                                                            new EventHandler(toolResetCostToInvCostAll_Click)));
                    e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Reset Cost To Avg Cost",
                                                                            new EventHandler(toolResetCostToAvgCost_Click)));
                    e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Reset Cost To Avg Cost All",
                                                                            new EventHandler(toolResetCostToAvgCostAll_Click)));
                    e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Reset Cost To Saved Cost",
                                                                            new EventHandler(toolResetCostToSavedCost_Click)));
                    e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Reset Cost To Saved Cost All",
                                                                            new EventHandler(toolResetCostToSavedCostAll_Click)));
                }
            }
        }

        /// <summary>
        /// Forwards an event to this form's MainFormTrigger subscribers and does nothing when none
        /// are attached.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null)
                MainFormTrigger(e);
        }

        //Show SN Overloads
        public System.Collections.ArrayList show_ReceiveSn(IdeaBlade.Persistence.PersistenceManager aPersMgr, Model.InvStoreQuantity aInvQty, System.Nullable<long> ReceiveDetailId, int aCount)
        {
            // Shows the serial-number dialog modally for one stock record, relays its
            // MainFormTrigger events while it is open, and returns xReceiveSNs' static
            // mReturnList; the dialog result is not examined.
            WindowsApplication2.xReceiveSNs frmMain;
            frmMain = new WindowsApplication2.xReceiveSNs(aPersMgr, aInvQty, ReceiveDetailId, aCount);
            // The handler is attached before ShowDialog so events raised inside the dialog reach
            // the main form.
            frmMain.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            DialogResult result = frmMain.ShowDialog();
            frmMain.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            frmMain.Dispose();
            return WindowsApplication2.xReceiveSNs.mReturnList;
        }

        public System.Collections.ArrayList show_ReceiveSn(PersistenceManager aPersMgr, Nullable<long> aInvGroupId, Nullable<long> ReceiveDetailId, int aCount, Nullable<long> aItemNum)
        {
            // Same as the other overload, but the dialog is opened by inventory group and item
            // number instead of a stock record.
            WindowsApplication2.xReceiveSNs frmMain;
            frmMain = new WindowsApplication2.xReceiveSNs(aPersMgr, aInvGroupId, ReceiveDetailId, aCount, aItemNum);
            frmMain.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            DialogResult result = frmMain.ShowDialog();
            frmMain.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            frmMain.Dispose();
            return WindowsApplication2.xReceiveSNs.mReturnList;
        }

        /// <summary>
        /// Disposes the designer components container on managed disposal before the base form
        /// cleans up.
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

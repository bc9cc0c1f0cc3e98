/*
 * Shows one receiving record read-only, with its detail lines in a grid, and lets the user print
 * it, print item labels, or reverse it. The constructor only stores the header; all field filling,
 * grid binding, the permission check and the saved grid layout wait for the Load event. Reversal
 * collects every changed or new entity in one list and hands them to a single
 * SaveAllChanges_General call at the end, so nothing is saved until all steps have run. The grid
 * layout is saved on Cancel only.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraBars.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using IdeaBlade.Util;

using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;
using Model;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Reports;
using BackOfficeV1_4.Labels;
using System.IO;

namespace BackOfficeV1_4.PurchaseForms
{
    public partial class xReceiveView : XtraForm
    {
        public xReceiveView(ReceivingHeader pHeader)
        {
            InitializeComponent();

            this.Text = "Receive View";
            mReceiveHeader = pHeader;
        }

        #region Members

        ReceivingHeader mReceiveHeader;
        EntityList<ReceivingDetail> mReceiveDetail;
        EntityList<Vendor> mVendor;
        #endregion

        #region Form Static Methods

        public static void ShowForm(ReceivingHeader pHeader)
        {
            // Modal: ShowDialog blocks until the form closes, and the form is disposed straight
            // after.
            var dialog = new xReceiveView(pHeader);
            dialog.ShowDialog();
            dialog.Dispose();
        }

        #endregion

        #region Form Events

        private void xReceiveView_Load(object sender, EventArgs e)
        {
            LoadFields();

            // Starts empty and is filled only when Print is pressed.
            mReceiveDetail = new EntityList<ReceivingDetail>();
            // The grid is bound to the header's live detail collection, so ExtCost values set in
            // LoadFields show in the grid.
            mReceiveDetailBS.DataSource = mReceiveHeader.ReceivingDetails;

            // The Reverse button stays disabled unless the current employee has this right.
            this.buttonReverse.Enabled = cEmployee.hasRight("BackOffice - Purchasing - Reverse Receiving");

            RestoreLayout();
        }

        private ReceivingReverse CreateReceivingReversal(string aReason)
        {
            var lResult = ReceivingReverse.Create(Form1.mPersMgr, cCompany.CompanyCode);
            lResult.LocationId = mReceiveHeader.LocationId;
            lResult.ReceivingNum = mReceiveHeader.ReceivingNum;
            lResult.Reason = aReason;
            lResult.EmployeeId = cEmployee.EmployeeId;
            // WkstId is filled from the workstation's LocationId.
            lResult.WkstId = cWkst.LocationId;

            return lResult;
        }

        #endregion

        #region Form Routines

        /// <summary>
        /// Any exception is logged and swallowed, so fields set before the failing line keep their
        /// new text and the rest keep their designer values.
        /// </summary>
        private void LoadFields()
        {
            try
            {
                textStoreName.Text = this.mReceiveHeader.StoreName;
                textReceiveNum.Text = mReceiveHeader.ReceivingNum.ToString();
                textVendor.Text = mReceiveHeader.Vendor.Company;
                textPONum.Text = mReceiveHeader.PONum.ToString();
                textInvoiceNum.Text = mReceiveHeader.InvoiceNum;
                labelShipAddress.Text = cReceivingHeader.ShipAddress_Disp(mReceiveHeader);


                // Update the Attribute Labels
                colAttribute.Caption = cCompany.AttributeLabel;
                colAttribute2.Caption = cCompany.Attribute2Label;

                // Calculate Ext Cost
                foreach (ReceivingDetail lRec in this.mReceiveHeader.ReceivingDetails)
                {
                    // A null Cost or Quantity counts as zero: Cost 2.50 and Quantity 4 give 10.00,
                    // while a null Cost gives 0.
                    lRec.ExtCost = (lRec.Cost ?? decimal.Zero) * (lRec.Quantity ?? decimal.Zero);
                }

                textLineItems.Text = this.mReceiveHeader.ReceivingDetails.Count().ToString();
                var _sum = this.mReceiveHeader.ReceivingDetails.Sum(x => x.ExtCost);
                textItemCount.Text = _sum.ToString();
                // This changes the header entity in memory; nothing is saved here.
                mReceiveHeader.TotalCost = _sum;

                textDiscPerc.Text = mReceiveHeader.DiscPerc.ToString();
                textFreight.Text = mReceiveHeader.TotalFreight.ToString();

                // Set Totals
                textTotalCost.Text = (this.mReceiveHeader.ReceivingDetails.Sum(x => x.ExtCost)).ToString();

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Returns the last-cost entities from Set_LastCost for the caller to save. AvgCost is set
        /// directly on each detail's Inventory entity.
        /// </summary>
        private EntityList<Entity> RecalculateAvgCost()
        {
            var lTmp = new EntityList<Entity>();

            foreach (ReceivingDetail lDetail in this.mReceiveHeader.ReceivingDetails)
            {
                decimal lExtCostTotal = 0;
                decimal lQtyTotal = 0;

                var _receivingItems = new EntityList<ReceivingDetail>();

                var _rq = new RdbQuery(typeof(ReceivingDetail));
                // The current line is excluded by Id, so only other receiving lines for the same
                // item are averaged.
                _rq.AddClause("Id", EntityQueryOp.NE, lDetail.Id);
                _rq.AddClause("ItemNum", EntityQueryOp.EQ, lDetail.ItemNum);

                // CacheOnly means only ReceivingDetail entities already loaded in the persistence
                // manager are considered.
                _receivingItems.ReplaceRange(cPersMgr.mPersMgr.GetEntities<ReceivingDetail>(_rq, QueryStrategy.CacheOnly));

                if (_receivingItems.Count > 0)
                {
                    foreach (var _r in _receivingItems)
                    {
                        // ReverseReceiving sets IsReversed on this header before calling here, so
                        // other lines of the receiving being reversed are also left out.
                        if (_r.ReceivingHeader.IsReversed != true)
                        {
                            lExtCostTotal += cConvert.ToDecimal(_r.ExtCost);
                            lQtyTotal += cConvert.ToDecimal(_r.Quantity);
                        }
                    }
                }
                else
                {
                    // With no other lines in the cache, the average falls back to the inventory
                    // Cost (Cost divided by 1).
                    lExtCostTotal = cConvert.ToDecimal(lDetail.Inventory.Cost);
                    lQtyTotal = 1;
                }

                var _lasctcost = cInventory.Set_LastCost(lDetail.Inventory, lDetail.OldLastCost);

                if (!cInvChangeHistory.isNullEntity(_lasctcost)) { lTmp.Add(_lasctcost); }

                try
                {
                    // Example: other lines with ExtCost 10 and Qty 4, and ExtCost 30 and Qty 6,
                    // give 40 / 10 = 4. If every match belongs to a reversed header, the quantity
                    // total stays 0, the division throws, and the empty catch leaves AvgCost
                    // unchanged.
                    lDetail.Inventory.AvgCost = lExtCostTotal / lQtyTotal;
                }
                catch { }
            }

            return lTmp;
        }

        private void RestoreLayout()
        {
            try
            {
                // If the setting is null, the MemoryStream constructor throws, and the empty catch
                // keeps the designer layout.
                var fs = FormLayoutSettings.Default.ReceiveView as byte[];
                MemoryStream s = new System.IO.MemoryStream(fs);

                if (s.Length > 0)
                {
                    // Every column is hidden before the restore, so columns the saved layout does
                    // not make visible stay hidden.
                    foreach (GridColumn lColumn in mReceiveDetailGV.Columns)
                    {
                        lColumn.Visible = false;
                    }
                    mReceiveDetailGV.RestoreLayoutFromStream(s);
                }

                foreach (GridColumn lColumn in mReceiveDetailGV.Columns)
                {
                    // Filters are cleared after restoring, so a saved filter never hides detail
                    // lines when the form opens.
                    lColumn.ClearFilter();
                }
            }
            catch { }
        }

        private void ReverseReceiving()
        {
            // Nothing happens unless the user confirms the prompt, which also supplies the reason.
            var lReasonPrompt = xCancelReasonPrompt.ShowForm();

            if (lReasonPrompt.isConfirmed)
            {
                var lReverse = new EntityList<Entity>();

                var lInvGroupId = mReceiveHeader.CompanyLocation.InvGroupId;
                var lView = string.Format("Receiving: {0}-{1}", mReceiveHeader.WkstName, mReceiveHeader.ReceivingNum);
                var lResult = new EntityList<PODetail>();

                // Update Status and InActive on PO Header
                if (!cPOHeader.isNullEntity(this.mReceiveHeader.POHeader))
                {
                    if (this.mReceiveHeader.POHeader.Inactive == true) { this.mReceiveHeader.POHeader.Inactive = false; }
                    this.mReceiveHeader.POHeader.Status = "Open      ";

                    lReverse.Add(this.mReceiveHeader.POHeader);

                    // lResult keeps the PO's detail lines so each receiving line below can find
                    // its PO line by ItemNum.
                    lResult.ReplaceRange(cPoDetail.getList(this.mReceiveHeader.POHeader));
                    lReverse.AddRange(lResult);
                }

                // Flag the Receiving Header
                this.mReceiveHeader.IsReversed = true;
                lReverse.Add(this.mReceiveHeader);

                foreach (var lRec in mReceiveHeader.ReceivingDetails)
                {
                    var lLocId = lRec.ItemNum;
                    // The received quantity is negated: Quantity 5 gives lQty -5.
                    var lQty = -1 * (cConvert.ToInt64(lRec.Quantity));

                    Predicate<PODetail> _match = delegate (PODetail data)
                    {
                        // Find returns the first PO line with a matching ItemNum, so a duplicate
                        // ItemNum on the PO updates only that first line.
                        return data.ItemNum == lLocId;
                    };

                    var _test = lResult.Find(_match);

                    if (!cPoDetail.isNullEntity(_test))
                    {
                        // Subtracting the negative quantity raises QtyDue: QtyDue 2 with lQty -5
                        // becomes 7.
                        _test.QtyDue = cConvert.ToDecimal(_test.QtyDue) - lQty;
                        cPoDetail.QtyFullfiled_add(_test, lQty);
                    }

                    // lQty is passed as a negative value with the receiving label built above,
                    // which is in the form "Receiving: {WkstName}-{ReceivingNum}".
                    cQtyUpdate.UpdateQty(lLocId, lInvGroupId, lQty, lView, "HO Receiving Reverse");

                    cInvStoreQuantity.Set_OnOrderQty_Sub(lLocId, lInvGroupId, lQty);

                    // Flag the Receiving Detail
                    lRec.IsReversed = true;
                    // The detail is added even when no PO line matched, so every line of this
                    // receiving is flagged and saved.
                    lReverse.Add(lRec);
                }

                // Create the Receiving Reverse Object
                var lRecRev = CreateReceivingReversal(lReasonPrompt.Reason);
                if (!cReceivingReverse.isNullEntity(lRecRev)) { lReverse.Add(lRecRev); }

                // Redeterming AvgCost based on all Receivings
                lReverse.AddRange(this.RecalculateAvgCost());

                // The PO header, PO lines, receiving header, receiving details, reversal record
                // and last-cost entities are all saved in this one call.
                cPersMgr.SaveAllChanges_General(lReverse);
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Stores the grid layout bytes in the settings object that RestoreLayout reads.
        /// </summary>
        public void SaveLayout()
        {
            var s = new MemoryStream();
            mReceiveDetailGV.SaveLayoutToStream(s);
            var fs = s.ToArray();

            FormLayoutSettings.Default.ReceiveView = fs;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only closing through Cancel stores the layout; closing after Reverse or any other
            // way does not.
            this.SaveLayout();

            this.Close();
        }

        private void buttonPrintLabels_Click(object sender, EventArgs e)
        {
            var lList = new EntityList<ReceivingDetail>();

            // The labels form gets its own list, filled with the header's detail lines.
            lList.ReplaceRange(this.mReceiveHeader.ReceivingDetails);

            xLabelMulti.ShowForm(lList);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            this.mReceiveDetail.ReplaceRange(this.mReceiveHeader.ReceivingDetails);

            xrPurchaseOrder.PrintReport(this.mReceiveHeader, this.mReceiveDetail);
        }

        private void buttonReverse_Click(object sender, EventArgs e)
        {
            // Stops here when IsOffline_Notify returns true, so no prompt is shown and the form
            // stays open.
            if (cCompany.IsOffline_Notify(Form1.mPersMgr)) { return; }

            this.ReverseReceiving();
            // The form closes whether or not the reversal prompt was confirmed.
            this.Close();
        }
        #endregion
    }
}

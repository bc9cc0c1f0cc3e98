using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Receiving against a purchase order, opened from the list of orders to receive: the
    /// quantities entered (or scanned, or imported) on the order's lines are received into the
    /// order's store, on a new numbered receiving document.
    /// </summary>
    public partial class xReceivingEditForm
    {
        /// <summary>The window takes the bounds it was given (SetNewBounds), or most of the screen, centred.</summary>
        private void SetFormSizeAndLocation()
        {
            if (mWidth > 0 && mHeight > 0)
            {
                StartPosition = FormStartPosition.Manual;
                Bounds = new Rectangle(mX, mY, mWidth, mHeight);
                return;
            }
            Rectangle area = Screen.FromControl(this).WorkingArea;
            Size = new Size(Math.Max(Width, area.Width * 9 / 10), Math.Max(Height, area.Height * 9 / 10));
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
        }

        public void SetNewBounds(int w, int h, int x, int y)
        {
            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GetTotalQuantity();
        }

        /// <summary>The next receiving number of the receiving location (after its last, and after the starting number).</summary>
        private long NewReceivingNum(string pLocationId)
        {
            long last = CompanySettings.Default.mStartingReceiveNum;
            foreach (ReceivingHeader header in mReceiveHeader)
            {
                ReceivingHeaderDataRow h = header;
                if (h.LocationId == pLocationId && h.ReceivingNum > last) last = h.ReceivingNum;
            }
            return last + 1;
        }

        /// <summary>
        /// Makes the receiving document of the order's lines with a quantity to receive: one line
        /// each, with its cost and its share of the freight (by cost). The quantities join the
        /// order's store (audited), the items take the cost paid as their last cost, serial
        /// numbers are taken for items that need them, the order's lines count the quantities as
        /// received (the order closes when nothing is due), and the receipt's cost goes onto the
        /// vendor's AP balance. For a sales order's PO the sales order's lines count what arrived
        /// (a drop-shipped order's goods skip the store's stock). The caller saves.
        /// </summary>
        private void SaveReceiving()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            DateTime now = DateTime.Now;
            string location = string.IsNullOrEmpty(CompanySettings.Default.mSelectedPOLocation) ? poHeader.LocationId : CompanySettings.Default.mSelectedPOLocation;
            decimal freight = cConvert.ToDecimal(mTotalFreightTextEdit.Text);

            mHeader = pm.CreateEntity<ReceivingHeader>();
            pm.GenerateId(mHeader, ReceivingHeaderDataRow.IdEntityColumn);
            ReceivingHeaderDataRow h = mHeader;
            h.LocationId = location;
            h.WkstName = location;
            h.ReceivingNum = NewReceivingNum(location);
            h.POId = poHeader.Id;
            h.PONum = poHeader.PONum;
            h.PoNumFull = string.IsNullOrEmpty(poHeader.PoNumFull) ? poHeader.PONum.ToString() : poHeader.PoNumFull;
            h.POLocationId = poHeader.LocationId;
            h.ReceiveDateTime = now;
            h.CreateDate = now;
            h.ModifyDate = now;
            h.EmployeeId = cConvert.ToInt64(CommonUser.CurrentUser.EmployeeId);
            h.VendorCode = poHeader.VendorCode;
            h.VendorName = poHeader.VendorName;
            h.InvoiceNum = textInvoiceNum.Text;
            h.StoreName = poHeader.StoreName;
            h.Address1 = poHeader.Address1;
            h.Address2 = poHeader.Address2;
            h.TotalFreight = freight;
            Vendor vendor = poHeader.Vendor;
            if (vendor != null && !vendor.IsNullEntity) h.VendorAbvName = ((VendorDataRow)vendor).VendorAbvName;
            mHeader.AddToManager();
            mReceiveHeader.Add(mHeader);

            List<PODetail> receiving = mPODetail.Where(d => d.QtyReceiveTemp > 0).ToList();
            decimal receiveCost = receiving.Sum(d => cConvert.ToDecimal(d.QtyReceiveTemp) * cConvert.ToDecimal(d.Cost));
            decimal freightLeft = freight;
            aTotalCost = 0;
            ArrayList labels = new ArrayList();
            string document = "Receive " + h.ReceivingNum + " PO " + h.PoNumFull;

            for (int n = 0; n < receiving.Count; n++)
            {
                PODetail line = receiving[n];
                decimal qty = cConvert.ToDecimal(line.QtyReceiveTemp);
                decimal cost = cConvert.ToDecimal(line.Cost);
                Inventory item = line.Inventory;
                bool hasItem = item != null && !item.IsNullEntity;

                mDetail = pm.CreateEntity<ReceivingDetail>();
                pm.GenerateId(mDetail, ReceivingDetailDataRow.IdEntityColumn);
                ReceivingDetailDataRow d = mDetail;
                d.LocationId = h.LocationId;
                d.ReceivingNum = h.ReceivingNum;
                d.ItemNum = line.ItemNum;
                d.ItemNumber = line.ItemNumber;
                d.Description = line.Description;
                d.Description2 = line.Description2;
                d.Size = line.ItemSize;
                d.Attribute = line.ItemAttribute;
                d.VendorItemNumber = line.VendorItemNumber;
                d.Cost = cost;
                d.OldLastCost = hasItem ? cConvert.ToDecimal(item.LastCost) : 0;
                d.Quantity = qty;
                d.ExtCost = qty * cost;
                // The freight goes to the lines by their share of the cost; the last line takes what rounding left.
                decimal share = n == receiving.Count - 1 ? freightLeft
                    : (receiveCost == 0 ? 0 : Math.Round(freight * qty * cost / receiveCost, 2));
                d.Freight = share;
                freightLeft -= share;
                d.InvGroupId = invGroupId;
                d.printLabel = mPrintLablesOnReceive_CE.Checked;
                d.printPickTicket = checkPickTicket.Checked;
                d.ReceiveDateTime = now;
                d.ModifyDate = now;
                mDetail.AddToManager();
                mReceiveDetail.Add(mDetail);
                aTotalCost += qty * cost;

                // A drop-shipped sales order's goods go straight to the customer, not into the store.
                if (processQtys && hasItem && !useDropShip) ReceiveStock(line, item, qty, document);
                if (isSO) ReceiveForSalesOrder(line.ItemNum, qty);

                if (hasItem)
                {
                    item.LastCost = cost;
                    item.LastRcvd = now;
                    item.ModifyDate = now;
                    _eList.Add(item);
                }

                cPODetail.QtyFullfiled_add(line, qty);
                line.QtyDue = cConvert.ToDecimal(line.Quantity) - cConvert.ToDecimal(line.QtyFullfiled);
                line.Notes = line.ReceiveNotes;
                line.QtyReceiveTemp = 0;
                line.ModifyDate = now;

                if (mPrintLablesOnReceive_CE.Checked)
                    for (int i = 0; i < (int)qty; i++)
                        labels.Add(new cLabelData { Barcode = line.ItemNumber, Description = line.Description, Price = line.RetailPrice.ToString("0.00"), Size = line.ItemSize, Attribute = line.ItemAttribute, StoreName = poHeader.StoreName });
            }

            h.TotalCost = aTotalCost + freight;
            if (vendor != null && !vendor.IsNullEntity)
            {
                VendorDataRow v = vendor;
                v.APBalance = cConvert.ToDecimal(v.APBalance) + aTotalCost + freight;
                _eList.Add(vendor);
            }

            // The order: what is still due, and closed once nothing is.
            poHeader.QtyDue = mPODetail.Sum(d => Math.Max(0, cConvert.ToDecimal(d.QtyDue)));
            if (mPODetail.All(d => cConvert.ToDecimal(d.QtyDue) <= 0)) poHeader.Status = cPoHelper.Status_Closed;
            poHeader.ModifyDate = now;

            WkstSettings.Default.PrintOnReceive = checkPrintDocOnReceive.Checked;
            WkstSettings.Default.Save();
            if (checkPrintDocOnReceive.Checked)
            {
                Reports.xrReceivingReport report = new Reports.xrReceivingReport();
                report.SetDataSourceAndBindings(mHeader, mReceiveDetail.Where(r => ((ReceivingDetailDataRow)r).ReceivingNum == h.ReceivingNum && ((ReceivingDetailDataRow)r).LocationId == h.LocationId));
                report.ShowPreview();
            }
            if (labels.Count > 0) cLabel.Print(labels);
        }

        /// <summary>
        /// An order bought for a sales order: what arrives counts as received on the sales order's
        /// lines of the item, the first with something due first.
        /// </summary>
        private void ReceiveForSalesOrder(long? pItemNum, decimal pQty)
        {
            long left = cConvert.ToInt64(pQty);
            foreach (SODetail soLine in mSODetail.Where(d => d.ItemNum == pItemNum))
            {
                if (left <= 0) break;
                long due = cConvert.ToInt64(soLine.QtyDue);
                if (due <= 0) continue;
                long taken = Math.Min(due, left);
                soLine.QtyReceived = cConvert.ToInt64(soLine.QtyReceived) + taken;
                soLine.QtyDue = due - taken;
                soLine.ModifyDate = DateTime.Now;
                left -= taken;
            }
        }

        /// <summary>Adds a received line's quantity to the order's store (audited) and takes the serial numbers of an item that needs them.</summary>
        private void ReceiveStock(PODetail pLine, Inventory pItem, decimal pQty, string pDocument)
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            long units = cConvert.ToInt64(pQty);
            InvStoreQuantity rec = null;
            if (cQtyUpdate.QtyUpdateStoredProc)
                cQtyUpdate.UpdateQty(pm, pItem.ItemNum, invGroupId, units, pDocument, "HO Receive PO");
            else
            {
                rec = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pm, pItem.ItemNum, invGroupId, eQueryStrategy.DataSourceThenCache);
                if (cInvStoreQuantity.isNullEntity(rec))
                    rec = cInvStoreQuantity.createNew(pm, poHeader.LocationId, invGroupId, pItem.ItemNum, 0, pItem.CompanyCode, 0, 0);
                InvQtyAudit audit = cInvStoreQuantity.Set_LocationOHQty_Add(pm, rec, units, "HO Receive PO", pDocument, "HO Receive PO");
                if (audit != null) mInvQtyAudit.Add(audit);
                rec.LastRcvdQty = units;
                if (!mInvStoreQty.Contains(rec)) mInvStoreQty.Add(rec);
            }

            if (pItem.EnforceSN != true || units <= 0) return;
            ArrayList numbers = show_ReceiveSn(pm, invGroupId, mDetail.Id, (int)units, pItem.ItemNum);
            if (numbers == null || numbers.Count != units)
                throw new InvalidOperationException("The serial numbers of " + pLine.ItemNumber + " were not entered.");
            if (rec == null) rec = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pm, pItem.ItemNum, invGroupId, eQueryStrategy.DataSourceThenCache);
            foreach (string number in numbers)
            {
                InvSN sn = pm.CreateEntity<InvSN>();
                pm.GenerateId(sn, InvSNDataRow.InvSNIdEntityColumn);
                sn.Sn = number;
                sn.ItemNum = pItem.ItemNum;
                sn.ItemNumber = pLine.ItemNumber;
                sn.CompanyCode = pItem.CompanyCode;
                sn.InvGroupId = invGroupId;
                if (!cInvStoreQuantity.isNullEntity(rec)) sn.InvStoreQuantityId = rec.Id;
                sn.ReceivingDetailId = mDetail.Id;
                sn.ReceiveDate = DateTime.Now;
                sn.IsSold = false;
                sn.InTransit = false;
                sn.ModifyDate = DateTime.Now;
                sn.AddToManager();
                mInvSn.Add(sn);
            }
        }
    }
}

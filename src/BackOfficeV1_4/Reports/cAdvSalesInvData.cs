/*
 * Builds one row of a sales-and-inventory report. A constructor seeds the row from a first receipt
 * line, which can be either of two receipt view types. Repeated Update calls then fold in further
 * receipt lines, receiving details and stock-quantity records. Receipt updates add to the running
 * quantity and price totals and to one of four weekly buckets, whose week starts are fixed at
 * construction from the end date. They also move the last-sale and last-markdown dates forward.
 * The receiving and stock updates fill in the received quantity, the receive dates, on-order and
 * on-hand, and read-only properties build display strings from the stored fields.
 */
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Linq;
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports
{
    public class cAdvSalesInvData
    {
        #region Public Properties
        /// <summary>
        /// Both constructors set this to an empty list, so it is not null after construction.
        /// </summary>
        public List<cSalesByItem> mGroupData;
        public string LocationId { get; set; }
        public string CatgCode { get; set; }
        public long? DeptCode { get; set; }
        public string VendCode { get; set; }
        public string Brand { get; set; }
        /// <summary>
        /// Set at construction from the source average cost, falling back to the source cost when
        /// the average is missing or zero.
        /// </summary>
        public Decimal AvgCost { get; set; }
        /// <summary>
        /// Number of audit records passed to the last stock Update that had any; it stays 0 if no
        /// update ever supplied audit records.
        /// </summary>
        public long invQtyCount { get; set; }

        public long? InvGroupId { get; set; }
        public long? ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        /// <summary>
        /// Joins department, category and, when SubCategoryId has a value, subcategory with dashes.
        /// For example, "Shoes", "Boots", id 5 and "Winter" give "Shoes-Boots-Winter". If a name is
        /// null, the exception is logged at low severity and the text built so far is returned.
        /// </summary>
        public string Dep_Cat_Sub { get
            {
                string text = "";
                try
                {
                    text += DeptName.Trim();
                        text = text + "-" + CategoryName.Trim();

                    // The test is on the id, not the name, so an id with an empty name still
                    // appends a lone dash, giving "Shoes-Boots-".
                    if (SubCategoryId.HasValue)
                    {
                        text = text + "-" + SubCategoryName.Trim();
                    }
                }
                catch (Exception e)
                {
                    cDebug.DefaultExceptionLogging(e, cDebug.LogSeverity.Low);
                }
                return text;
            }
        }
        /// <summary>
        /// Returns empty whenever Sku is empty, even if descriptions exist. Otherwise it appends
        /// each non-empty description after the sku with single spaces and trims nothing.
        /// </summary>
        public String SkuDescription
        {
            get
            {
                string skuDescription = string.Empty;

                if (!String.IsNullOrEmpty(Sku))
                {
                    skuDescription += Sku;
                    if (!String.IsNullOrEmpty(Description))
                        skuDescription += " " + Description;
                    if (!String.IsNullOrEmpty(Description2))
                        skuDescription += " " + Description2;
                    if (!String.IsNullOrEmpty(Description3))
                        skuDescription += " " + Description3;
                    if (!String.IsNullOrEmpty(Description4))
                        skuDescription += " " + Description4;
                }
                return skuDescription;

            }
        }
        /// <summary>
        /// Joins the trimmed description parts, Dep_Cat_Sub and the vendor name with spaces. Any
        /// exception is swallowed and the partial text is returned. Description is the one field
        /// the constructors copy without a null default, so a null Description makes the first Trim
        /// throw and the result is "".
        /// </summary>
        public string StyleDesc
        {
            get
            {
                string text = "";

                try
                {
                    text = Description.Trim();

                    if (Description2 != null & Description2 != "")
                        text = text + " " + Description2.Trim();

                    if (Description3 != null & Description3 != "")
                        text = text + " " + Description3.Trim();

                    if (Description4 != null & Description4 != "")
                        text = text + " " + Description4.Trim();

                    if (Dep_Cat_Sub != null & Dep_Cat_Sub != "")
                        text = text + " " + Dep_Cat_Sub.Trim();

                    if (VendorName != null & VendorName != "")
                        text = text + " " + VendorName.Trim();
                }
                catch { }

                return text;
            }
        }
        public string VendorId { get; set; }
        public string VendorName { get; set; }
        public long? DeptId { get; set; }
        public string DeptName { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public long? SubCategoryId { get; set; }
        public string SubCategoryName { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public decimal? Cost { get; set; }
        public decimal? ExtPrice { get; set; }
        public decimal? OrigExtPrice { get; set; }
        public decimal? Qty { get; set; }
        public decimal? OnHand { get; set; }
        public decimal? BeginOnHand { get; set; }
        public decimal? OnOrder { get; set; }
        public decimal QtyRec { get; set; }
        public DateTime WeekEnd { get; set; }
        public DateTime WeekStart1 { get; set; }
        public DateTime WeekStart2 { get; set; }
        public DateTime WeekStart3 { get; set; }
        public DateTime WeekStart4 { get; set; }
        public decimal Wk1 { get; set; }
        public decimal Wk2 { get; set; }
        public decimal Wk3 { get; set; }
        public decimal Wk4 { get; set; }
        public decimal MarginPerc { get; set; }
        public decimal MarkDownPerc { get; set; }
        public DateTime? LastMD { get; set; }
        public string LastSale { get; set; }
        public long? LastReceiptNum { get; set; }
        public string FirstReceive { get; set; }
        public string LastReceive { get; set; }
        public string StoreName { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Seeds the row from one receipt line and applies empty-string or zero defaults to most
        /// nullable source fields. OrigExtPrice is the original unit price times the quantity, so
        /// price 20 and quantity 3 give 60. On-hand, on-order, received quantity and the four week
        /// totals start at zero and are filled by the Update overloads.
        /// </summary>
        public cAdvSalesInvData(PersistenceManager pPersMgr, _viewReceiptsView pData, DateTime pStartDate, DateTime pEndDate)
        {
            mGroupData = new List<cSalesByItem>();
            Attribute = pData.Attribute ?? string.Empty;
            Attribute2 = pData.Attribute2 ?? string.Empty;
            CategoryId = pData.CategoryCode ?? string.Empty;
            CategoryName = pData.Category ?? string.Empty;
            Cost = pData.Cost ?? 0;
            // Flash items take the receipt's description and other items the inventory
            // description; no null default is applied here.
            Description = pData.IsFlashItem == true ? pData.RecDesc : pData.InvDesc;
            Description2 = pData.Description2 ?? string.Empty;
            Description3 = pData.Description3 ?? string.Empty;
            Description4 = pData.Description4 ?? string.Empty;
            DeptId = pData.DepartmentCode;
            DeptName = pData.Department ?? string.Empty;
            ExtPrice = pData.ExtPrice;
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode ?? string.Empty;
            SubCategoryId = pData.SubCatgId;
            SubCategoryName = pData.SubCategory ?? string.Empty;
            MarginPerc = 0;
            MarkDownPerc = 0;
            Qty = pData.Quantity ?? 0;
            decimal pOrigPrice = pData.OrigPrice ?? 0;
            OrigExtPrice = (pOrigPrice * Qty);
            OnHand = 0;
            OnOrder = 0;
            QtyRec = 0;
            VendorId = pData.VendorCode ?? string.Empty;
            VendorName = pData.Vendor ?? string.Empty;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            // WeekStart1 is the start of the week holding the end date, and each later bucket
            // starts in the week 7 days before the previous one. This makes Wk1 the most recent
            // week and Wk4 the oldest. The buckets are compared by exact DateTime equality against
            // StartOfWeek results.
            WeekStart1 = cDateTime.StartOfWeek(pEndDate);
            WeekStart2 = cDateTime.StartOfWeek(pEndDate.AddDays(-7));
            WeekStart3 = cDateTime.StartOfWeek(pEndDate.AddDays(-14));
            WeekStart4 = cDateTime.StartOfWeek(pEndDate.AddDays(-21));
            LastMD = null;
            // Both dates are kept as short-date strings, so the time of day is dropped. Later
            // comparisons parse them back with cConvert.ToDateTime.
            LastSale = pData.LastSold != null ? cConvert.ToShortDateString(pData.LastSold) : null;
            LastReceive = pData.LastRcvd != null ? cConvert.ToShortDateString(pData.LastRcvd) : null;
            CatgCode = pData.CategoryCode ?? string.Empty;
            DeptCode = pData.DepartmentCode;
            VendCode = pData.VendorCode ?? string.Empty;
            StoreName = pData.StoreName ?? string.Empty;

            // The seeding line's quantity goes into at most one bucket. A line whose week matches
            // none of the four still counts toward Qty.
            DateTime pDate = cDateTime.StartOfWeek(cConvert.ToDateTime(pData.ReceiptDateTime));
            Wk1 += pDate == WeekStart1 ? pData.Quantity ?? 0 : 0;
            Wk2 += pDate == WeekStart2 ? pData.Quantity ?? 0 : 0;
            Wk3 += pDate == WeekStart3 ? pData.Quantity ?? 0 : 0;
            Wk4 += pDate == WeekStart4 ? pData.Quantity ?? 0 : 0;

            // The zero check treats an average cost of 0 as unknown and uses the item cost
            // instead.
            if (pData.AvgCost == null || pData.AvgCost == 0)
                AvgCost = pData.Cost ?? 0;
            else
                AvgCost = pData.AvgCost ?? 0;
                
            Brand = pData.Brand ?? string.Empty;

        }
        /// <summary>
        /// Same mapping as the first constructor, but from ReceiptsView. No null defaults are
        /// applied to cost, quantity, original price or average cost, which are read directly.
        /// </summary>
        public cAdvSalesInvData(ReceiptsView pData, DateTime pStartDate, DateTime pEndDate)
        {
            mGroupData = new List<cSalesByItem>();
            Attribute = pData.Attribute ?? string.Empty;
            Attribute2 = pData.Attribute2 ?? string.Empty;
            CategoryId = pData.CategoryCode ?? string.Empty;
            CategoryName = pData.Category ?? string.Empty;
            Cost = pData.Cost;
            Description = pData.isFlashItem == true ? pData.RecDesc : pData.InvDesc;
            Description2 = pData.Description2 ?? string.Empty;
            Description3 = pData.Description3 ?? string.Empty;
            Description4 = pData.Description4 ?? string.Empty;
            DeptId = pData.DepartmentCode;
            DeptName = pData.Department ?? string.Empty;
            ExtPrice = pData.ExtPrice;
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode ?? string.Empty;
            SubCategoryId = pData.SubCatgId;
            SubCategoryName = pData.SubCategory ?? string.Empty;
            MarginPerc = 0;
            MarkDownPerc = 0;
            Qty = (decimal)pData.Quantity;
            decimal pOrigPrice = pData.OrigPrice;
            OrigExtPrice = (pOrigPrice * Qty);
            OnHand = 0;
            OnOrder = 0;
            QtyRec = 0;
            VendorId = pData.VendorCode ?? string.Empty;
            VendorName = pData.Vendor ?? string.Empty;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            WeekStart1 = cDateTime.StartOfWeek(pEndDate);
            WeekStart2 = cDateTime.StartOfWeek(pEndDate.AddDays(-7));
            WeekStart3 = cDateTime.StartOfWeek(pEndDate.AddDays(-14));
            WeekStart4 = cDateTime.StartOfWeek(pEndDate.AddDays(-21));
            LastMD = null;
            LastSale = pData.LastSold != null ? cConvert.ToShortDateString(pData.LastSold) : null;
            LastReceive = pData.LastRcvd != null ? cConvert.ToShortDateString(pData.LastRcvd) : null;
            CatgCode = pData.CategoryCode ?? string.Empty;
            DeptCode = pData.DepartmentCode;
            VendCode = pData.VendorCode ?? string.Empty;
            StoreName = pData.StoreName ?? string.Empty;

            DateTime pDate = cDateTime.StartOfWeek(cConvert.ToDateTime(pData.ReceiptDateTime));
            Wk1 += pDate == WeekStart1 ? pData.Quantity : 0;
            Wk2 += pDate == WeekStart2 ? pData.Quantity : 0;
            Wk3 += pDate == WeekStart3 ? pData.Quantity : 0;
            Wk4 += pDate == WeekStart4 ? pData.Quantity : 0;

            if (pData.AvgCost == 0)
                AvgCost = pData.Cost;
            else
                AvgCost = pData.AvgCost;

            Brand = pData.Brand ?? string.Empty;

        }

        #endregion

        #region Public functions
        /// <summary>
        /// Folds one more receipt line into the row. It adds its quantity to the matching week
        /// bucket and to Qty, and adds its original and actual extended prices to the totals. It
        /// also moves the last sale and last markdown forward. An exception shows a message box and
        /// skips the remaining steps, so the row can be left partly updated.
        /// </summary>
        public void Update(_viewReceiptsView pDetail)
        {
            try
            {
                DateTime pDate = cDateTime.StartOfWeek(cConvert.ToDateTime(pDetail.ReceiptDateTime));
                Wk1 += pDate == WeekStart1 ? pDetail.Quantity ?? 0 : 0;
                Wk2 += pDate == WeekStart2 ? pDetail.Quantity ?? 0 : 0;
                Wk3 += pDate == WeekStart3 ? pDetail.Quantity ?? 0 : 0;
                Wk4 += pDate == WeekStart4 ? pDetail.Quantity ?? 0 : 0;
                Qty += pDetail.Quantity ?? 0;
                // The original extended price is 0 if either the price or the quantity is null.
                decimal pOrigPrice = (pDetail.OrigPrice * pDetail.Quantity) ?? 0;
                OrigExtPrice += pOrigPrice;
                ExtPrice += pDetail.ExtPrice ?? 0;
                // LastSale holds only a date, so it parses to midnight. A later sale on that same
                // day with any time past midnight still counts as newer and replaces
                // LastReceiptNum.
                if (pDetail.ReceiptDateTime > cConvert.ToDateTime(LastSale))
                {
                    LastSale = cConvert.ToShortDateString(pDetail.ReceiptDateTime);
                    LastReceiptNum = pDetail.ReceiptNum;
                }

                // The ?? applies to the whole subtraction, so a null ExtPrice gives 0 and no
                // markdown date is recorded. With price 10, quantity 2 and ExtPrice 15, the
                // original extended price is 20 and the margin is 5, so LastMD is set.
                decimal pMargin = pOrigPrice - pDetail.ExtPrice ?? 0;
                // Any nonzero difference counts, including a sale above the original price, and
                // LastMD only moves to a later receipt time.
                if (pMargin != 0 && (LastMD == null || pDetail.ReceiptDateTime > LastMD))
                    LastMD = pDetail.ReceiptDateTime;
            }
            catch(Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Same steps as the other receipt Update, for ReceiptsView fields read without null
        /// defaults.
        /// </summary>
        public void Update(ReceiptsView pDetail)
        {
            try
            {
                DateTime pDate = cDateTime.StartOfWeek(cConvert.ToDateTime(pDetail.ReceiptDateTime));
                Wk1 += pDate == WeekStart1 ? pDetail.Quantity : 0;
                Wk2 += pDate == WeekStart2 ? pDetail.Quantity : 0;
                Wk3 += pDate == WeekStart3 ? pDetail.Quantity : 0;
                Wk4 += pDate == WeekStart4 ? pDetail.Quantity : 0;
                Qty += pDetail.Quantity;
                decimal pOrigPrice = pDetail.OrigPrice * pDetail.Quantity;
                OrigExtPrice += pOrigPrice;
                ExtPrice += pDetail.ExtPrice;
                if (pDetail.ReceiptDateTime > cConvert.ToDateTime(LastSale))
                {
                    LastSale = cConvert.ToShortDateString(pDetail.ReceiptDateTime);
                    LastReceiptNum = pDetail.ReceiptNum;
                }

                decimal pMargin = pOrigPrice - pDetail.ExtPrice;
                if (pMargin != 0 && (LastMD == null || pDetail.ReceiptDateTime > LastMD))
                    LastMD = pDetail.ReceiptDateTime;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Adds the received quantity and widens the receive-date range. LastReceive only moves
        /// later, and FirstReceive is set by the first call and afterwards only moves earlier. Both
        /// are stored as short-date strings and parsed back for each comparison.
        /// </summary>
        public void Update(ReceivingDetail pDetail)
        {
            QtyRec += cConvert.ToDecimal(pDetail.Quantity);
            if (cConvert.ToDateTime(pDetail.ReceiveDateTime) > cConvert.ToDateTime(LastReceive))
                LastReceive = cConvert.ToShortDateString(pDetail.ReceiveDateTime);

            if (FirstReceive == null)
                FirstReceive = cConvert.ToShortDateString(pDetail.ReceiveDateTime);
            else if (cConvert.ToDateTime(pDetail.ReceiveDateTime) < cConvert.ToDateTime(FirstReceive))
                FirstReceive = cConvert.ToShortDateString(pDetail.ReceiveDateTime);
        }
        /// <summary>
        /// Overwrites on-order and on-hand from the current stock record. When audit records exist,
        /// BeginOnHand is the first record's old quantity and OnHand becomes the last record's new
        /// quantity, so list order decides which values are used. Audits 5→8 then 8→3 give
        /// BeginOnHand 5, OnHand 3 and invQtyCount 2. With an empty list, BeginOnHand is left
        /// unchanged.
        /// </summary>
        public void Update(InvStoreQuantityWithoutIdeaBlade qtyRecord, List<InvQtyAuditWithoutIdeaBlade> auditRecords)
        {
            OnOrder = qtyRecord.OnOrderQty;
            OnHand = qtyRecord.LocationOHQty;
            if (auditRecords.Count > 0)
            {
                BeginOnHand = auditRecords[0].QtyOld;
                OnHand = auditRecords[auditRecords.Count - 1].QtyNew;
                invQtyCount = auditRecords.Count;
            }
        }
        /// <summary>
        /// Same as the previous overload, with the store quantities read from an InvView.
        /// </summary>
        public void Update(InvView qtyRecord, List<InvQtyAuditWithoutIdeaBlade> auditRecords)
        {
            OnOrder = qtyRecord.OnOrderQty;
            OnHand = qtyRecord.LocationOHQty;
            if (auditRecords.Count > 0)
            {
                BeginOnHand = auditRecords[0].QtyOld;
                OnHand = auditRecords[auditRecords.Count - 1].QtyNew;
                invQtyCount = auditRecords.Count;
            }
        }
        /// <summary>
        /// Same logic over a sequence. Count() runs twice and First() and Last() once each, so a
        /// deferred query is enumerated several times and must give the same order each time.
        /// </summary>
        public void Update(InvStoreQuantity qtyRecord, IEnumerable<InvQtyAudit> auditRecords)
        {
            OnOrder = qtyRecord.OnOrderQty;
            OnHand = qtyRecord.LocationOHQty;
            if (auditRecords.Count() > 0)
            {
                BeginOnHand = auditRecords.First().QtyOld;
                OnHand = auditRecords.Last().QtyNew;
                invQtyCount = auditRecords.Count();
            }
        }
        #endregion
    }
}

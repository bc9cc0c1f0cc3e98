/*
 * Builds one report row for an item from one of three kinds of source record: sales receipts,
 * purchase orders or receivings. Each kind comes in a Model view form with nullable fields and a
 * Helper_Classes form. Every constructor copies the item's SKU, descriptions and department,
 * category and subcategory fields, turns the record's date into a month via getStartOfMonth, and
 * seeds just one amount: Budget for receipts, OnOrder for purchases, Received for receivings. The
 * matching Update overload then adds later records of the same kind into that same amount, and
 * OverUnder compares Received with Budget on each read.
 */
using System;

namespace BackOfficeV1_4.Reports.RetailMetricReports
{
    public class cOTBDataClass
    {
        /// <summary>
        /// Empty row: strings are empty, codes and amounts are zero, and ReceiptDateTime is the
        /// default DateTime (1 January 0001).
        /// </summary>
        public cOTBDataClass()
        {
            ItemNum = 0; ;
            ReceiptDateTime = new DateTime();
            Sku = string.Empty;
            Description = string.Empty;
            Description2 = string.Empty;
            Description3 = string.Empty;
            Description4 = string.Empty;
            this.DepartmentName = string.Empty;
            this.CategoryName = string.Empty;
            this.SubCategoryName = string.Empty;
            this.DepartmentCode = 0;
            this.CategoryCode = string.Empty;
            this.SubCategoryId = 0;
            this.Budget = decimal.Zero;
            this.OnOrder = decimal.Zero;
            this.Received = decimal.Zero;
        }

        /// <summary>
        /// Receipt row from the nullable Model view; each null field falls back to zero or an empty
        /// string.
        /// </summary>
        public cOTBDataClass(Model._viewOTBReceipts pReceipt)
        {
            ItemNum = pReceipt.ItemNum ?? 0;

            // With no SaleDate, ReceiptDateTime is never assigned and stays at the default
            // DateTime.
            if (pReceipt.SaleDate != null)
                ReceiptDateTime = Helper_Classes.cDateTime.getStartOfMonth(((DateTime)pReceipt.SaleDate).AddMonths(1));

            Sku = pReceipt.Sku ?? string.Empty;
            Description = pReceipt.Description ?? string.Empty;
            Description2 = pReceipt.Description2 ?? string.Empty;
            Description3 = pReceipt.Description3 ?? string.Empty;
            Description4 = pReceipt.Description4 ?? string.Empty;
            this.DepartmentName = pReceipt.Department ?? string.Empty;
            this.CategoryName = pReceipt.Category ?? string.Empty;
            this.SubCategoryName = pReceipt.SubCategory ?? string.Empty;
            this.DepartmentCode = pReceipt.DepartmentCode ?? 0;
            this.CategoryCode = pReceipt.CategoryCode ?? string.Empty;
            this.SubCategoryId = pReceipt.SubCategoryId ?? 0;
            // The receipt's extended price seeds Budget; the other two amounts start at zero.
            this.Budget = pReceipt.ExtPrice ?? decimal.Zero;
            this.OnOrder = decimal.Zero;
            this.Received = decimal.Zero;
        }

        /// <summary>
        /// Purchase row: the month comes from CancelDate as it is, with no shift.
        /// </summary>
        public cOTBDataClass(Model._viewOTBPurchasing  pPurchase)
        {
            ItemNum = pPurchase.ItemNum ?? 0;

            if (pPurchase.CancelDate != null)
                ReceiptDateTime = Helper_Classes.cDateTime.getStartOfMonth((DateTime)pPurchase.CancelDate);

            Sku = pPurchase.Sku ?? string.Empty;
            Description = pPurchase.Description ?? string.Empty;
            Description2 = pPurchase.Description2 ?? string.Empty;
            Description3 = pPurchase.Description3 ?? string.Empty;
            Description4 = pPurchase.Description4 ?? string.Empty;
            this.DepartmentName = pPurchase.Department ?? string.Empty;
            this.CategoryName = pPurchase.Category ?? string.Empty;
            this.SubCategoryName = pPurchase.SubCategory ?? string.Empty;
            this.DepartmentCode = pPurchase.DepartmentCode ?? 0;
            this.CategoryCode = pPurchase.CategoryCode ?? string.Empty;
            this.SubCategoryId = pPurchase.SubCategoryId ?? 0;
            this.Budget = decimal.Zero;
            // OnOrder is seeded from Quantity, not from a money field, whereas Budget and Received
            // are filled from ExtPrice and Cost.
            this.OnOrder = pPurchase.Quantity ?? decimal.Zero;
            this.Received = decimal.Zero;
        }

        /// <summary>
        /// Receiving row: the month comes from ReceiveDateTime unshifted, and Received is seeded
        /// from Cost.
        /// </summary>
        public cOTBDataClass(Model._viewOTBReceiving pReceive)
        {
            ItemNum = pReceive.ItemNum ?? 0;

            if (pReceive.ReceiveDateTime != null)
                ReceiptDateTime = Helper_Classes.cDateTime.getStartOfMonth((DateTime)pReceive.ReceiveDateTime);

            Sku = pReceive.Sku ?? string.Empty;
            Description = pReceive.Description ?? string.Empty;
            Description2 = pReceive.Description2 ?? string.Empty;
            Description3 = pReceive.Description3 ?? string.Empty;
            Description4 = pReceive.Description4 ?? string.Empty;
            this.DepartmentName = pReceive.Department ?? string.Empty;
            this.CategoryName = pReceive.Category ?? string.Empty;
            this.SubCategoryName = pReceive.SubCategory ?? string.Empty;
            this.DepartmentCode = pReceive.DepartmentCode ?? 0;
            this.CategoryCode = pReceive.CategoryCode ?? string.Empty;
            this.SubCategoryId = pReceive.SubCategoryId ?? 0;
            this.Budget = decimal.Zero;
            this.OnOrder = decimal.Zero;
            this.Received = pReceive.Cost ?? decimal.Zero;
        }

        /// <summary>
        /// Same mapping as the Model receipt constructor, but ItemNum, DepartmentCode,
        /// SubCategoryId and ExtPrice are copied without null fallbacks.
        /// </summary>
        public cOTBDataClass(Helper_Classes.OTBReceiptsView pReceipt)
        {
            ItemNum = pReceipt.ItemNum;

            // Applies the same one-month shift as the Model receipt constructor.
            if (pReceipt.SaleDate != null)
                ReceiptDateTime = Helper_Classes.cDateTime.getStartOfMonth((DateTime)pReceipt.SaleDate.AddMonths(1));

            Sku = pReceipt.Sku ?? string.Empty;
            Description = pReceipt.Description ?? string.Empty;
            Description2 = pReceipt.Description2 ?? string.Empty;
            Description3 = pReceipt.Description3 ?? string.Empty;
            Description4 = pReceipt.Description4 ?? string.Empty;
            this.DepartmentName = pReceipt.Department ?? string.Empty;
            this.CategoryName = pReceipt.Category ?? string.Empty;
            this.SubCategoryName = pReceipt.SubCategory ?? string.Empty;
            this.DepartmentCode = pReceipt.DepartmentCode;
            this.CategoryCode = pReceipt.CategoryCode ?? string.Empty;
            this.SubCategoryId = pReceipt.SubCategoryId;
            this.Budget = pReceipt.ExtPrice;
            this.OnOrder = decimal.Zero;
            this.Received = decimal.Zero;
        }

        /// <summary>
        /// Purchase row from the Helper_Classes view; the month comes from CancelDate with no
        /// shift.
        /// </summary>
        public cOTBDataClass(Helper_Classes.OTBPurchasingView pPurchase)
        {
            ItemNum = pPurchase.ItemNum;

            if (pPurchase.CancelDate != null)
                ReceiptDateTime = Helper_Classes.cDateTime.getStartOfMonth(pPurchase.CancelDate);

            Sku = pPurchase.Sku ?? string.Empty;
            Description = pPurchase.Description ?? string.Empty;
            Description2 = pPurchase.Description2 ?? string.Empty;
            Description3 = pPurchase.Description3 ?? string.Empty;
            Description4 = pPurchase.Description4 ?? string.Empty;
            this.DepartmentName = pPurchase.Department ?? string.Empty;
            this.CategoryName = pPurchase.Category ?? string.Empty;
            this.SubCategoryName = pPurchase.SubCategory ?? string.Empty;
            this.DepartmentCode = pPurchase.DepartmentCode;
            this.CategoryCode = pPurchase.CategoryCode ?? string.Empty;
            this.SubCategoryId = pPurchase.SubCategoryId;
            this.Budget = decimal.Zero;
            // Quantity needs an explicit cast to decimal here, where the Model overload uses a
            // null fallback instead.
            this.OnOrder = (decimal)pPurchase.Quantity;
            this.Received = decimal.Zero;
        }

        /// <summary>
        /// Receiving row from the Helper_Classes view; Cost is copied straight into Received.
        /// </summary>
        public cOTBDataClass(Helper_Classes.OTBReceivingView pReceive)
        {
            ItemNum = pReceive.ItemNum;

            if (pReceive.ReceiveDateTime != null)
                ReceiptDateTime = Helper_Classes.cDateTime.getStartOfMonth(pReceive.ReceiveDateTime);

            Sku = pReceive.Sku ?? string.Empty;
            Description = pReceive.Description ?? string.Empty;
            Description2 = pReceive.Description2 ?? string.Empty;
            Description3 = pReceive.Description3 ?? string.Empty;
            Description4 = pReceive.Description4 ?? string.Empty;
            this.DepartmentName = pReceive.Department ?? string.Empty;
            this.CategoryName = pReceive.Category ?? string.Empty;
            this.SubCategoryName = pReceive.SubCategory ?? string.Empty;
            this.DepartmentCode = pReceive.DepartmentCode;
            this.CategoryCode = pReceive.CategoryCode ?? string.Empty;
            this.SubCategoryId = pReceive.SubCategoryId;
            this.Budget = decimal.Zero;
            this.OnOrder = decimal.Zero;
            this.Received = pReceive.Cost;
        }

        /// <summary>
        /// Update adds only the amount. The item, hierarchy and month fields stay those of the
        /// record that built the row. For example, a row seeded with Budget 100 that is updated
        /// with ExtPrice 40 ends at 140.
        /// </summary>
        public void Update(Model._viewOTBReceipts pReceipt)
        {
            // A null ExtPrice adds nothing.
            this.Budget += pReceipt.ExtPrice ?? decimal.Zero;
        }

        /// <summary>
        /// Adds a further purchase's Quantity into OnOrder; a null Quantity adds zero.
        /// </summary>
        public void Update(Model._viewOTBPurchasing pPurchase)
        {
            this.OnOrder += pPurchase.Quantity ?? decimal.Zero;
        }

        /// <summary>
        /// Adds a further receiving's Cost into Received; a null Cost adds zero.
        /// </summary>
        public void Update(Model._viewOTBReceiving pReceive)
        {
            this.Received += pReceive.Cost ?? decimal.Zero;
        }

        /// <summary>
        /// The Helper_Classes overloads add the value directly, with no null fallback.
        /// </summary>
        public void Update(Helper_Classes.OTBReceiptsView pReceipt)
        {
            this.Budget += pReceipt.ExtPrice;
        }

        public void Update(Helper_Classes.OTBPurchasingView pPurchase)
        {
            // Quantity is cast to decimal before it is added, as in the matching constructor.
            this.OnOrder += (decimal)pPurchase.Quantity;
        }

        public void Update(Helper_Classes.OTBReceivingView pReceive)
        {
            this.Received += pReceive.Cost;
        }

        /// <summary>
        /// Zero when a Model source had no ItemNum.
        /// </summary>
        public long ItemNum { get; set; }
        /// <summary>
        /// Month bucket set by the constructor from the sale, cancel or receive date.
        /// </summary>
        public DateTime ReceiptDateTime { get; set; }
        public string DepartmentName { get; set; }
        public string CategoryName { get; set; }
        public string SubCategoryName { get; set; }
        /// <summary>
        /// Zero when a Model source had no department code.
        /// </summary>
        public long DepartmentCode { get; set; }
        public string CategoryCode { get; set; }
        public long SubCategoryId { get; set; }
        /// <summary>
        /// Sum of receipt extended prices.
        /// </summary>
        public decimal Budget { get; set; }
        /// <summary>
        /// Sum of purchase quantities.
        /// </summary>
        public decimal OnOrder { get; set; }
        /// <summary>
        /// Sum of receiving costs.
        /// </summary>
        public decimal Received { get; set; }
        /// <summary>
        /// Computed on every read and never stored, and OnOrder plays no part. For example,
        /// Received 1200 with Budget 1000 gives 200, and Received 800 gives -200.
        /// </summary>
        public decimal OverUnder { get { return  this.Received - this.Budget; } }


        /// <summary>
        /// Set to an empty string by every constructor when the source value is null.
        /// </summary>
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }

    }
}

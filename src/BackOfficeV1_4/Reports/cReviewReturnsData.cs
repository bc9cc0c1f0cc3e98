/*
 * One returns-report row, built either from a ReceiptDetail entity or from a ReceiptsView row,
 * with both constructors filling the same fields. The report classes create a row for the first
 * line of a receipt and pass later lines of that receipt to Update, which adds their Quantity and
 * ExtPrice into the row.
 */
using Model;
using System;

namespace BackOfficeV1_4.Reports
{
    public class cReviewReturnsData
    {
        public cReviewReturnsData(ReceiptDetail pData)
        {
            this.StoreName = pData.ReceiptHeader.StoreName;
            // WkstName is filled with the store number, the same value used as the prefix of
            // ReceiptNum.
            this.WkstName = pData.ReceiptHeader.CompanyLocation.StoreNum;
            // Store number "012 " with receipt 345 gives "012-345"; cReviewReturnsReport.RunReport
            // matches rows on this string together with StoreName.
            this.ReceiptNum = pData.ReceiptHeader.CompanyLocation.StoreNum.Trim() + "-" + pData.ReceiptNum;
            this.Description = pData.Description;
            this.SkuNumber = pData.Barcode.Trim();
            this.ReturnDateTime = pData.ReceiptHeader.ReceiptDateTime;
            this.Quantity = pData.Quantity;
            this.ExtPrice = pData.ExtPrice;
            // The report raises this to 1 when it adds the row; Update never changes it.
            this.ReceiptCount = 0;
        }

        public cReviewReturnsData(BackOfficeV1_4.Helper_Classes.ReceiptsView pData)
        {
            this.StoreName = pData.StoreName;
            this.WkstName = pData.StoreNum;
            this.ReceiptNum = pData.StoreNum.Trim() + "-" + pData.ReceiptNum;
            this.Description = pData.RecDesc;
            this.SkuNumber = pData.Barcode.Trim();
            this.ReturnDateTime = pData.ReceiptDateTime;
            this.Quantity = pData.Quantity;
            this.ExtPrice = pData.ExtPrice;
            this.ReceiptCount = 0;
        }
        public void Update(ReceiptDetail pData)
        {
            // Nullable addition: if either Quantity is null the total becomes null and stays null
            // for later updates.
            this.Quantity = this.Quantity + pData.Quantity;
            this.ExtPrice = this.ExtPrice + pData.ExtPrice;
        }

        public void Update(BackOfficeV1_4.Helper_Classes.ReceiptsView pData)
        {
            this.Quantity = this.Quantity + pData.Quantity;
            this.ExtPrice = this.ExtPrice + pData.ExtPrice;
        }

        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public string ReceiptNum { get; set; }
        public string SkuNumber { get; set; }
        public string Description { get; set; }
        public DateTime? ReturnDateTime { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? ExtPrice { get; set; }
        public int ReceiptCount { get; set; }
    }
}

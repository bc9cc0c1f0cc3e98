/*
 * One row of the sale coupon report, built from a receipt line, a receipt header, a sales order
 * header or a sales order line. Each constructor copies the cashier's user name, a receipt label,
 * the coupon's display name, a date and the Id, then works out the discount percent inside a try
 * block and sets DiscPerc to 0 if that throws. The line constructors replace DiscAmt with
 * OrigExtPrice minus ExtPrice, while the header constructors keep the header's ReceiptDiscAmt and
 * divide it by SubTotal.
 */
using Model;
using System;

namespace BackOfficeV1_4.Reports
{
    public class cSaleCouponData
    {
        public cSaleCouponData(ReceiptDetail pData)
        {
            this.CashierName = pData.ReceiptHeader.Employee.UserName;
            this.ReceiptNum = pData.ReceiptHeader.CompanyLocation.StoreNum.Trim() + "-" + pData.ReceiptNum;
            // SaleCouponHeader is dereferenced directly, so a line without a coupon header throws
            // here, before the try block.
            this.SaleCouponName = pData.SaleCouponHeader.DisplayName;
            this.ReceiptDateTime = pData.ReceiptHeader.ReceiptDateTime;
            this.DiscAmt = pData.DiscAmount;
            this.Id = pData.Id;

            try
            {
                // OrigExtPrice 20.00 and ExtPrice 15.00 give a DiscAmt of 5.00, replacing the
                // DiscAmount copied above.
                decimal? sale = BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.OrigExtPrice) - BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.ExtPrice);
                this.DiscAmt = sale;
                // The percent here divides the line's DiscAmount, not the difference just
                // computed: DiscAmount 5.00 over OrigExtPrice 20.00 gives 0.25.
                decimal? dd = BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.DiscAmount) / BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.OrigExtPrice);
                // 0.25 becomes 25.00; a zero divisor or a null quotient (from the cast) throws and
                // lands in the catch.
                this.DiscPerc = Math.Round(((decimal)dd) * 100, 2);
            }
            catch
            {
                // DiscAmt keeps the value from the step above if that step succeeded before the
                // failure.
                this.DiscPerc = 0;
            }
            this.ExtPrice = pData.ExtPrice;
        }

        public cSaleCouponData(ReceiptHeader pData)
        {
            this.CashierName = pData.Employee.UserName;
            this.ReceiptNum = pData.CompanyLocation.StoreNum.Trim() + "-" + pData.ReceiptNum;
            this.SaleCouponName = pData.SaleCouponHeader.DisplayName;
            this.ReceiptDateTime = pData.ReceiptDateTime;
            this.DiscAmt = pData.ReceiptDiscAmt;
            this.Id = pData.Id;

            try
            {
                // ReceiptDiscAmt 3.00 over SubTotal 60.00 gives 0.05, stored as 5.00.
                decimal? dd = BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.ReceiptDiscAmt) / BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.SubTotal);
                this.DiscPerc = Math.Round(((decimal) dd) * 100, 2);
            }
            catch
            {
                this.DiscPerc = 0;
            }
            // For headers the report's ExtPrice is the SubTotal the percent was based on.
            this.ExtPrice = pData.SubTotal;
        }

        public cSaleCouponData(SOHeader pData)
        {
            this.CashierName = pData.Employee.UserName;
            // Sales orders are labelled "SO: " plus the full order number instead of the store and
            // receipt label.
            this.ReceiptNum = "SO: "+pData.SoNumFull;
            this.SaleCouponName = pData.SaleCouponHeader.DisplayName;
            // The order completion date stands in for the receipt date.
            this.ReceiptDateTime = pData.OrderCompleteDate;
            this.DiscAmt = pData.ReceiptDiscAmt;
            this.Id = pData.Id;

            try
            {
                decimal? dd = BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.ReceiptDiscAmt) / BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.SubTotal);
                this.DiscPerc = Math.Round(((decimal) dd) * 100, 2);
            }
            catch
            {
                this.DiscPerc = 0;
            }
            this.ExtPrice = pData.SubTotal;
        }

        public cSaleCouponData(SODetail pData)
        {
            this.CashierName = pData.SOHeader.Employee.UserName;
            this.ReceiptNum = "SO: " + pData.SOHeader.SoNumFull;
            this.SaleCouponName = pData.SaleCouponHeader.DisplayName;
            this.ReceiptDateTime = pData.SOHeader.OrderCompleteDate;
            this.DiscAmt = pData.DiscAmt;
            this.Id = pData.Id;

            try
            {
                decimal? sale = BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.OrigExtPrice) - BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.ExtPrice);
                this.DiscAmt = sale;
                // This constructor divides the recomputed DiscAmt: OrigExtPrice 40.00 and ExtPrice
                // 30.00 give 10.00 and then 25.00 percent.
                decimal? dd = BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(this.DiscAmt) / BackOfficeV1_4.Helper_Classes.cConvert.ToDecimal(pData.OrigExtPrice);
                this.DiscPerc = Math.Round(((decimal) dd) * 100, 2);
            }
            catch
            {
                this.DiscPerc = 0;
            }
            this.ExtPrice = pData.ExtPrice;
        }


        public string CashierName { get; set; }
        public string ReceiptNum { get; set; }
        public string SaleCouponName { get; set; }
        public DateTime? ReceiptDateTime { get; set; }
        public decimal? DiscAmt { get; set; }
        public decimal? DiscPerc { get; set; }
        public decimal? ExtPrice { get; set; }
        public long? Id { get; set; }
    }
}

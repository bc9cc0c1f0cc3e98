/*
 * Flattens receipt lines, receipt headers, sales-order lines and sales-order headers into one row
 * shape for a sale-coupon report. Each constructor copies the cashier, reference number, coupon
 * name, date, discount and extended price. All but the receipt-line constructor derive the
 * discount percentage, rounded to two places. Sales-order references get an "SO: " prefix so they
 * stand apart from receipts.
 */
using System;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    public partial class cSaleCouponReportData
    {
        /// <summary>
        /// Receipt lines already carry their percentage, so nothing is computed here. The cashier
        /// and date come from the owning header.
        /// </summary>
        public cSaleCouponReportData(Model.ReceiptDetail pDetail)
        {
            this.CashierUserName = pDetail.ReceiptHeader.CashierUserName;
            this.ReceiptNumFull = pDetail.ReceiptNumFull;
            this.SaleCouponName = pDetail.SaleCouponName;
            this.ReceiptDateTime = pDetail.ReceiptHeader.ReceiptDateTime;
            this.DiscAmount = pDetail.DiscAmount;
            this.DiscPerc = pDetail.DiscPerc;
            this.ExtPrice = pDetail.ExtPrice;
        }

        public cSaleCouponReportData(Model.ReceiptHeader pDetail)
        {
            this.CashierUserName = pDetail.CashierUserName;
            this.ReceiptNumFull = pDetail.ReceiptNumFull;
            this.SaleCouponName = pDetail.SaleCouponName;
            this.ReceiptDateTime = pDetail.ReceiptDateTime;
            this.DiscAmount = pDetail.ReceiptDiscAmt;
            try
            {
                // The percentage is the receipt discount over the subtotal. For example, 5 off 40
                // gives 0.125, stored as 12.50.
                decimal dDecimal = cConvert.ToDecimal(pDetail.ReceiptDiscAmt) / cConvert.ToDecimal(pDetail.SubTotal);
                this.DiscPerc = Math.Round((dDecimal * 100), 2);
            }
            catch
            {
                // A zero subtotal makes the decimal division throw, so the row gets a zero
                // percentage instead of failing.
                this.DiscPerc = 0;
            }
            this.ExtPrice = pDetail.SubTotal;
        }

        public cSaleCouponReportData(Model.SODetail pDetail)
        {
            this.CashierUserName = pDetail.SOHeader.CashierUsername;
            this.ReceiptNumFull = "SO: " + pDetail.SOHeader.SoNumFull;
            this.SaleCouponName = pDetail.SaleCouponHeader.DisplayName;
            this.ReceiptDateTime = pDetail.SOHeader.OrderCompleteDate;
            this.DiscAmount =  pDetail.DiscAmt;
            try
            {
                // The discount is recomputed as the original minus the final extended price. For
                // example, 50 - 40 = 10, which gives 20.00 percent. If this throws, DiscAmount
                // keeps DiscAmt.
                decimal dDiscAmount = cConvert.ToDecimal(pDetail.OrigExtPrice) - cConvert.ToDecimal(pDetail.ExtPrice);
                this.DiscAmount = dDiscAmount;
                decimal dDecimal = cConvert.ToDecimal(this.DiscAmount) / cConvert.ToDecimal(pDetail.OrigExtPrice);
                this.DiscPerc = Math.Round((dDecimal * 100), 2);
            }
            catch
            {
                this.DiscPerc = 0;
            }
            this.ExtPrice = pDetail.ExtPrice;
        }

        public cSaleCouponReportData(Model.SOHeader pDetail)
        {
            this.CashierUserName = pDetail.CashierUsername;
            this.ReceiptNumFull = "SO: " + pDetail.SoNumFull;
            this.SaleCouponName = pDetail.SaleCouponHeader.DisplayName;
            this.ReceiptDateTime = pDetail.OrderCompleteDate;
            this.DiscAmount = pDetail.ReceiptDiscAmt;
            try
            {
                // This is the same subtotal-based percentage used for receipt headers.
                decimal dDecimal = cConvert.ToDecimal(pDetail.ReceiptDiscAmt) / cConvert.ToDecimal(pDetail.SubTotal);
                this.DiscPerc = Math.Round((dDecimal * 100), 2);
            }
            catch
            {
                this.DiscPerc = 0;
            }
            this.ExtPrice = pDetail.SubTotal;
        }

        public string CashierUserName { get; set; }
        public string ReceiptNumFull { get; set; }
        public string SaleCouponName { get; set; }
        public DateTime? ReceiptDateTime { get; set; }
        public decimal? DiscAmount { get; set; }
        public decimal? DiscPerc { get; set; }
        public decimal? ExtPrice { get; set; }
    }
}

/*
 * Fills a two-page shift-close report from one Zout record and a list of receipt charges.
 * SetDataSourceAndBindings makes the charge list the report's DataSource. It then writes header,
 * tender, tax, cash-count, card and deposit figures into labels, reading missing amounts as zero
 * through cConvert, and binds the charge rows grouped by card type. SetCheckDetails attaches a
 * check subreport built from receipt tenders, or hides its footer when there are none. Dispose
 * releases the designer components before the base report.
 */
using System;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports.SalesReports
{
    public partial class xrZoutEps : DevExpress.XtraReports.UI.XtraReport
    {

        public void SetDataSourceAndBindings(Zout aZout, EntityList<ReceiptCharge> pReceiptCharge)
        {
            DataSource = pReceiptCharge;
            // With no charges there is nothing to group or list, so the detail band, the card-type
            // header and footer, and both page labels are hidden; the summary labels below are
            // still filled.
            if (pReceiptCharge.Count == 0)
            {
                this.Detail.Visible = false;
                this.GroupHeader1.Visible = false;
                this.GroupFooter1.Visible = false;
                xlPage1.Visible = false;
                xlPage2.Visible = false;
            }

            mCompanyName.Text = aZout.CompanyInfo.CompanyName;
            mAddress1Label.Text = aZout.CompanyLocation.InvGroup.Addresses.Address1;
            var cityStateZip = aZout.CompanyLocation.InvGroup.Addresses.City;
			cityStateZip += ", " + aZout.CompanyLocation.InvGroup.Addresses.State;
			cityStateZip += " " + aZout.CompanyLocation.InvGroup.Addresses.Zip;
            mCityStateZipLabel.Text = cityStateZip;
            mPhoneLabel.Text = aZout.CompanyLocation.Phone;
            mStoreName.Text = aZout.CompanyLocation.StoreNum;
            // The employee is shown by numeric id, not by name.
            xlEmployeeName.Text = aZout.EmployeeId.ToString();

            var runAtText = "Run at: ";
            if (aZout.TimeStamp != null)
                runAtText += aZout.TimeStamp.ToString();
            else
                xTimeSpan.Visible = false;
            xTimeSpan.Text = runAtText;


            //page 2
            mCompanyName2.Text = aZout.CompanyInfo.CompanyName;
            mAddress1Label2.Text = aZout.CompanyLocation.InvGroup.Addresses.Address1;
            mCityStateZipLabel2.Text = cityStateZip;
            mPhoneLabel2.Text = aZout.CompanyLocation.Phone;
            mStoreName2.Text = aZout.CompanyLocation.StoreNum;
            xlEmployeeName2.Text = aZout.EmployeeId.ToString();
            xTimeSpan2.Text = runAtText;

            xDrawer.Text = aZout.DrawerOpenAmount.ToString();
            // cConvert.ToDecimal handles a null total, so a tender with no stored total
            // counts as zero.
            decimal cashAmount = cConvert.ToDecimal(aZout.CashTotal);
            decimal shiftSales = cConvert.ToDecimal(aZout.CashTotal);
            shiftSales += cConvert.ToDecimal(aZout.CreditCardTotal) + cConvert.ToDecimal(aZout.CheckTotal) + cConvert.ToDecimal(aZout.GiftCardTotal);
            shiftSales += cConvert.ToDecimal(aZout.StoreCredit) + cConvert.ToDecimal(aZout.ArChargeTotal);
            shiftSales += cConvert.ToDecimal(aZout.CustomTender);
            // tenderTotalSans starts as the sum of every tender and is reduced only by the cutoff
            // case below.
            decimal tenderTotalSans = shiftSales;
            var changeCutoff = new DateTime(2011, 12, 28);
            // For records stamped before the cutoff whose tenders exceed receipts, the drawer
            // opening amount is taken out of both cash and the tender total. Example: cash 600,
            // other tenders 400, receipts 900, drawer open 100 gives shiftSales 1000 > 900, so
            // cash shows 500 and the tender total shows 900.
            if (aZout.TimeStamp < changeCutoff)
                if (shiftSales > aZout.ReceiptsTotal)
                {
                    cashAmount -= cConvert.ToDecimal(aZout.DrawerOpenAmount);
                    tenderTotalSans -= cConvert.ToDecimal(aZout.DrawerOpenAmount);
                }
            xCashTotal.Text = cashAmount.ToString();
            xCCTotal.Text = aZout.CreditCardTotal.ToString();
            xCheckTotal.Text = aZout.CheckTotal.ToString();
            xGCTotal.Text = aZout.GiftCardTotal.ToString();
            xStoreCredit.Text = aZout.StoreCredit.ToString();
            xArCredit.Text = aZout.ArChargeTotal.ToString();
            xlCustomTender.Text = aZout.CustomTender.ToString();
            xTenderTotal.Text = tenderTotalSans.ToString();

            xRefundSum.Text = aZout.ReturnTotal.ToString();
            if (aZout.TaxTotal != null)
            {
                // With tax present, net is receipts minus tax, e.g. 1000.00 - 70.00 = 930.00;
                // without tax, tax shows 0 and net equals receipts.
                decimal net = aZout.ReceiptsTotal.Value - aZout.TaxTotal.Value;
                xTaxSum.Text = aZout.TaxTotal.ToString();
                xNet.Text = net.ToString();
            }
            else
            {
                decimal noTax = 0;
                xTaxSum.Text = noTax.ToString();
                xNet.Text = aZout.ReceiptsTotal.ToString();
            }
            xSalesTotal.Text = aZout.ReceiptsTotal.ToString();

            xReceiptCount.Text = aZout.ReceiptCount.ToString();
            decimal avg = 0;
            try
            {
                avg = aZout.ReceiptsTotal.Value / (decimal)aZout.ReceiptCount.Value;
            }
            catch { }
            avg = Decimal.Round(avg, 2);
            xReceiptAvg.Text = avg.ToString();

            xReturnCount.Text = aZout.ReturnCount.ToString();


            xOneCount.Text = aZout.OneDollarCount.ToString();
            xFiveCount.Text = aZout.FiveDollarCount.ToString();
            xTenCount.Text = aZout.TenDollarCount.ToString();
            xTwentyCount.Text = aZout.TwentyDollarCount.ToString();
            xFiftyCount.Text = aZout.FiftyDollarCount.ToString();
            xHundredCount.Text = aZout.OneHundredDollarCount.ToString();
            xOneCentCount.Text = aZout.OneCentCount.ToString();
            xFiveCentCount.Text = aZout.FiveCentCount.ToString();
            xTenCentCount.Text = aZout.TenCentCount.ToString();
            xTwentyfiveCount.Text = aZout.TwentyFiveCentCount.ToString();
            xOtherCount.Text = aZout.OtherDenomCount.ToString();

            // Each count is multiplied by its face value, e.g. 7 fives give 35.00 and 3 quarters
            // give 0.75; null counts become zero.
            decimal oneAmount = (cConvert.ToDecimal(aZout.OneDollarCount) * 1);
            decimal fiveAmount = (cConvert.ToDecimal(aZout.FiveDollarCount) * 5);
            decimal tenAmount = (cConvert.ToDecimal(aZout.TenDollarCount) * 10);
            decimal twentyAmount = (cConvert.ToDecimal(aZout.TwentyDollarCount) * 20);
            decimal fiftyAmount = (cConvert.ToDecimal(aZout.FiftyDollarCount) * 50);
            decimal hundredAmount = (cConvert.ToDecimal(aZout.OneHundredDollarCount) * 100);
            decimal oneCentAmount = (cConvert.ToDecimal(aZout.OneCentCount) * cConvert.ToDecimal(.01));
            decimal fiveCentAmount = (cConvert.ToDecimal(aZout.FiveCentCount) * cConvert.ToDecimal(.05));
            decimal tenCentAmount = (cConvert.ToDecimal(aZout.TenCentCount) * cConvert.ToDecimal(.10));
            decimal twentyfiveCentAmount = (cConvert.ToDecimal(aZout.TwentyFiveCentCount) * cConvert.ToDecimal(.25));
            // The other-denomination value is added to the total as it stands, with no multiplier,
            // and has no amount label of its own.
            decimal otherAmount = cConvert.ToDecimal(aZout.OtherDenomCount);
            decimal total = oneAmount + fiveAmount + tenAmount + twentyAmount + fiftyAmount + hundredAmount;
            total += oneCentAmount + fiveCentAmount + tenCentAmount + twentyfiveCentAmount;
            total += otherAmount;

            xOneAmount.Text = oneAmount.ToString("0.00");
            xFiveAmount.Text = fiveAmount.ToString("0.00");
            xTenAmount.Text = tenAmount.ToString("0.00");
            xTwentyAmount.Text = twentyAmount.ToString("0.00");
            xFiftyAmount.Text = fiftyAmount.ToString("0.00");
            xHundredAmount.Text = hundredAmount.ToString("0.00");
            xOneCentAmount.Text = oneCentAmount.ToString("0.00");
            xFiveCentAmount.Text = fiveCentAmount.ToString("0.00");
            xTenCentAmount.Text = tenCentAmount.ToString("0.00");
            xTwentyFiveCentAmount.Text = twentyfiveCentAmount.ToString("0.00");
            xTotalCounted.Text = total.ToString("0.00");

            decimal shortAmount = aZout.CashDiscrepency;
            shortAmount -= cConvert.ToDecimal(aZout.DrawerOpenAmount);
            xOverShort.Text = shortAmount.ToString();

            xVisaTotal.Text = aZout.VisaTotal.ToString();
            xDiscoverTotal.Text = aZout.DiscoverTotal.ToString();
            xAmexTotal.Text = aZout.AmexTotal.ToString();
            xMasterCardTotal.Text = aZout.MasterTotal.ToString();
            xCreditOtherTotal.Text = aZout.CreditOtherTotal.ToString();

            // The card total is rebuilt from the five brand totals rather than taken from
            // CreditCardTotal, so the two labels can differ if the stored figures disagree.
            decimal creditTotal = cConvert.ToDecimal(aZout.VisaTotal) + cConvert.ToDecimal(aZout.DiscoverTotal) +
                cConvert.ToDecimal(aZout.AmexTotal) + cConvert.ToDecimal(aZout.MasterTotal) +
                cConvert.ToDecimal(aZout.CreditOtherTotal);
            xCreditTotal.Text = creditTotal.ToString();

            // This page-2 cash figure starts from the raw cash total, not from the cutoff-adjusted
            // cashAmount, and adds the drawer opening back. Cash 500 with opening 100 shows 600.
            decimal cashTotal = cConvert.ToDecimal(aZout.CashTotal);
            cashTotal += cConvert.ToDecimal(aZout.DrawerOpenAmount);

            xCashTotal2.Text = cashTotal.ToString();
            xPaidIn.Text = aZout.PaidIn.ToString();
            xPaidOut.Text = aZout.PaidOut.ToString();
            xCashDrop.Text = aZout.CashDrop.ToString();

            // The carry-over is shown negated, e.g. 100 carried over prints as -100, matching its
            // subtraction in the deposit.
            decimal drawerCarry = decimal.Zero - cConvert.ToDecimal(aZout.DrawerCarryOverAmount);
            xDrawerCarry.Text = drawerCarry.ToString();

            xOverShort2.Text = xOverShort.Text;
            // Deposit = cash + paid in + paid out + cash drop + discrepancy - carry-over. For
            // example, 500 + 20 + (-10) + 0 + (-5) - 100 = 405; paid-out and drop are added as
            // stored, so their sign comes from the record.
            decimal deposit = cConvert.ToDecimal(aZout.CashTotal) + cConvert.ToDecimal(aZout.PaidIn);
            deposit += cConvert.ToDecimal(aZout.PaidOut) + cConvert.ToDecimal(aZout.CashDrop);
            deposit += aZout.CashDiscrepency;
            deposit -= cConvert.ToDecimal(aZout.DrawerCarryOverAmount);

            xDeposit.Text = deposit.ToString();

            xVoidCount.Text = aZout.VoidCount.ToString();
            xVoidTotal.Text = aZout.VoidTotal.ToString();
            xlUnitsSold.Text = aZout.UnitsSold.ToString();
            // Both per-unit averages are rounded to two decimal places before display.
            xlUnitsPerRec.Text = decimal.Round(aZout.AvgUnitsSold, 2).ToString();
            xlPricePerUnit.Text = decimal.Round(aZout.AvgPricePerUnit, 2).ToString();

            #region set databinding expressions

            GroupField gf1 = new GroupField("CardType");
            GroupHeader1.GroupFields.Add(gf1);

            xlDateTime.DataBindings.Add("Text", DataSource, "TimeStamp");
            xlCardType.DataBindings.Add("Text", DataSource, "CardType");
            xlCardTypeGH1.DataBindings.Add("Text", DataSource, "CardType");
            xlCardNum.DataBindings.Add("Text", DataSource, "MaskedCardNumber");
            xlAmount.DataBindings.Add("Text", DataSource, "Amount");
            xlAmountGF1.DataBindings.Add("Text", DataSource, "Amount");

            #endregion
        }

        /// <summary>
        /// The subreport is only built when there is at least one tender. CreateDocument runs after
        /// ReportSource is set, so the check pages are generated before this report renders; an
        /// empty list just hides GroupFooter2.
        /// </summary>
        public void SetCheckDetails(EntityList<ReceiptTender> pTenders)
        {
            if (pTenders.Count > 0)
            {
                subCheck = new xrZoutSubCheck();
                subCheck.SetDataSourceAndBindings(pTenders);

                this.xrSubreport1.ReportSource = subCheck;
                subCheck.CreateDocument();
                this.GroupFooter2.Visible = true;
            }
            else
                this.GroupFooter2.Visible = false;
        }

        /// <summary>
        /// Designer components are disposed only on an explicit dispose, not on finalization, and
        /// the base report is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds and prints one register shift's Z-out from a Zout entity and two queries. PrintReport
 * fetches the workstation's card charges and check tenders for the shift window. It then fills the
 * report in a fixed order: SetDataSourceAndBindings draws the summary as hand-placed labels in the
 * report header and binds the charges to the grouped bands, and SetCheckDetails draws the checks
 * as labels in the report footer. HeaderLine, CountLine and Column share a running y position that
 * switches between a left and a right column, and each band's height is set from those positions
 * once its part is done.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The printed Z-out of one register shift (Z-out screen, "Reprint"): store, workstation,
    /// employee and shift at the top; the tenders taken, the sales, the cash counted by
    /// denomination, the card totals and the cash to deposit; then the shift's card charges by card
    /// type (with a total per type) and the checks taken.
    /// </summary>
    public class xrZoutEps : XtraReport
    {
        /// <summary>
        /// The group header, detail and group footer repeat for the card charges and are hidden
        /// when there are none. The report header and footer carry only labels placed by code.
        /// </summary>
        private ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private GroupHeaderBand GroupHeader1 = new GroupHeaderBand();
        private DetailBand Detail = new DetailBand();
        private GroupFooterBand GroupFooter1 = new GroupFooterBand();
        private ReportFooterBand ReportFooter = new ReportFooterBand();
        /// <summary>
        /// Labels of the card charge bands. Their text comes from data bindings, which are added
        /// only when charges exist.
        /// </summary>
        private XRLabel xlCardTypeGH1, xlDateTime, xlCardType, xlCardNum, xlAmount, xlAmountGF1;
        /// <summary>
        /// Y position of the next report-header line. It starts at 0, and its final value becomes
        /// the header band's height.
        /// </summary>
        private float mHeaderY;
        /// <summary>
        /// Y position of the next report-footer line. A value of 0 means nothing has been printed
        /// there yet.
        /// </summary>
        private float mFooterY;
        /// <summary>The summary prints in two columns; each keeps its own line position.</summary>
        private float mColumnX;
        /// <summary>
        /// Where the left and right columns go on next. Column sets each one to that column's
        /// bottom plus an 8-unit gap when it leaves the column.
        /// </summary>
        private float mLeftY, mRightY;

        public xrZoutEps()
        {
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            // Card lines use columns at x 0, 170, 300 and 450, with the amount ending at 550. The
            // group header and footer reuse x 0 and 450, so each per-type total sits under the
            // amounts.
            xlCardTypeGH1 = Label(GroupHeader1, 0F, 2F, 300F, null, true);
            GroupHeader1.HeightF = 22F;
            xlDateTime = Label(Detail, 0F, 0F, 170F, null);
            xlCardType = Label(Detail, 170F, 0F, 130F, null);
            xlCardNum = Label(Detail, 300F, 0F, 150F, null);
            xlAmount = Label(Detail, 450F, 0F, 100F, null, false, TextAlignment.TopRight);
            Detail.HeightF = 18F;
            xlAmountGF1 = Label(GroupFooter1, 450F, 0F, 100F, null, true, TextAlignment.TopRight);
            GroupFooter1.HeightF = 24F;
            // The footer stays zero high, and so shows nothing, unless SetCheckDetails adds check
            // lines and sets its height.
            ReportFooter.HeightF = 0F;
            this.Bands.AddRange(new Band[] { ReportHeader, GroupHeader1, Detail, GroupFooter1, ReportFooter });
        }

        /// <summary>
        /// Prints the Z-out again on the default printer: its totals, the card charges of its
        /// workstation during the shift (by card type) and the checks taken in that time.
        /// </summary>
        public static void PrintReport(PersistenceManager pPersMgr, Zout pZout)
        {
            // Both queries use the same persistence manager and the same shift window. The report
            // is built in full before Print sends it out, with no preview.
            xrZoutEps report = new xrZoutEps();
            report.SetDataSourceAndBindings(pZout, GetCharges(pPersMgr, pZout));
            report.SetCheckDetails(GetChecks(pPersMgr, pZout));
            report.Print();
        }

        /// <summary>The card charges of the Z-out's workstation from the shift's start to its close, by card type and time.</summary>
        public static EntityList<ReceiptCharge> GetCharges(PersistenceManager pPersMgr, Zout pZout)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptCharge));
            // Charges are matched on the Z-out's location id and a time stamp inside the shift,
            // not on the Z-out record itself.
            query.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pZout.LocationId);
            query.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.Between, ShiftStart(pZout), ShiftEnd(pZout));
            // Card type comes first, then time. The group header breaks on CardType, so rows of
            // one type must be adjacent, and within a type they print in time order.
            query.AddOrderBy(ReceiptChargeDataRow.CardTypeEntityColumn);
            query.AddOrderBy(ReceiptChargeDataRow.TimeStampEntityColumn);
            EntityList<ReceiptCharge> charges = new EntityList<ReceiptCharge>();
            // The query result is copied into a new EntityList, and that list is what callers get.
            charges.ReplaceRange(pPersMgr.GetEntities<ReceiptCharge>(query));
            return charges;
        }

        /// <summary>The check tenders of the Z-out's workstation during the shift.</summary>
        public static EntityList<ReceiptTender> GetChecks(PersistenceManager pPersMgr, Zout pZout)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pZout.LocationId);
            // Only tenders whose type equals "Check" are taken. No order is set, so checks print
            // in the order the query returns them.
            query.AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Check");
            query.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, ShiftStart(pZout), ShiftEnd(pZout));
            EntityList<ReceiptTender> checks = new EntityList<ReceiptTender>();
            checks.ReplaceRange(pPersMgr.GetEntities<ReceiptTender>(query));
            return checks;
        }

        /// <summary>A shift with no start time runs from the earliest date; one not closed yet runs to now.</summary>
        public static DateTime ShiftStart(Zout pZout) { return pZout.StartTime ?? DateTime.MinValue; }
        /// <summary>
        /// DateTime.Now is read on each call, so for an open shift GetCharges and GetChecks each
        /// use their own end instant.
        /// </summary>
        public static DateTime ShiftEnd(Zout pZout) { return pZout.TimeStamp ?? DateTime.Now; }

        public void SetDataSourceAndBindings(Zout aZout, EntityList<ReceiptCharge> pReceiptCharge)
        {
            // The display name combines the workstation with the close time, turned into text by
            // cConvert.ToString.
            DisplayName = "Z-out " + aZout.WorkStation + " " + cConvert.ToString(aZout.TimeStamp);
            // The charge list itself is the data source, and the bindings further down refer to it
            // by field name.
            DataSource = pReceiptCharge;
            // With no card charges only the summary prints.
            if (pReceiptCharge.Count == 0)
            {
                GroupHeader1.Visible = false;
                Detail.Visible = false;
                GroupFooter1.Visible = false;
            }

            HeaderLine(cCompany.CompanyName, null, true);
            HeaderLine("Z-out", null, true);
            HeaderLine("Store:", aZout.InvGroupName);
            HeaderLine("Workstation:", aZout.WorkStation);
            HeaderLine("Employee:", aZout.EmployeeName);
            HeaderLine("Start:", cConvert.ToString(aZout.StartTime));
            HeaderLine("Run at:", cConvert.ToString(aZout.TimeStamp));
            // An 8-unit gap follows the top block. Seven 17-high lines end at 119, so both summary
            // columns start at y 127.
            mHeaderY += 8F;
            // Both columns start at the same height. From here on, Column keeps each column's own
            // position.
            mLeftY = mRightY = mHeaderY;

            // Tenders taken.
            Column(0F);
            // Nullable totals go through cConvert.ToDecimal, while StoreCredit and ArChargeTotal
            // are added directly. For example, cash 100.00, cards 250.50, checks 20.00 and nothing
            // else give 370.50.
            decimal tenderTotal = cConvert.ToDecimal(aZout.CashTotal) + cConvert.ToDecimal(aZout.CreditCardTotal)
                + cConvert.ToDecimal(aZout.CheckTotal) + cConvert.ToDecimal(aZout.GiftCardTotal)
                + aZout.StoreCredit + aZout.ArChargeTotal + cConvert.ToDecimal(aZout.CustomTender);
            HeaderLine("Tenders", null, true);
            HeaderLine("Cash:", Money(aZout.CashTotal));
            HeaderLine("Credit Cards:", Money(aZout.CreditCardTotal));
            HeaderLine("Checks:", Money(aZout.CheckTotal));
            HeaderLine("Gift Cards:", Money(aZout.GiftCardTotal));
            HeaderLine("Store Credit:", Money(aZout.StoreCredit));
            HeaderLine("Ar Credit:", Money(aZout.ArChargeTotal));
            HeaderLine("Custom Tenders:", Money(aZout.CustomTender));
            HeaderLine("Total Tenders:", Money(tenderTotal), true);
            mHeaderY += 8F;

            // Sales: net is the receipts less tax.
            decimal receipts = cConvert.ToDecimal(aZout.ReceiptsTotal);
            decimal tax = cConvert.ToDecimal(aZout.TaxTotal);
            long receiptCount = aZout.ReceiptCount ?? 0;
            // A shift with no receipts prints an average of 0 instead of dividing by zero.
            // Otherwise decimal.Round rounds half to even: 1000.00 over 3 receipts gives 333.33,
            // and an exact 12.125 gives 12.12.
            decimal avg = receiptCount == 0 ? 0m : decimal.Round(receipts / receiptCount, 2);
            HeaderLine("Sales", null, true);
            // Net is worked out here, not stored. Receipts of 1080.00 with 80.00 tax print a net
            // of 1000.00.
            HeaderLine("Net:", Money(receipts - tax));
            HeaderLine("Tax:", Money(tax));
            HeaderLine("Sales Total:", Money(receipts), true);
            HeaderLine("Refunds:", Money(aZout.ReturnTotal));
            HeaderLine("Receipts:", cConvert.ToString(receiptCount));
            HeaderLine("Avg $/Rec:", Money(avg));
            HeaderLine("Returns:", cConvert.ToString(aZout.ReturnCount));
            HeaderLine("Voids:", cConvert.ToString(aZout.VoidCount) + " / " + Money(aZout.VoidTotal));
            HeaderLine("Units Sold:", cConvert.ToString(aZout.UnitsSold));
            // Both ratios are rounded to two places before printing.
            HeaderLine("Units/Rec:", decimal.Round(aZout.AvgUnitsSold, 2).ToString());
            HeaderLine("$/Unit:", Money(decimal.Round(aZout.AvgPricePerUnit, 2)));
            // Leaves the left column after Sales, which has 12 lines ending at 492, so mLeftY
            // becomes 500. The report resumes in the right column at 127.
            Column(360F);

            // Cash counted: bills and coins at face value; other denominations hold an amount.
            HeaderLine("Cash Count", null, true);
            decimal counted = 0m;
            // Each count line adds its count times the face value to the counted total. For
            // example, 7 twenties add 140.00 and 37 pennies add 0.37.
            counted += CountLine("Ones:", aZout.OneDollarCount, 1m);
            counted += CountLine("Fives:", aZout.FiveDollarCount, 5m);
            counted += CountLine("Tens:", aZout.TenDollarCount, 10m);
            counted += CountLine("Twenties:", aZout.TwentyDollarCount, 20m);
            counted += CountLine("Fifties:", aZout.FiftyDollarCount, 50m);
            counted += CountLine("Hundreds:", aZout.OneHundredDollarCount, 100m);
            counted += CountLine("Pennies:", aZout.OneCentCount, 0.01m);
            counted += CountLine("Nickels:", aZout.FiveCentCount, 0.05m);
            counted += CountLine("Dimes:", aZout.TenCentCount, 0.10m);
            counted += CountLine("Quarters:", aZout.TwentyFiveCentCount, 0.25m);
            // Other denominations are stored as an amount rather than a count, so the value is
            // added as it is and no count is printed.
            decimal other = cConvert.ToDecimal(aZout.OtherDenomCount);
            HeaderLine("Other:", Money(other));
            counted += other;
            HeaderLine("Total Counted:", Money(counted), true);
            // Over/short is the stored discrepancy less the opening drawer.
            decimal overShort = aZout.CashDiscrepency - aZout.DrawerOpenAmount;
            // A stored discrepancy of 105.00 with a 100.00 opening drawer prints 5.00.
            HeaderLine("Over/Short:", Money(overShort), true);

            // Cards.
            Column(0F);
            // The credit total is summed here from the five brand totals instead of being read
            // from CreditCardTotal.
            decimal creditTotal = aZout.VisaTotal + aZout.MasterTotal + aZout.DiscoverTotal + aZout.AmexTotal + aZout.CreditOtherTotal;
            HeaderLine("Credit Cards", null, true);
            HeaderLine("Visa:", Money(aZout.VisaTotal));
            HeaderLine("MasterCard:", Money(aZout.MasterTotal));
            HeaderLine("Discover:", Money(aZout.DiscoverTotal));
            HeaderLine("Amex:", Money(aZout.AmexTotal));
            HeaderLine("Other:", Money(aZout.CreditOtherTotal));
            HeaderLine("Credit Total:", Money(creditTotal), true);
            // Returns to the right column at 373, below the cash count. The 7 card lines ended at
            // 619, so mLeftY becomes 627.
            Column(360F);

            // Deposit: cash plus the till adjustments as stored (paid out and drops are negative)
            // plus the discrepancy, less what is carried over in the drawer.
            decimal deposit = cConvert.ToDecimal(aZout.CashTotal) + cConvert.ToDecimal(aZout.PaidIn)
                + cConvert.ToDecimal(aZout.PaidOut) + cConvert.ToDecimal(aZout.CashDrop)
                + aZout.CashDiscrepency - aZout.DrawerCarryOverAmount;
            // For example, cash 500.00, paid in 20.00, paid out -30.00, cash drop -200.00,
            // discrepancy 5.00 and 100.00 carried over give a deposit of 195.00.
            HeaderLine("Deposit", null, true);
            HeaderLine("Drawer Open:", Money(aZout.DrawerOpenAmount));
            // This figure is shown for reference only and is not part of the deposit sum.
            HeaderLine("Cash + Drawer:", Money(cConvert.ToDecimal(aZout.CashTotal) + aZout.DrawerOpenAmount));
            HeaderLine("Paid In:", Money(aZout.PaidIn));
            HeaderLine("Paid Out:", Money(aZout.PaidOut));
            HeaderLine("Cash Drop:", Money(aZout.CashDrop));
            HeaderLine("Till Adjust:", Money(aZout.TillAdjustAmount));
            // The carry-over is printed negated, so 100.00 carried over shows as -100.00, the sign
            // it has in the deposit sum.
            HeaderLine("Carry Over:", Money(decimal.Zero - aZout.DrawerCarryOverAmount));
            HeaderLine("Over/Short:", Money(overShort));
            HeaderLine("Deposits:", Money(deposit), true);
            Column(0F);
            // The report continues below the taller column. The 10 deposit lines end at 543, so
            // mRightY is 551; with mLeftY at 627, the header goes on at 627.
            mHeaderY = Math.Max(mLeftY, mRightY);

            if (pReceiptCharge.Count > 0)
            {
                HeaderLine("Card Charges", null, true);
                // Charges are grouped by card type, so they must come ordered by it (GetCharges does).
                GroupHeader1.GroupFields.Add(new GroupField("CardType"));
                // The group header shows the card type once per group, and the detail line repeats
                // it on every row.
                xlCardTypeGH1.DataBindings.Add("Text", DataSource, "CardType");
                xlDateTime.DataBindings.Add("Text", DataSource, "TimeStamp");
                xlCardType.DataBindings.Add("Text", DataSource, "CardType");
                xlCardNum.DataBindings.Add("Text", DataSource, "MaskedCardNumber");
                xlAmount.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
                xlAmountGF1.DataBindings.Add("Text", DataSource, "Amount");
                // The footer label binds Amount and sums it per CardType group, starting again at
                // each new group, in the same 0.00 format as the lines.
                xlAmountGF1.Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Sum, "{0:0.00}");
            }
            // The header band is sized to the last line's position: 627 in the trace above, or 644
            // with the Card Charges heading.
            ReportHeader.HeightF = mHeaderY;
        }

        /// <summary>The checks taken during the shift, one line each, after the card charges; nothing when there are none.</summary>
        public void SetCheckDetails(EntityList<ReceiptTender> pTenders)
        {
            // A null or empty list leaves the footer zero high, so no Checks section appears.
            if (pTenders == null || pTenders.Count == 0) return;
            FooterLine("Checks", null, null, true);
            decimal total = 0m;
            // Each line's amount and the running total come from the same conversion of Amount, so
            // the printed total matches the lines. For example, 25.00 and 40.50 give 65.50.
            foreach (ReceiptTender check in pTenders)
            {
                FooterLine("Receipt " + cConvert.ToString(check.ReceiptNum), "Check #" + check.CheckNumber, Money(check.Amount));
                total += cConvert.ToDecimal(check.Amount);
            }
            FooterLine("Check Total:", null, Money(total), true);
            // With two checks, the heading sits at 10, the lines at 27 and 44 and the total at 61,
            // so the footer is 78 high.
            ReportFooter.HeightF = mFooterY;
        }

        /// <summary>Goes on in the column at pX (0 left, 360 right), below what that column holds.</summary>
        private void Column(float pX)
        {
            // Asking for the current column changes nothing, so repeated calls have no effect.
            if (pX == mColumnX) return;
            // Saves where the column being left ends, plus the 8-unit gap. Only an x of 0 counts
            // as the left column; any other x is treated as the right one.
            if (mColumnX == 0F) mLeftY = mHeaderY + 8F; else mRightY = mHeaderY + 8F;
            mColumnX = pX;
            // Resumes the target column where it was last left, or at the shared start if it has
            // not been used yet.
            mHeaderY = pX == 0F ? mLeftY : mRightY;
        }

        private static string Money(object pValue)
        {
            // Converts the value through cConvert.ToDecimal and formats it with two decimals and
            // no currency sign, using the current culture's decimal separator.
            return cConvert.ToDecimal(pValue).ToString("0.00");
        }

        private decimal CountLine(string pCaption, string pCount, decimal pFaceValue)
        {
            // The count arrives as a string and is converted before it is multiplied by the face
            // value.
            decimal amount = cConvert.ToDecimal(pCount) * pFaceValue;
            // The raw count prints right-aligned in a 60-wide box from 150 to 210 into the column,
            // between the caption and the amount. It does not move the line position.
            Label(ReportHeader, mColumnX + 150F, mHeaderY, 60F, cConvert.ToString(pCount), false, TextAlignment.TopRight);
            HeaderLine(pCaption, amount.ToString("0.00"));
            return amount;
        }

        private void HeaderLine(string pCaption, string pValue, bool pBold = false)
        {
            // The caption takes the first 150 units of the column. The value is right-aligned in a
            // 100-wide box starting at 210, so it ends 310 from the column's x, at 670 in the
            // right column.
            Label(ReportHeader, mColumnX, mHeaderY, 150F, pCaption, pBold);
            // A null value gives a caption-only line, which is how the bold section headings are
            // made.
            if (pValue != null) Label(ReportHeader, mColumnX + 210F, mHeaderY, 100F, pValue, pBold, TextAlignment.TopRight);
            // Each line moves the position down by 17, the height of a label.
            mHeaderY += 17F;
        }

        private void FooterLine(string pFirst, string pSecond, string pAmount, bool pBold = false)
        {
            // The first footer line starts 10 down, and later lines continue from the running
            // position.
            if (mFooterY == 0F) mFooterY = 10F;
            // The footer columns at 0, 170 and 450 match the card detail's x positions, so the
            // check amounts line up under the charge amounts.
            Label(ReportFooter, 0F, mFooterY, 170F, pFirst, pBold);
            if (pSecond != null) Label(ReportFooter, 170F, mFooterY, 280F, pSecond, pBold);
            if (pAmount != null) Label(ReportFooter, 450F, mFooterY, 100F, pAmount, pBold, TextAlignment.TopRight);
            mFooterY += 17F;
        }

        private static XRLabel Label(Band pBand, float x, float y, float width, string text, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            // Every label is 17 high, and the caller chooses its position and width.
            XRLabel label = new XRLabel { Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 17F), TextAlignment = align };
            // Each label gets its own 8-point Arial font, bold or regular.
            label.Font = new Font("Arial", 8F, bold ? FontStyle.Bold : FontStyle.Regular);
            pBand.Controls.Add(label);
            return label;
        }
    }
}

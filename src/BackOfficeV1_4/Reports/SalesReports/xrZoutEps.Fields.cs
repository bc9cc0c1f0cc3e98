/*
 * Holds the Z-out report's control fields and its reprint path. PrintReport derives the shift
 * window from the Z-out and runs two queries for the same location and window, one for card
 * charges and one for check tenders. It then creates a report, passes the Z-out and the charges to
 * SetDataSourceAndBindings and the checks to SetCheckDetails, and prints it. The constructor only
 * runs InitializeComponent, which creates the bands and controls held in the fields below.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Reports.SalesReports
{
    /// <summary>
    /// The Z-out report's constructor and the bands and controls that its designer part builds.
    /// </summary>
    public partial class xrZoutEps
    {
        private System.ComponentModel.IContainer components = null;
        private xrZoutSubCheck subCheck;

        public xrZoutEps()
        {
            // Only layout happens here; data arrives later through the calls PrintReport makes.
            InitializeComponent();
        }

        /// <summary>
        /// Prints a Z-out again: its totals, the card charges of its workstation during the shift
        /// (grouped by card type) and the checks taken in that time.
        /// </summary>
        public static void PrintReport(PersistenceManager pPersMgr, Zout pZout)
        {
            // With no start time, the window reaches back to DateTime.MinValue and takes every
            // earlier record. With no time stamp, it ends at the moment of printing.
            DateTime start = pZout.StartTime ?? DateTime.MinValue;
            DateTime end = pZout.TimeStamp ?? DateTime.Now;

            var chargeQuery = new RdbQuery(typeof(ReceiptCharge));
            // Charges are matched by the Z-out's location and by a time stamp within the window.
            // Both queries use the same start and end, so charges and checks cover the same span.
            chargeQuery.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pZout.LocationId);
            chargeQuery.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.Between, start, end);
            // Sorting by card type first makes the charges of one card type arrive as one run, in
            // time order within it.
            chargeQuery.AddOrderBy(ReceiptChargeDataRow.CardTypeEntityColumn);
            chargeQuery.AddOrderBy(ReceiptChargeDataRow.TimeStampEntityColumn);
            EntityList<ReceiptCharge> charges = pPersMgr.GetEntities<ReceiptCharge>(chargeQuery);

            var checkQuery = new RdbQuery(typeof(ReceiptTender));
            checkQuery.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pZout.LocationId);
            // Only tenders whose type matches the text "Check" are taken. This query sets no
            // ordering, so checks come in whatever order the store returns them.
            checkQuery.AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Check");
            checkQuery.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, start, end);
            EntityList<ReceiptTender> checks = pPersMgr.GetEntities<ReceiptTender>(checkQuery);

            // The Z-out and charges go in first, then the check list, and the report prints only
            // after both are set; Print sends it to the printer with no preview.
            var report = new xrZoutEps();
            report.SetDataSourceAndBindings(pZout, charges);
            report.SetCheckDetails(checks);
            report.Print();
        }

        /// <summary>
        /// The fields below are created and laid out by InitializeComponent; code of this class
        /// reaches the bands and labels through them.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xlAmount;
        private DevExpress.XtraReports.UI.XRLabel xlCardType;
        private DevExpress.XtraReports.UI.XRLabel xlCardNum;
        private DevExpress.XtraReports.UI.XRLabel xlDateTime;
        /// <summary>
        /// The margin bands set the blank space at the top and bottom of each page.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xlPage1;
        /// <summary>
        /// xlPage2 is an XRPageInfo, which prints page data such as the page number at print time
        /// rather than fixed text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xlPage2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLabel xTimeSpan;
        private DevExpress.XtraReports.UI.XRLabel xlEmployeeName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        /// <summary>
        /// The page header repeats on every page, unlike ReportHeader, which prints once at the
        /// start.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        /// <summary>
        /// These fields mirror the company, store, address, phone, time span and employee labels
        /// with a 2 suffix. Each is a separate control and must be set on its own.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlEmployeeName2;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel2;
        private DevExpress.XtraReports.UI.XRLabel xTimeSpan2;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel2;
        private DevExpress.XtraReports.UI.XRLabel mStoreName2;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label2;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        /// <summary>
        /// A group header and footer pair print before and after each group of detail rows. The
        /// ordering of the charges in PrintReport decides which rows fall together.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xlCardTypeGH1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xlAmountGF1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xVoidTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLabel xVoidCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xPaidOut;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xCashDrop;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xDeposit;
        private DevExpress.XtraReports.UI.XRLabel xPaidIn;
        private DevExpress.XtraReports.UI.XRLabel xOverShort2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xCreditTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xDrawerCarry;
        private DevExpress.XtraReports.UI.XRLabel xDiscoverTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xAmexTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xVisaTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xCashTotal2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xMasterCardTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xCreditOtherTotal;
        private DevExpress.XtraReports.UI.XRLabel xFiveAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xFiveCentAmount;
        private DevExpress.XtraReports.UI.XRLabel xOneCentAmount;
        private DevExpress.XtraReports.UI.XRLabel xHundredAmount;
        private DevExpress.XtraReports.UI.XRLabel xTenCentAmount;
        private DevExpress.XtraReports.UI.XRLabel xTotalCounted;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xTwentyFiveCentAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xFiftyAmount;
        private DevExpress.XtraReports.UI.XRLabel xTwentyAmount;
        private DevExpress.XtraReports.UI.XRLabel xTenAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xOneCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xFiveCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xOtherCount;
        private DevExpress.XtraReports.UI.XRLabel xTwentyfiveCount;
        private DevExpress.XtraReports.UI.XRLabel xOverShort;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xOneAmount;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel xFiftyCount;
        private DevExpress.XtraReports.UI.XRLabel xTwentyCount;
        private DevExpress.XtraReports.UI.XRLabel xTenCount;
        private DevExpress.XtraReports.UI.XRLabel xHundredCount;
        private DevExpress.XtraReports.UI.XRLabel xTenCentCount;
        private DevExpress.XtraReports.UI.XRLabel xFiveCentCount;
        private DevExpress.XtraReports.UI.XRLabel xOneCentCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xlUnitsSold;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xlUnitsPerRec;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xlPricePerUnit;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xReturnCount;
        private DevExpress.XtraReports.UI.XRLabel xReceiptAvg;
        private DevExpress.XtraReports.UI.XRLabel xReceiptCount;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xTaxSum;
        private DevExpress.XtraReports.UI.XRLabel xSalesTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xRefundSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xNet;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xDrawer;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xTenderTotal;
        private DevExpress.XtraReports.UI.XRLabel xArCredit;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xStoreCredit;
        private DevExpress.XtraReports.UI.XRLabel xGCTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xCCTotal;
        private DevExpress.XtraReports.UI.XRLabel xCheckTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xCashTotal;
        /// <summary>
        /// A second group header and footer pair. xrSubreport1 is a control that embeds another
        /// report inside this one.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xlCustomTender;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
    }
}

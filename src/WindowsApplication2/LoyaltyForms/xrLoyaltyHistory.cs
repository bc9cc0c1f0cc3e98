/*
 * Builds and previews a DevExpress report of loyalty point audit entries within a date range the
 * user picks. Both RunReport overloads first call PromptForDateRange, which stores the range in
 * static fields that GetAuditList and CreateReport later read, so the prompt must run first.
 * Audits for each account are fetched newest first and wrapped in cLoyaltyAudit objects, each
 * chained to the previous wrapper, with the first wrapper chained to the account itself.
 * CreateReport then makes a fresh report instance, binds the flat list, groups it by LoyaltyId and
 * shows a preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Prompts;
using Model;
using IdeaBlade.Persistence;
using System.ServiceModel;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace WindowsApplication2.LoyaltyForms
{
    /// <summary>
    /// Report layout plus static entry points; the static methods build their own instance rather
    /// than using one a caller holds.
    /// </summary>
    public class xrLoyaltyHistory : XtraReport
    {
        /// <summary>
        /// Range state shared by the static methods; it outlives a single run, so a later run
        /// reuses it unless PromptForDateRange sets it again.
        /// </summary>
        private static TimeSpan aTimespan;
        private static DateTime aCutoff;
        private static DateTime aCutoff2;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xlLookupId;
        private XRLabel xlTimeStamp;
        private XRLabel xlEarnedChange;
        private XRLabel xlRedeemedChange;
        private XRLine xrLine1;
        private PageHeaderBand PageHeader;
        private XRLabel mTitleLabel;
        private XRLabel xlTimeSpan;
        private XRLabel xlBalance;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xlDocNumFull;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine2;
        private XRLabel xlRedeemedChangeGF1;
        private XRLabel xlEarnedChangeGF1;
        private XRLabel xlBalanceGF1;
        private IContainer components = null;

        public xrLoyaltyHistory()
        {
            InitializeComponent();
            DisplayName = "Loyalty History";
        }

        /// <summary>
        /// Shows the report only when at least one audit row was collected; an empty list gives a
        /// message box instead of a blank preview.
        /// </summary>
        private static void CreateReport(List<cLoyaltyAudit> reportList)
        {
            if (reportList.Count > 0)
            {
                xrLoyaltyHistory rep = new xrLoyaltyHistory();
                // Header text comes from the static cutoffs, so it matches the range that
                // GetAuditList queried.
                rep.xlTimeSpan.Text = string.Format("{0} to {1}", aCutoff.ToShortDateString(), aCutoff2.ToShortDateString());
                rep.SetupDatabindings(reportList);
                rep.ShowPreviewDialog();
            }
            else
            {
                XtraMessageBox.Show("No Data For Report");
            }
        }

        /// <summary>
        /// Fetches one account's audits for the current company whose value change is greater than
        /// zero and whose timestamp lies between aCutoff and aCutoff2. The descending order matters
        /// to the callers, which chain wrappers in list order from newest to oldest.
        /// </summary>
        private static EntityList<LoyaltyAudit> GetAuditList(PersistenceManager pPersMgr, Loyalty pLoyalty)
        {
            var auditQry = new RdbQuery(typeof (LoyaltyAudit));
            auditQry.AddClause(cPersistenceHelper.CompanyCodeClause);
            auditQry.AddClause(LoyaltyAudit.LoyaltyIdEntityColumn, EntityQueryOp.EQ, pLoyalty.Id);
            auditQry.AddClause(LoyaltyAudit.ValueChangeEntityColumn, EntityQueryOp.GT, 0);
            auditQry.AddClause(LoyaltyAudit.TimeStampEntityColumn, EntityQueryOp.Between, aCutoff, aCutoff2);
            auditQry.AddOrderBy(LoyaltyAudit.TimeStampEntityColumn, ListSortDirection.Descending);
            return pPersMgr.GetEntities<LoyaltyAudit>(auditQry, QueryStrategy.Normal);
        }

        /// <summary>
        /// Reports on every loyalty account of the current company, collecting all accounts' audits
        /// into one list that the report later groups by LoyaltyId.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            if (PromptForDateRange())
            {
                var lyltyList = new EntityList<Loyalty>();
                //get all loyalty records
                var lyltyQry = new RdbQuery(typeof(Loyalty));
                lyltyQry.AddClause(cPersistenceHelper.CompanyCodeClause);
                lyltyList.ReplaceRange(pPersMgr.GetEntities<Loyalty>(lyltyQry, QueryStrategy.Normal));

                var itemList = new EntityList<LoyaltyAudit>();
                var reportList = new List<cLoyaltyAudit>();

                // Progress is two-level: the outer count runs over accounts and the inner count
                // over the current account's audits.
                int Prog = 0, Iterations = lyltyList.Count;
                cProgressBox2.Show();
                foreach (var item in lyltyList)
                {
                    Prog++;
                    cProgressBox2.UpdateProgress(Prog, Iterations, 0, 1, "Processing Loyalty Accounts");
                    //step 1: get list of loyalty audit records within the date range in descending order
                    itemList.ReplaceRange(GetAuditList(pPersMgr, item));
                    //step 2: go through Loyalty AuditList from the beginning and add wrapper object to the report list
                    cLoyaltyAudit prev = null, curr = null;

                    int Prog2 = 0, Iterations2 = itemList.Count;
                    foreach (var hist in itemList)
                    {
                        Prog2++;
                        cProgressBox2.UpdateProgress(Prog, Iterations, Prog2, Iterations2, "Processing Loyalty Accounts");
                        // prev is declared inside the account loop, so each account's chain
                        // restarts from its Loyalty entity and never links to another account's
                        // audits.
                        if (prev == null) curr = new cLoyaltyAudit(hist, item);
                        else curr = new cLoyaltyAudit(hist, prev);
                        reportList.Add(curr);
                        prev = curr;
                    }
                }
                // The progress box is closed before the preview opens, since ShowPreviewDialog
                // blocks until the preview is dismissed.
                cProgressBox2.Close();
                //step 3: create report document from reportList
                CreateReport(reportList);
            }
        }

        /// <summary>
        /// Same chaining as the all-accounts overload but for a single account and without a
        /// progress box.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr, Loyalty pLoyalty)
        {
            if (PromptForDateRange())
            {
                var itemList = new EntityList<LoyaltyAudit>();
                var reportList = new List<cLoyaltyAudit>();

                //step 1: get list of loyalty audit records within the date range in descending order
                itemList.ReplaceRange(GetAuditList(pPersMgr, pLoyalty));

                //step 2: go through Loyalty AuditList from the beginning and add wrapper object to the report list
                cLoyaltyAudit prev = null, curr = null;

                foreach (LoyaltyAudit hist in itemList)
                {
                    if (prev == null) curr = new cLoyaltyAudit(hist, pLoyalty);
                    else curr = new cLoyaltyAudit(hist, prev);
                    reportList.Add(curr);
                    prev = curr;
                }

                //step 3: create report document from reportList
                CreateReport(reportList);
            }
        }

        /// <summary>
        /// Returns false when the filter form gives 0 or less, and true otherwise after setting
        /// aCutoff and aCutoff2. Choices 1 to 4 count back 30, 60, 90 or 120 days from today; for
        /// example, choice 3 gives today minus 90 days through today plus 5 days. Choice 5 takes
        /// the start and end from company settings instead.
        /// </summary>
        private static bool PromptForDateRange()
        {
            int reportFilterChoice = WindowsApplication2.Filter_Forms.xFilterForm4a.ShowForm();
            if (reportFilterChoice > 0)
            {
                if (reportFilterChoice == 1)
                {
                    aTimespan = new TimeSpan(30, 0, 0, 0);
                }
                if (reportFilterChoice == 2)
                {
                    aTimespan = new TimeSpan(60, 0, 0, 0);
                }
                if (reportFilterChoice == 3)
                {
                    aTimespan = new TimeSpan(90, 0, 0, 0);
                }
                if (reportFilterChoice == 4)
                {
                    aTimespan = new TimeSpan(120, 0, 0, 0);
                }
                if (reportFilterChoice != 5)
                {
                    aCutoff = DateTime.Today.Subtract(aTimespan);
                    // The end cutoff is 5 days after today rather than today, so the query's upper
                    // bound falls well beyond any entry timestamped today.
                    aCutoff2 = DateTime.Today.AddDays(5);
                }
                if (reportFilterChoice == 5)
                {
                    aCutoff = CompanySettings.Default.mDateFilter1start;
                    aCutoff2 = CompanySettings.Default.mDateFilter1end;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Must run on a new instance before preview or print. Rows are grouped by LoyaltyId, with
        /// the group header showing ReportText, and detail rows are sorted on TimeStamp within each
        /// group.
        /// </summary>
        public void SetupDatabindings(List<cLoyaltyAudit> reportList)
        {
            DataSource = reportList;
            var groupFld = new GroupField();
            groupFld.FieldName = "LoyaltyId";
            GroupHeader1.GroupFields.Add(groupFld);
            this.xlLookupId.DataBindings.Add("Text", DataSource, "ReportText");
            var grpFld2 = new GroupField();
            grpFld2.FieldName = "TimeStamp";
            Detail.SortFields.Add(grpFld2);
            this.xlTimeStamp.DataBindings.Add("Text", DataSource, "TimeStamp");
            this.xlDocNumFull.DataBindings.Add("Text", DataSource, "DocNumFull");
            this.xlEarnedChange.DataBindings.Add("Text", DataSource, "PointsEarned_change");
            this.xlRedeemedChange.DataBindings.Add("Text", DataSource, "PointsRedeemed_change");
            this.xlBalance.DataBindings.Add("Text", DataSource, "PointsBalance");
            //setup for group footer
            this.xlEarnedChangeGF1.DataBindings.Add("Text", DataSource, "PointsEarned_change");
            this.xlRedeemedChangeGF1.DataBindings.Add("Text", DataSource, "PointsRedeemed_change");
            this.xlBalanceGF1.DataBindings.Add("Text", DataSource, "PointsBalance");
        }

        /// <summary>
        /// Each print and preview helper builds a new print tool through cReportPrintTool.CreateNew
        /// for this report and calls a single action on it.
        /// </summary>
        public void Print() { ReportPrintTool printTool = cReportPrintTool.CreateNew(this); printTool.Print(); }

        public void Print(string printerName)
        {
            ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.Print(printerName);
        }

        public void PrintDialog() { ReportPrintTool printTool = cReportPrintTool.CreateNew(this); printTool.PrintDialog(); }

        public void ShowPreview() { ReportPrintTool printTool = cReportPrintTool.CreateNew(this); printTool.ShowRibbonPreview(); }

        public void ShowPreviewDialog() { ReportPrintTool printTool = cReportPrintTool.CreateNew(this); printTool.ShowRibbonPreviewDialog(); }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Column x positions are shared across bands so that headers, details and
        /// footers line up: time stamp at 10, document number at 183, earned at 435, redeemed at
        /// 535 and balance at 635. The group header repeats on every page and is kept together with
        /// its rows, and the two summaries use SummaryRunning.Group so they reset for each
        /// LoyaltyId.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            this.Detail = new DetailBand();
            this.xlBalance = new XRLabel();
            this.xlTimeStamp = new XRLabel();
            this.xlEarnedChange = new XRLabel();
            this.xlRedeemedChange = new XRLabel();
            this.xlDocNumFull = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLine1 = new XRLine();
            this.xlLookupId = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.mTitleLabel = new XRLabel();
            this.xlTimeSpan = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLine2 = new XRLine();
            this.xlRedeemedChangeGF1 = new XRLabel();
            this.xlEarnedChangeGF1 = new XRLabel();
            this.xlBalanceGF1 = new XRLabel();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xlBalance,
            this.xlTimeStamp,
            this.xlEarnedChange,
            this.xlRedeemedChange,
            this.xlDocNumFull});
            this.Detail.HeightF = 18F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xlBalance
            // 
            this.xlBalance.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 0F);
            this.xlBalance.Name = "xlBalance";
            this.xlBalance.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBalance.SizeF = new SizeF(100F, 18F);
            this.xlBalance.Text = "xlBalance";
            // 
            // xlTimeStamp
            // 
            this.xlTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xlTimeStamp.Name = "xlTimeStamp";
            this.xlTimeStamp.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTimeStamp.SizeF = new SizeF(173.3333F, 18F);
            this.xlTimeStamp.Text = "12:59:59 PM 12/12/2017";
            // 
            // xlEarnedChange
            // 
            this.xlEarnedChange.LocationFloat = new DevExpress.Utils.PointFloat(435.0002F, 0F);
            this.xlEarnedChange.Name = "xlEarnedChange";
            this.xlEarnedChange.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlEarnedChange.SizeF = new SizeF(100F, 18F);
            this.xlEarnedChange.Text = "xlEarnedChange";
            // 
            // xlRedeemedChange
            // 
            this.xlRedeemedChange.LocationFloat = new DevExpress.Utils.PointFloat(535.0001F, 0F);
            this.xlRedeemedChange.Name = "xlRedeemedChange";
            this.xlRedeemedChange.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRedeemedChange.SizeF = new SizeF(100F, 18F);
            this.xlRedeemedChange.Text = "xlRedeemedChange";
            // 
            // xlDocNumFull
            // 
            this.xlDocNumFull.LocationFloat = new DevExpress.Utils.PointFloat(183.3333F, 0F);
            this.xlDocNumFull.Name = "xlDocNumFull";
            this.xlDocNumFull.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDocNumFull.SizeF = new SizeF(251.6668F, 18F);
            this.xlDocNumFull.Text = "xlDocNumFull";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrLine1,
            this.xlLookupId});
            this.GroupHeader1.HeightF = 20F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(750F, 2F);
            // 
            // xlLookupId
            // 
            this.xlLookupId.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlLookupId.Multiline = true;
            this.xlLookupId.Name = "xlLookupId";
            this.xlLookupId.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLookupId.SizeF = new SizeF(750F, 18F);
            this.xlLookupId.Text = "xlLookupId";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.mTitleLabel,
            this.xlTimeSpan});
            this.PageHeader.HeightF = 108.4791F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(535.0002F, 90.47915F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(100F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Redeemed";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(435.0002F, 90.47915F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(100F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Earned";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 90.47915F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(225F, 18F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Time Stamp";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 90.47915F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new SizeF(100F, 18F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Balance";
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new Font("Times New Roman", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new SizeF(750F, 36.87503F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Loyalty History";
            this.mTitleLabel.TextAlignment = TextAlignment.TopCenter;
            // 
            // xlTimeSpan
            // 
            this.xlTimeSpan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.87503F);
            this.xlTimeSpan.Name = "xlTimeSpan";
            this.xlTimeSpan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTimeSpan.SizeF = new SizeF(750F, 25F);
            this.xlTimeSpan.StylePriority.UseTextAlignment = false;
            this.xlTimeSpan.Text = "xlTimeSpan";
            this.xlTimeSpan.TextAlignment = TextAlignment.TopCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrLine2,
            this.xlRedeemedChangeGF1,
            this.xlEarnedChangeGF1,
            this.xlBalanceGF1});
            this.GroupFooter1.HeightF = 34.375F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(435.0002F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(314.9998F, 10.00001F);
            // 
            // xlRedeemedChangeGF1
            // 
            this.xlRedeemedChangeGF1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xlRedeemedChangeGF1.LocationFloat = new DevExpress.Utils.PointFloat(535.0001F, 10.00001F);
            this.xlRedeemedChangeGF1.Name = "xlRedeemedChangeGF1";
            this.xlRedeemedChangeGF1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRedeemedChangeGF1.SizeF = new SizeF(100F, 18F);
            this.xlRedeemedChangeGF1.StylePriority.UseFont = false;
            xrSummary1.Running = SummaryRunning.Group;
            this.xlRedeemedChangeGF1.Summary = xrSummary1;
            this.xlRedeemedChangeGF1.Text = "xlRedeemedChange";
            // 
            // xlEarnedChangeGF1
            // 
            this.xlEarnedChangeGF1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xlEarnedChangeGF1.LocationFloat = new DevExpress.Utils.PointFloat(435.0002F, 10.00001F);
            this.xlEarnedChangeGF1.Name = "xlEarnedChangeGF1";
            this.xlEarnedChangeGF1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlEarnedChangeGF1.SizeF = new SizeF(100F, 18F);
            this.xlEarnedChangeGF1.StylePriority.UseFont = false;
            xrSummary2.Running = SummaryRunning.Group;
            this.xlEarnedChangeGF1.Summary = xrSummary2;
            this.xlEarnedChangeGF1.Text = "xlEarnedChange";
            // 
            // xlBalanceGF1
            // 
            this.xlBalanceGF1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xlBalanceGF1.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 10.00001F);
            this.xlBalanceGF1.Name = "xlBalanceGF1";
            this.xlBalanceGF1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBalanceGF1.SizeF = new SizeF(100F, 18F);
            this.xlBalanceGF1.StylePriority.UseFont = false;
            this.xlBalanceGF1.Text = "xlBalance";
            // 
            // xrLoyaltyHistory
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.PageHeader,
            this.GroupFooter1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "13.2";
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}

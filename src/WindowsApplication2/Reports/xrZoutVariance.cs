/*
 * Shows a grouped report over Model.Zout records, with rows grouped by InvGroupName and, within
 * that, by WorkStation. Each static PrintReport entry point builds a new report, calls the
 * matching SetupDataSourcesAndBindings overload to set DataSource, group fields and label
 * bindings, and then opens a modal ribbon preview. The EntityList overload binds only the group
 * captions, TimeStamp and CashTotal. The List<cZoutVar> overload also binds CashCount,
 * CashDiscrep, CreditCardTotal and CheckTotal, and it feeds the group and report footer summary
 * labels.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Reports
{
    public partial class xrZoutVariance : XtraReport
    {
        public xrZoutVariance()
        {
            // InitializeComponent must run first because it creates xlCompanyName and every other
            // control, so setting Text before it would hit a null field.
            InitializeComponent();
            this.DisplayName = "Zout Variance Report";
            xlCompanyName.Text = cCompany.CompanyName;
        }

        public static void PrintReport(EntityList<Model.Zout> pReportData)
        {
            // A new instance per call means group fields and bindings are added to a fresh report
            // exactly once.
            xrZoutVariance oRpt = new xrZoutVariance();

            oRpt.SetupDataSourcesAndBindings(pReportData);

            oRpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Same flow as PrintReport, but each Zout is wrapped in a cZoutVar so the fuller binding
        /// overload, with its extra columns and totals, can be used.
        /// </summary>
        public static void PrintReport_Alt(EntityList<Model.Zout> pReportData)
        {
            //  Create a List object, populate it, and pass the List object to the report
            List<cZoutVar> lData = new List<cZoutVar>();
            foreach (Model.Zout oZout in pReportData)
            {
                lData.Add(new cZoutVar(oZout));
            }

            xrZoutVariance oRpt = new xrZoutVariance();

            oRpt.SetupDataSourcesAndBindings(lData);

            oRpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Each call appends to the band group fields and the label bindings, so call it once per
        /// report instance. GroupHeader2 is the outer group level, so store groups enclose
        /// workstation groups.
        /// </summary>
        public void SetupDataSourcesAndBindings(EntityList<Model.Zout> pReportData)
        {
            //  Setup the DataSource property of the report
            this.DataSource = pReportData;

            DevExpress.XtraReports.UI.GroupField groupStore = new DevExpress.XtraReports.UI.GroupField();
            groupStore.FieldName = "InvGroupName";
            this.GroupHeader2.GroupFields.Add(groupStore);
            xlStoreName.DataBindings.Add("Text", this.DataSource, "InvGroupName");

            DevExpress.XtraReports.UI.GroupField groupWkst = new DevExpress.XtraReports.UI.GroupField();
            groupWkst.FieldName = "WorkStation";
            this.GroupHeader1.GroupFields.Add(groupWkst);
            xlWkstName.DataBindings.Add("Text", this.DataSource, "WorkStation");

            xlTimeStamp.DataBindings.Add("Text", this.DataSource, "TimeStamp");

            xlCashTotal.DataBindings.Add("Text", this.DataSource, "CashTotal");
        }

        public void SetupDataSourcesAndBindings(List<cZoutVar> pReportData)
        {
            //  Setup the DataSource property of the report
            this.DataSource = pReportData;

            DevExpress.XtraReports.UI.GroupField groupStore = new DevExpress.XtraReports.UI.GroupField();
            groupStore.FieldName = "InvGroupName";
            this.GroupHeader2.GroupFields.Add(groupStore);
            xlStoreName.DataBindings.Add("Text", this.DataSource, "InvGroupName");
            // GF2 labels sit in GroupFooter2 and carry group-running summaries, so each shows its
            // field aggregated over the current store group, not one row's value.
            xlCashTotalGF2.DataBindings.Add("Text", this.DataSource, "CashTotal");
            xlCashCountGF2.DataBindings.Add("Text", this.DataSource, "CashCount");
            xlCashDiscrepGF2.DataBindings.Add("Text", this.DataSource, "CashDiscrep");
            xlCreditCardTotalGF2.DataBindings.Add("Text", this.DataSource, "CreditCardTotal");
            xlCheckTotalGF2.DataBindings.Add("Text", this.DataSource, "CheckTotal");

            DevExpress.XtraReports.UI.GroupField groupWkst = new DevExpress.XtraReports.UI.GroupField();
            groupWkst.FieldName = "WorkStation";
            this.GroupHeader1.GroupFields.Add(groupWkst);
            xlWkstName.DataBindings.Add("Text", this.DataSource, "WorkStation");
            xlCashTotalGF1.DataBindings.Add("Text", this.DataSource, "CashTotal");
            xlCashCountGF1.DataBindings.Add("Text", this.DataSource, "CashCount");
            xlCashDiscrepGF1.DataBindings.Add("Text", this.DataSource, "CashDiscrep");
            xlCreditCardTotalGF1.DataBindings.Add("Text", this.DataSource, "CreditCardTotal");
            xlCheckTotalGF1.DataBindings.Add("Text", this.DataSource, "CheckTotal");

            // groupZout adds no band; it only orders detail rows by TimeStamp inside each
            // workstation group.
            DevExpress.XtraReports.UI.GroupField groupZout = new DevExpress.XtraReports.UI.GroupField();
            groupZout.FieldName = "TimeStamp";
            this.Detail.SortFields.Add(groupZout);
            xlTimeStamp.DataBindings.Add("Text", this.DataSource, "TimeStamp");
            xlCashTotal.DataBindings.Add("Text", this.DataSource, "CashTotal");
            xlCashCount.DataBindings.Add("Text", this.DataSource, "CashCount");
            xlCashDiscrep.DataBindings.Add("Text", this.DataSource, "CashDiscrep");
            xlCreditCardTotal.DataBindings.Add("Text", this.DataSource, "CreditCardTotal");
            xlCheckTotal.DataBindings.Add("Text", this.DataSource, "CheckTotal");

            // RF labels use report-running summaries, giving one figure across all rows.
            xlCashTotalRF.DataBindings.Add("Text", this.DataSource, "CashTotal");
            xlCashCountRF.DataBindings.Add("Text", this.DataSource, "CashCount");
            xlCashDiscrepRF.DataBindings.Add("Text", this.DataSource, "CashDiscrep");
            xlCreditCardTotalRF.DataBindings.Add("Text", this.DataSource, "CreditCardTotal");
            xlCheckTotalRF.DataBindings.Add("Text", this.DataSource, "CheckTotal");
        }

        #region  public methods

        //  recommended way is to use ShowPreview or ShowPreviewDialog for these methods.

        public void Print()
        {
            // Print with no printer name sends the job straight to the default printer without a
            // dialog.
            ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.Print();
        }

        public void Print(string printerName)
        {
            ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.Print(printerName);
        }

        public void PrintDialog()
        {
            ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.PrintDialog();
        }

        /// <summary>
        /// Unlike ShowPreviewDialog, ShowRibbonPreview returns at once and leaves the preview
        /// window open.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// Blocks until the user closes the preview; both static PrintReport methods end here.
        /// </summary>
        public void ShowPreviewDialog()
        {
            ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreviewDialog();
        }

        #endregion

    }

}

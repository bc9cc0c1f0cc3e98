/*
 * Fills the report from an ArrayList of rows, grouping by store (ascending), employee and week,
 * and binding the header, detail and footer labels to row fields. SetDataSourceAndBindings must
 * run before any print or preview method, since the group fields and bindings exist only after it.
 * The footer sums hours, pay and overtime for each group. When the time clock format setting is 1,
 * the hours total is built up in totalHours by the three summary events and shown as
 * hours:minutes. Every print or preview method wraps this report in a new tool from
 * cReportPrintTool.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
	public partial class XtraTimeClockReport : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Running total of the raw "Hours" column for the current group. It is zeroed by
		/// SummaryReset, added to by SummaryRowChanged and read by SummaryGetResult.
		/// </summary>
		decimal totalHours;

		public XtraTimeClockReport()
		{
			InitializeComponent();

            this.xCompanyName.Text = cCompany.CompanyName;
		}

		/// <summary>
		/// Group fields are added to the header bands; the footer summaries are set in the designer
		/// to run per group, so each footer shows the totals for its group only.
		/// </summary>
		public void SetDataSourceAndBindings(System.Collections.ArrayList ReportData, string Title, DateTime start, DateTime end, bool Detail)
		{
			this.DataSource = ReportData;

			this.xReportTitle.Text = Title;
			this.xTimeStamp.Text = DateTime.Now.ToLongDateString();

			GroupField grpField = new GroupField();
			grpField.FieldName = "EmployeeId";
			this.GroupHeader1.GroupFields.Add(grpField);

			GroupField grpField2 = new GroupField();
			grpField2.FieldName = "StoreName";
			grpField2.SortOrder = XRColumnSortOrder.Ascending;
			this.GroupHeader2.GroupFields.Add(grpField2);

			GroupField grpField3 = new GroupField();
			grpField3.FieldName = "WeekOf";
			this.GroupHeader3.GroupFields.Add(grpField3);

			this.xStartDate.Text = start.ToShortDateString();
			this.xEndDate.Text = end.ToShortDateString();

			this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
			this.xEmployee.DataBindings.Add("Text", this.DataSource, "UserName");
			this.xStartTime.DataBindings.Add("Text", this.DataSource, "CheckIn");
			this.xEndTime.DataBindings.Add("Text", this.DataSource, "CheckOut");
            this.xWeekOf.DataBindings.Add("Text", this.DataSource, "WeekOf", "{0:d}"); 		
			           
            // In format 1 the detail line shows the Hours2 column as days.hours:minutes:seconds.
            // The sum gets a custom function so that the events below supply its text. Otherwise
            // the sum keeps its default function over "Hours".
            if (CompanySettings.Default.TimeClockReportFormat == 1)
            {
                this.xHoursWorked.DataBindings.Add("Text", this.DataSource, "Hours2", "{0:dd\\.hh\\:mm\\:ss}");
                this.xHoursWorkedSum.DataBindings.Add("Text", this.DataSource, "Hours");
                this.xHoursWorkedSum.Summary.Func = SummaryFunc.Custom;
            }
            else
            {
                this.xHoursWorked.DataBindings.Add("Text", this.DataSource, "Hours");
                this.xHoursWorkedSum.DataBindings.Add("Text", this.DataSource, "Hours");
            }

            this.xPay.DataBindings.Add("Text", this.DataSource, "Pay", "{0:#.00}");
            this.xPaySum.DataBindings.Add("Text", this.DataSource, "Pay", "{0:#.00}");

            this.xOvertimeHours.DataBindings.Add("Text", this.DataSource, "OvertimeHours", "{0:#.00}");
            this.xOvertimeHourSum.DataBindings.Add("Text", this.DataSource, "OvertimeHours", "{0:#.00}");

            this.xOvertimePay.DataBindings.Add("Text", this.DataSource, "OvertimePay", "{0:#.00}");
            this.xOvertimePaySum.DataBindings.Add("Text", this.DataSource, "OvertimePay", "{0:#.00}");
		}

        private void xHoursWorkedSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (CompanySettings.Default.TimeClockReportFormat == 1)
            {
                // Example: totalHours 27.5 gives a TimeSpan of 1.03:30, so hours = 27, minutes =
                // "30", and the result is "27:30". For 0.1 the minutes are "6", padded to "06",
                // giving "0:06".
                TimeSpan t = TimeSpan.FromHours(cConvert.ToDouble(totalHours));
                decimal hours = decimal.Truncate(cConvert.ToDecimal(t.TotalHours));
                string minutes = cConvert.ToString((decimal?)t.Minutes);
                if (minutes.Length == 1) minutes = "0" + minutes;
                e.Result = string.Format("{0}:{1}", hours, minutes);
                e.Handled = true;
            }
        }

        private void xHoursWorkedSum_SummaryReset(object sender, EventArgs e)
        {
            // Runs at the start of each group, so totals never carry over from one group to the
            // next.
            totalHours = 0;
        }

        private void xHoursWorkedSum_SummaryRowChanged(object sender, EventArgs e)
        {
            // Reads the row's decimal "Hours" value, not the label text, so the sum stays numeric
            // even when the detail shows Hours2.
            decimal hrsWrkd = cConvert.ToDecimal(this.GetCurrentColumnValue("Hours"));
            totalHours = totalHours + hrsWrkd;
        }

		/// <summary>
		/// Sends the report to the default printer through a newly created print tool.
		/// </summary>
		public void Print()
        {
            XtraReport report = this;
            ReportPrintTool printTool = cReportPrintTool.CreateNew(report);
            printTool.Print();
        }
        /// <summary>
        /// Same as Print, but sends the job to the named printer.
        /// </summary>
        public void Print(string printerName)
        {
            XtraReport report = this;
            ReportPrintTool printTool = cReportPrintTool.CreateNew(report);
            printTool.Print(printerName);
        }
        public void PrintDialog()
        {
            XtraReport report = this;
            ReportPrintTool printTool = cReportPrintTool.CreateNew(report);
            printTool.PrintDialog();
        }
        public void ShowPreview()
        {
            XtraReport report = this;
            ReportPrintTool printTool = cReportPrintTool.CreateNew(report);
            printTool.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            XtraReport report = this;
            ReportPrintTool printTool = cReportPrintTool.CreateNew(report);
            printTool.ShowRibbonPreviewDialog();
        }
    }
}

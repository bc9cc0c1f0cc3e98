namespace WindowsApplication2
{
    partial class XtraTimeClockReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary23 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xOvertimeHours = new DevExpress.XtraReports.UI.XRLabel();
            this.xOvertimePay = new DevExpress.XtraReports.UI.XRLabel();
            this.xPay = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursWorked = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEmployee = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xOvertimePaySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xOvertimeHourSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursWorkedSum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xWeekOf = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xOvertimeHours,
            this.xOvertimePay,
            this.xPay,
            this.xHoursWorked,
            this.xEndTime,
            this.xStartTime});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xOvertimeHours
            // 
            this.xOvertimeHours.LocationFloat = new DevExpress.Utils.PointFloat(542F, 0F);
            this.xOvertimeHours.Name = "xOvertimeHours";
            this.xOvertimeHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOvertimeHours.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xOvertimeHours.StylePriority.UseTextAlignment = false;
            xrSummary10.FormatString = "{0:#.00}";
            this.xOvertimeHours.Summary = xrSummary10;
            this.xOvertimeHours.Text = "xOvertimeHours";
            this.xOvertimeHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOvertimePay
            // 
            this.xOvertimePay.LocationFloat = new DevExpress.Utils.PointFloat(642F, 0F);
            this.xOvertimePay.Name = "xOvertimePay";
            this.xOvertimePay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOvertimePay.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xOvertimePay.StylePriority.UseTextAlignment = false;
            xrSummary11.FormatString = "{0:#.00}";
            this.xOvertimePay.Summary = xrSummary11;
            this.xOvertimePay.Text = "xOvertimePay";
            this.xOvertimePay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPay
            // 
            this.xPay.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xPay.Name = "xPay";
            this.xPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPay.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xPay.StylePriority.UseTextAlignment = false;
            xrSummary15.FormatString = "{0:#.00}";
            this.xPay.Summary = xrSummary15;
            this.xPay.Text = "xPay";
            this.xPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xHoursWorked
            // 
            this.xHoursWorked.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHoursWorked.LocationFloat = new DevExpress.Utils.PointFloat(342F, 0F);
            this.xHoursWorked.Name = "xHoursWorked";
            this.xHoursWorked.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHoursWorked.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xHoursWorked.StylePriority.UseFont = false;
            this.xHoursWorked.StylePriority.UseTextAlignment = false;
            xrSummary16.FormatString = "{0:#.00}";
            this.xHoursWorked.Summary = xrSummary16;
            this.xHoursWorked.Text = "xHoursWorked";
            this.xHoursWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xEndTime
            // 
            this.xEndTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndTime.LocationFloat = new DevExpress.Utils.PointFloat(183F, 0F);
            this.xEndTime.Name = "xEndTime";
            this.xEndTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndTime.SizeF = new System.Drawing.SizeF(158F, 17F);
            this.xEndTime.StylePriority.UseFont = false;
            this.xEndTime.Text = "xEndTime";
            // 
            // xStartTime
            // 
            this.xStartTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartTime.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xStartTime.Name = "xStartTime";
            this.xStartTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartTime.SizeF = new System.Drawing.SizeF(158F, 17F);
            this.xStartTime.StylePriority.UseFont = false;
            this.xStartTime.Text = "xStartTime";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xrLabel9,
            this.xEndDate,
            this.xStartDate,
            this.xTimeStamp,
            this.xReportTitle});
            this.PageHeader.HeightF = 92F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(358F, 75F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(383F, 75F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(283F, 75F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(750F, 33F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLine1,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xEmployee});
            this.GroupHeader1.HeightF = 42F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(642F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(83F, 33F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Overtime Addit. Pay";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(542F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(83F, 33F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Overtime Hours";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(450F, 17F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(83F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Normal Pay";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 33F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(717F, 8F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(342F, 17F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Hours Worked";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(183F, 17F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "End Time";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 17F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Start Time";
            // 
            // xEmployee
            // 
            this.xEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xEmployee.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xEmployee.Name = "xEmployee";
            this.xEmployee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEmployee.SizeF = new System.Drawing.SizeF(192F, 17F);
            this.xEmployee.StylePriority.UseFont = false;
            this.xEmployee.Text = "xEmployee";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xOvertimePaySum,
            this.xOvertimeHourSum,
            this.xPaySum,
            this.xrLabel4,
            this.xHoursWorkedSum});
            this.GroupFooter1.HeightF = 36F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xOvertimePaySum
            // 
            this.xOvertimePaySum.LocationFloat = new DevExpress.Utils.PointFloat(642F, 0F);
            this.xOvertimePaySum.Name = "xOvertimePaySum";
            this.xOvertimePaySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOvertimePaySum.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xOvertimePaySum.StylePriority.UseTextAlignment = false;
            xrSummary17.FormatString = "{0:#.00}";
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xOvertimePaySum.Summary = xrSummary17;
            this.xOvertimePaySum.Text = "xOvertimePaySum";
            this.xOvertimePaySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOvertimeHourSum
            // 
            this.xOvertimeHourSum.LocationFloat = new DevExpress.Utils.PointFloat(542F, 0F);
            this.xOvertimeHourSum.Name = "xOvertimeHourSum";
            this.xOvertimeHourSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOvertimeHourSum.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xOvertimeHourSum.StylePriority.UseTextAlignment = false;
            xrSummary18.FormatString = "{0:#.00}";
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xOvertimeHourSum.Summary = xrSummary18;
            this.xOvertimeHourSum.Text = "xOvertimeHourSum";
            this.xOvertimeHourSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPaySum
            // 
            this.xPaySum.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xPaySum.Name = "xPaySum";
            this.xPaySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaySum.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xPaySum.StylePriority.UseTextAlignment = false;
            xrSummary19.FormatString = "{0:#.00}";
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xPaySum.Summary = xrSummary19;
            this.xPaySum.Text = "xPaySum";
            this.xPaySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(242F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Total Hours:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xHoursWorkedSum
            // 
            this.xHoursWorkedSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHoursWorkedSum.LocationFloat = new DevExpress.Utils.PointFloat(342F, 0F);
            this.xHoursWorkedSum.Name = "xHoursWorkedSum";
            this.xHoursWorkedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHoursWorkedSum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xHoursWorkedSum.StylePriority.UseFont = false;
            this.xHoursWorkedSum.StylePriority.UseTextAlignment = false;
            xrSummary23.FormatString = "{0:#.00}";
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xHoursWorkedSum.Summary = xrSummary23;
            this.xHoursWorkedSum.Text = "xHoursWorkedSum";
            this.xHoursWorkedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xHoursWorkedSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xHoursWorkedSum_SummaryGetResult);
            this.xHoursWorkedSum.SummaryReset += new System.EventHandler(this.xHoursWorkedSum_SummaryReset);
            this.xHoursWorkedSum.SummaryRowChanged += new System.EventHandler(this.xHoursWorkedSum_SummaryRowChanged);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStoreName,
            this.xrLine2});
            this.GroupHeader2.HeightF = 42F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xStoreName
            // 
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(308F, 16F);
            this.xStoreName.Text = "xStoreName";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(308F, 8F);
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xWeekOf,
            this.xrLabel8});
            this.GroupHeader3.HeightF = 17F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xWeekOf
            // 
            this.xWeekOf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xWeekOf.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0F);
            this.xWeekOf.Name = "xWeekOf";
            this.xWeekOf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xWeekOf.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xWeekOf.StylePriority.UseFont = false;
            this.xWeekOf.Text = "xWeekOf";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Week Of:";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // XtraTimeClockReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 100);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xHoursWorked;
        private DevExpress.XtraReports.UI.XRLabel xEndTime;
        private DevExpress.XtraReports.UI.XRLabel xStartTime;
        private DevExpress.XtraReports.UI.XRLabel xEmployee;
        private DevExpress.XtraReports.UI.XRLabel xHoursWorkedSum;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xOvertimeHours;
        private DevExpress.XtraReports.UI.XRLabel xOvertimePay;
        private DevExpress.XtraReports.UI.XRLabel xPay;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xOvertimePaySum;
        private DevExpress.XtraReports.UI.XRLabel xOvertimeHourSum;
        private DevExpress.XtraReports.UI.XRLabel xPaySum;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xWeekOf;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    }
}

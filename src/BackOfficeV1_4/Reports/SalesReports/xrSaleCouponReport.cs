/*
 * Builds a DevExpress sales report of sale coupon rows for a date range and opens it in a preview.
 * RunReport creates the report, which fills the title, company name and dates, then calls
 * SetDataBindings, which binds the row list and adds group fields to three group headers. The
 * discount-percent labels use custom summaries: a SummaryReset handler clears a pair of running
 * totals, each SummaryRowChanged adds the row's DiscAmt and ExtPrice, and SummaryGetResult turns
 * the pair into a percentage.
 */
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraReports.UI;

namespace BackOfficeV1_4.Reports.SalesReports
{

	public partial class xrSaleCouponReport: DevExpress.XtraReports.UI.XtraReport
	{

		/// <summary>
		/// Running totals for the custom percent summaries: g1 for the GroupFooter1 labels, g3 for
		/// GroupFooter3, and total for the report footer.
		/// </summary>
		decimal g1DiscAmt = 0;
		decimal g1ExtPrice = 0;
		decimal g3DiscAmt = 0;
		decimal g3ExtPrice = 0;
		decimal totalDiscAmt = 0;
		decimal totalExtPrice = 0;

		public xrSaleCouponReport(cDateRange dataFilters)
		{
			InitializeComponent();
			mReportTitle.Text = "SaleCoupon Report";
			xCompanyName.Text = cCompany.CompanyName;
			xStartDate.Text = dataFilters.StartDate.ToShortDateString();
			xEndDate.Text = dataFilters.EndDate.ToShortDateString();
		}

		/// <summary>
		/// Binding has to happen before ShowPreviewDialog, because the group fields and label
		/// bindings exist only after SetDataBindings.
		/// </summary>
		public static void RunReport( List<cSaleCouponData> pReportData, cDateRange dataFilters)
		{
			xrSaleCouponReport DataReport = new xrSaleCouponReport(dataFilters);

			DataReport.SetDataBindings(pReportData);
			DataReport.ShowPreviewDialog();
		}

		public void SetDataBindings(List<cSaleCouponData> pReportData)
		{
			// GroupHeader3 has Level 2 and GroupHeader2 has Level 1, so rows group by CashierName
			// outermost, then by ReceiptNum, with SaleCouponName innermost in GroupHeader1.
			DataSource = pReportData;
			xlCashier.DataBindings.Add("Text", this.DataSource, "CashierName");
			DevExpress.XtraReports.UI.GroupField gridField = new DevExpress.XtraReports.UI.GroupField();
			gridField.FieldName = "CashierName";
			this.GroupHeader3.GroupFields.Add(gridField);

			xlReceiptNumFull.DataBindings.Add("Text", this.DataSource, "ReceiptNum");
			DevExpress.XtraReports.UI.GroupField gridField2 = new DevExpress.XtraReports.UI.GroupField();
			gridField2.FieldName = "ReceiptNum";
			this.GroupHeader2.GroupFields.Add(gridField2);

			xlSaleCouponName.DataBindings.Add("Text", this.DataSource, "SaleCouponName");
			DevExpress.XtraReports.UI.GroupField gridField3 = new DevExpress.XtraReports.UI.GroupField();
			gridField3.FieldName = "SaleCouponName";
			this.GroupHeader1.GroupFields.Add(gridField3);

			xlReceiptDateTime.DataBindings.Add("Text", this.DataSource, "ReceiptDateTime");

			xlDiscAmtG1.DataBindings.Add("Text", this.DataSource, "DiscAmt", "{0:0.00}");
			xlDiscPercG1.DataBindings.Add("Text", this.DataSource, "DiscPerc", "{0:0.00}");
			xlExtPriceG1.DataBindings.Add("Text", this.DataSource, "ExtPrice");

			xlDiscAmtG3.DataBindings.Add("Text", this.DataSource, "DiscAmt", "{0:0.00}");  
			xlDiscPercG3.DataBindings.Add("Text", this.DataSource, "DiscPerc", "{0:0.00}");
			xlExtPriceG3.DataBindings.Add("Text", this.DataSource, "ExtPrice");

			xlDiscAmtTotal.DataBindings.Add("Text", this.DataSource, "DiscAmt", "{0:0.00}");  
			xlDiscPercTotal.DataBindings.Add("Text", this.DataSource, "DiscPerc", "{0:0.00}");
			xlExtPriceTotal.DataBindings.Add("Text", this.DataSource, "ExtPrice");
		}

		/// <summary>
		/// Gives DiscAmt as a percent of DiscAmt plus ExtPrice for the group. For example, DiscAmt
		/// 5 and ExtPrice 45 give 5 / 50 = 0.1, then 10.00. If the sum is zero, decimal division
		/// throws, the exception is logged and 0 is shown.
		/// </summary>
		private void xlDiscPercG1_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
			decimal result = 0;
			try 
			{ 
				decimal sum = g1DiscAmt + g1ExtPrice;
				result = g1DiscAmt /sum;
				result *= 100;
				result = decimal.Round(result,2);
			}
			catch( Exception ex )
			{ 
				cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); 
			}
			e.Result = result;
			e.Handled = true;
		}

		private void xlDiscPercG1_SummaryReset(object sender, System.EventArgs e)
		{
			g1DiscAmt = 0;
			g1ExtPrice = 0;
		}

		/// <summary>
		/// Runs once per row of the group, so the totals cover only the rows since the last reset.
		/// </summary>
		private void xlDiscPercG1_SummaryRowChanged(object sender, System.EventArgs e)
		{
			g1DiscAmt += cConvert.ToDecimal(GetCurrentColumnValue("DiscAmt"));
			g1ExtPrice += cConvert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
		}

		private void xlDiscPercG3_SummaryReset(object sender, EventArgs e)
		{
			g3DiscAmt = 0;
			g3ExtPrice = 0;
		}

		/// <summary>
		/// Same formula as the GroupFooter1 percent, but using the cashier-level totals.
		/// </summary>
		private void xlDiscPercG3_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
			decimal result = 0;
			try 
			{ 
				decimal sum = g3DiscAmt + g3ExtPrice;
				result = g3DiscAmt /sum;
				result *= 100;
				result = decimal.Round(result,2);
			}
			catch( Exception ex )
			{ 
				cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); 
			}
			e.Result = result;
			e.Handled = true;
		}

		private void xlDiscPercG3_SummaryRowChanged(object sender, EventArgs e)
		{
			g3DiscAmt += cConvert.ToDecimal(GetCurrentColumnValue("DiscAmt"));
			g3ExtPrice += cConvert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
		}

		private void xlDiscPercTotal_SummaryReset(object sender, EventArgs e)
		{
			totalDiscAmt = 0;
			totalExtPrice = 0;
		}

		/// <summary>
		/// Same formula over every row, since this summary runs over the whole report.
		/// </summary>
		private void xlDiscPercTotal_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
			decimal result = 0;
			try 
			{ 
				decimal sum = totalDiscAmt + totalExtPrice;
				result = totalDiscAmt /sum;
				result *= 100;
				result = decimal.Round(result,2);
			}
			catch( Exception ex )
			{ 
				cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); 
			}
			e.Result = result;
			e.Handled = true;
		}

		private void xlDiscPercTotal_SummaryRowChanged(object sender, EventArgs e)
		{
			totalDiscAmt += cConvert.ToDecimal(GetCurrentColumnValue("DiscAmt"));
			totalExtPrice += cConvert.ToDecimal(GetCurrentColumnValue("ExtPrice"));
		}

	}
}

/*
 * Handles the summary screen of a dashboard form that shows one category pivot and four period
 * pivots (daily, weekly, monthly, yearly) on separate tab pages. The print and Excel-export
 * buttons point a single shared printable link at whichever pivot's tab is selected, build the
 * document, and hand a report title to the preview or export routine. Clicks, key presses, button
 * presses and tab changes on these controls each send the AutoLogoff_Reset trigger through
 * mainFormTrigger_Handler. Changing tabs collapses store groupings the first time each period tab
 * is opened and enables the graph button only on period tabs. Three CustomSummary handlers compute
 * margin percentage and the three averages from the underlying rows, one handler each for the
 * year, month and weekly fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xDashboardV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prints the pivot on the selected tab. The margins, component, orientation and
        /// CreateDocument call must all come before GridPrintPreview, because the preview receives
        /// only a title and not the grid.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

            // printableComponentLink1 is shared by every tab and by the export button, so the
            // margins are reset to 50 on each side before every use.
            printableComponentLink1.Margins.Top = 50;
            printableComponentLink1.Margins.Bottom = 50;
            printableComponentLink1.Margins.Left = 50;
            printableComponentLink1.Margins.Right = 50;

            // Only the category tab prints in portrait; the four period pivots print in landscape.
            // If the selected page matches none of these tabs, only the margins change and nothing
            // is printed.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {

                printableComponentLink1.Component = pivotGridControl1;
                printableComponentLink1.Landscape = false;
                // Rebuilds the document from the component just assigned. Without it, the preview
                // could show whichever pivot the link held before.
                printableComponentLink1.CreateDocument();

                GridPrintPreview("Dashboard Category Sales Totals");
            }
            else if (xtraTabControl1.SelectedTabPage == tabDailyTotals)
            {

                printableComponentLink1.Component = pivotDailyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();

                GridPrintPreview("Dashboard Daily Totals");

            }
            else if (xtraTabControl1.SelectedTabPage == tabWeekTotals)
            {

                printableComponentLink1.Component = pivotWeeklyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();

                GridPrintPreview("Dashboard Weekly Totals");

            }
            else if (xtraTabControl1.SelectedTabPage == tabMonthTotals)
            {
                printableComponentLink1.Component = pivotMonthlyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();

                GridPrintPreview("Dashboard Monthly Totals");

            }
            else if (xtraTabControl1.SelectedTabPage == tabYearTotals)
            {
                printableComponentLink1.Component = pivotYearlyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();

                GridPrintPreview("Dashboard Yearly Totals");

            }
        }

        /// <summary>
        /// Does the same setup as the print button, then passes the title to ExportToExcel instead
        /// of GridPrintPreview. Any change to the tabs, orientation or titles should be made in
        /// both handlers so print and export stay in step.
        /// </summary>
        private void mExportExcel_Button_Click(object sender, System.EventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));


            printableComponentLink1.Margins.Top = 50;
            printableComponentLink1.Margins.Bottom = 50;
            printableComponentLink1.Margins.Left = 50;
            printableComponentLink1.Margins.Right = 50;

            // The tab order and titles match the print handler exactly. A selected page that is
            // not listed here exports nothing.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {

                printableComponentLink1.Component = pivotGridControl1;
                printableComponentLink1.Landscape = false;
                printableComponentLink1.CreateDocument();

                ExportToExcel("Dashboard Category Sales Totals");
            }
            else if (xtraTabControl1.SelectedTabPage == tabDailyTotals)
            {

                printableComponentLink1.Component = pivotDailyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();

                ExportToExcel("Dashboard Daily Totals");

            }
            else if (xtraTabControl1.SelectedTabPage == tabWeekTotals)
            {

                printableComponentLink1.Component = pivotWeeklyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();

                ExportToExcel("Dashboard Weekly Totals");

            }
            else if (xtraTabControl1.SelectedTabPage == tabMonthTotals)
            {
                printableComponentLink1.Component = pivotMonthlyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();

                ExportToExcel("Dashboard Monthly Totals");

            }
            else if (xtraTabControl1.SelectedTabPage == tabYearTotals)
            {
                printableComponentLink1.Component = pivotYearlyTotals;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.CreateDocument();

                ExportToExcel("Dashboard Yearly Totals");

            }

        }

        /// <summary>
        /// The click and key-press handlers below all do the same thing for the five pivots. Each
        /// one reports user activity through the AutoLogoff_Reset trigger.
        /// </summary>
        private void pivotGridControl1_Click(object sender, EventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotDailyTotals_Click(object sender, EventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotWeeklyTotals_Click(object sender, EventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotMonthlyTotals_Click(object sender, EventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotYearlyTotals_Click(object sender, EventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotGridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotDailyTotals_KeyPress(object sender, KeyPressEventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotWeeklyTotals_KeyPress(object sender, KeyPressEventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotMonthlyTotals_KeyPress(object sender, KeyPressEventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void pivotYearlyTotals_KeyPress(object sender, KeyPressEventArgs e)
        {

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        /// <summary>
        /// Reports activity, then prepares the newly shown page. The first-load flags make each
        /// collapse run once per flag, so groupings the user expands later are not collapsed again
        /// on return visits.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            if (e.Page == tabDailyTotals)
            {
                // The flag is cleared before collapsing, so a second visit to the daily tab skips
                // this block.
                if (dailyFirstLoad)
                {
                    dailyFirstLoad = false;
                    fieldStoreName_daily.CollapseAll();
                }
                // The graph button is enabled for each of the four period tabs.
                mGraphButton.Enabled = true;
            }
            else if (e.Page == tabWeekTotals)
            {
                if (weekFirstLoad)
                {
                    weekFirstLoad = false;
                    fieldStoreName_weekly.CollapseAll();
                }
                mGraphButton.Enabled = true;
            }
            else if (e.Page == tabMonthTotals)
            {
                if (monthFirstLoad)
                {
                    monthFirstLoad = false;
                    fieldStoreName_month.CollapseAll();
                }
                mGraphButton.Enabled = true;
            }
            else if (e.Page == tabYearTotals)
            {
                // The yearly pivot is the only one that also collapses the month-start field, as
                // well as the store name.
                if (yearFirstLoad)
                {
                    yearFirstLoad = false;
                    this.fieldMonthStart_year.CollapseAll();
                    this.fieldStoreName_year.CollapseAll();
                }
                mGraphButton.Enabled = true;
            }
            else
            {
                // Any page other than the four period tabs, including the category tab, disables
                // the graph button.
                mGraphButton.Enabled = false;
            }
        }

        //year
        private void pivotGridControl4_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            // Only fields set to the Custom summary type are computed here; other types keep the
            // pivot's own summary. Each field is recognised by comparing its caption with the
            // matching year field's caption, so changing a caption on only one side stops that
            // value from being computed.
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
 
                //margin perc
                if (e.DataField.Caption == this.fieldMarginPerc_year.Caption)
                {
                    // Ratios are rebuilt from the rows behind the current cell rather than from
                    // child cell values. Averaging child ratios would give the wrong total for
                    // groups of unequal size.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal profit = 0;
                    decimal total = 0;

                    // Sums the profit and the total across every row first, then divides once. For
                    // example, rows with profit 10 and total 100 and profit 30 and total 100 give
                    // 40 / 200 = 0.2, which is weighted by sales.
                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var profitValue = row["Profit"];
                        var totalValue = row["Total"];
                        profit += cConvert.ToDecimal(profitValue);
                        total += cConvert.ToDecimal(totalValue);
                    }
                    // A cell whose totals sum to zero, including a cell with no rows, shows 0
                    // instead of throwing a divide-by-zero error.
                    if (total != 0)
                        e.CustomValue = profit / total;
                    else
                        e.CustomValue = 0m;
                }
                

                //Avg. Price / Receipt
                if (e.DataField.Caption == this.fieldAvgPriceReceipt_year.Caption)
                {
                    // Average price per receipt is the sum of Total divided by the sum of
                    // ReceiptCount. For example, totals of 100 and 150 over 1 and 3 receipts give
                    // 250 / 4 = 62.5.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal total = 0;
                    int receiptCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var totalValue = row["Total"];
                        var receiptCountValue = row["ReceiptCount"];
                        total += cConvert.ToDecimal(totalValue);
                        // The receipt count is added up as an int, while the quantity in the
                        // averages below is added up as a decimal. Dividing a decimal by this int
                        // still produces a decimal result.
                        receiptCount += cConvert.ToInt(receiptCountValue);
                    }
                    // A zero receipt count returns 0m, so the cell is never empty and never a
                    // division error.
                    if (receiptCount != 0)
                        e.CustomValue = total / receiptCount;
                    else
                        e.CustomValue = 0m;
                }

                //Avg. Price / Item
                if (e.DataField.Caption == this.fieldAvgPriceItem_year.Caption)
                {
                    // Average price per item divides the summed Total by the summed QtyCount. For
                    // example, 250 over quantities of 5 and 5 gives 25.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal total = 0;
                    decimal qtyCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var totalValue = row["Total"];
                        var qtyValue = row["QtyCount"];
                        total += cConvert.ToDecimal(totalValue);
                        qtyCount += cConvert.ToDecimal(qtyValue);
                    }
                    // Quantity is a decimal sum, so a cell whose quantities cancel out to zero
                    // also falls back to 0m.
                    if (qtyCount != 0)
                        e.CustomValue = total / qtyCount;
                    else
                        e.CustomValue = 0m;
                }

                //Avg. Item / Receipt
                if (e.DataField.Caption == this.fieldAvgItemsReceipt_year.Caption)
                {
                    // Average items per receipt divides the summed QtyCount by the summed
                    // ReceiptCount. For example, 12 items over 4 receipts gives 3.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal qtyCount = 0;
                    int receiptCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var qtyValue = row["QtyCount"];
                        var receiptCountValue = row["ReceiptCount"];
                        qtyCount += cConvert.ToDecimal(qtyValue);
                        receiptCount += cConvert.ToInt(receiptCountValue);
                    }
                    // The 0m fallback keeps the value's type decimal, matching the other branches.
                    if (receiptCount != 0)
                        e.CustomValue = qtyCount / receiptCount;
                    else
                        e.CustomValue = 0m;
                }
            }


        }

        /// <summary>
        /// Applies the same four calculations as the year handler, but matches the month fields'
        /// captions. A change to one formula needs to be repeated in all three CustomSummary
        /// handlers.
        /// </summary>
        private void pivotGridControl3_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                //margin perc
                if (e.DataField.Caption == this.fieldMarginPerc_month.Caption)
                {
                    // The drill-down rows are the source records behind this month cell. Profit
                    // and Total are read by column name, so those columns must exist in the data
                    // source.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal profit = 0;
                    decimal total = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var profitValue = row["Profit"];
                        var totalValue = row["Total"];
                        profit += cConvert.ToDecimal(profitValue);
                        total += cConvert.ToDecimal(totalValue);
                    }
                    // The margin is a fraction such as 0.2, not a value multiplied by 100.
                    if (total != 0)
                        e.CustomValue = profit / total;
                    else
                        e.CustomValue = 0m;

                }
                

                //Avg. Price / Receipt
                if (e.DataField.Caption == this.fieldAvgPriceReceipt_month.Caption)
                {
                    // Receipts are summed across all rows before dividing. This keeps a month with
                    // many small days weighted correctly.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal total = 0;
                    int receiptCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var totalValue = row["Total"];
                        var receiptCountValue = row["ReceiptCount"];
                        total += cConvert.ToDecimal(totalValue);
                        receiptCount += cConvert.ToInt(receiptCountValue);
                    }
                    if (receiptCount != 0)
                        e.CustomValue = total / receiptCount;
                    else
                        e.CustomValue = 0m;
                }

                //Avg. Price / Item
                if (e.DataField.Caption == this.fieldAvgPriceItem_month.Caption)
                {
                    // The month price per item uses the Total and QtyCount columns, the same as
                    // the year and weekly versions.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal total = 0;
                    decimal qtyCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var totalValue = row["Total"];
                        var qtyValue = row["QtyCount"];
                        total += cConvert.ToDecimal(totalValue);
                        qtyCount += cConvert.ToDecimal(qtyValue);
                    }
                    if (qtyCount != 0)
                        e.CustomValue = total / qtyCount;
                    else
                        e.CustomValue = 0m;
                }

                //Avg. Item / Receipt
                if (e.DataField.Caption == this.fieldAvgItemsReceipt_month.Caption)
                {
                    // The month items-per-receipt value follows the same zero-receipt fallback as
                    // the year handler.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal qtyCount = 0;
                    int receiptCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var qtyValue = row["QtyCount"];
                        var receiptCountValue = row["ReceiptCount"];
                        qtyCount += cConvert.ToDecimal(qtyValue);
                        receiptCount += cConvert.ToInt(receiptCountValue);
                    }
                    if (receiptCount != 0)
                        e.CustomValue = qtyCount / receiptCount;
                    else
                        e.CustomValue = 0m;
                }
            }
        }

        /// <summary>
        /// Applies the weekly version of the same four calculations, matching on the weekly fields'
        /// captions. No daily handler appears here, so the daily pivot's custom fields are not
        /// computed by this code.
        /// </summary>
        private void pivotGridControl2_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                //margin perc
                if (e.DataField.Caption == this.fieldMarginPerc_weekly.Caption)
                {
                    // Each branch builds its own drill-down source. When more than one custom
                    // field is visible in a cell, the rows are fetched once per field.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal profit = 0;
                    decimal total = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var profitValue = row["Profit"];
                        var totalValue = row["Total"];
                        profit += cConvert.ToDecimal(profitValue);
                        total += cConvert.ToDecimal(totalValue);
                    }
                    // A week with no sales shows a margin of 0 instead of failing on the division.
                    if (total != 0)
                        e.CustomValue = profit / total;
                    else
                        e.CustomValue = 0m;
                }

                //Avg. Price / Receipt
                if (e.DataField.Caption == this.fieldAvgPriceReceipt_weekly.Caption)
                {
                    // Average price per receipt for the week is the sum of Total divided by the
                    // sum of ReceiptCount across the week's rows.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal total = 0;
                    int receiptCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;

                        var totalValue = row["Total"];
                        var receiptCountValue = row["ReceiptCount"];

                        total += cConvert.ToDecimal(totalValue);
                        receiptCount += cConvert.ToInt(receiptCountValue);
                    }
                    if (receiptCount != 0)
                        e.CustomValue = total / receiptCount;
                    else
                        e.CustomValue = 0m;
                }

                //Avg. Price / Item
                if (e.DataField.Caption == this.fieldAvgPriceItem_weekly.Caption)
                {
                    // For example, a weekly total of 300 over a quantity of 12 gives 25 per item.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal total = 0;
                    decimal qtyCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;
                        var totalValue = row["Total"];
                        var qtyValue = row["QtyCount"];
                        total += cConvert.ToDecimal(totalValue);
                        qtyCount += cConvert.ToDecimal(qtyValue);
                    }
                    if (qtyCount != 0)
                        e.CustomValue = total / qtyCount;
                    else
                        e.CustomValue = 0m;
                }

                //Avg. Item / Receipt
                if (e.DataField.Caption == this.fieldAvgItemsReceipt_weekly.Caption)
                {
                    // Items per receipt for the week divides the summed quantity by the summed
                    // receipt count, for example 20 / 8 = 2.5.
                    var drillDownItems = e.CreateDrillDownDataSource();

                    decimal qtyCount = 0;
                    int receiptCount = 0;

                    for (int i = 0; i < drillDownItems.Count; i++)
                    {
                        DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = drillDownItems[i] as PivotDrillDownDataRow;

                        var qtyValue = row["QtyCount"];
                        var receiptCountValue = row["ReceiptCount"];

                        qtyCount += cConvert.ToDecimal(qtyValue);
                        receiptCount += cConvert.ToInt(receiptCountValue);
                    }
                    // As in the other handlers, a zero receipt count yields 0m.
                    if (receiptCount != 0)
                        e.CustomValue = qtyCount / receiptCount;
                    else
                        e.CustomValue = 0m;

                }
            }
        }

    }
}

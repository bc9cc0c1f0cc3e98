/*
 * Opens a modal window with hourly sales in a pivot grid: hours as rows, weekdays as columns, and
 * units, sales, cost and margin as data in that order. Print and Export each build a new landscape
 * printable link around the same pivot. Close is the cancel button, so Escape closes the window
 * too.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// The hourly units sold report: units, sales, cost and margin by hour of the day (rows) and
    /// day of the week (columns) in a pivot, with print and export.
    /// </summary>
    public class xHourlyUnitsSold : XtraForm
    {
        private readonly PivotGridControl pivot = new PivotGridControl();

        public xHourlyUnitsSold(List<cHourlyUnitsData> pData)
        {
            this.Text = CompanySettings.Default.ProgramName + " - Hourly Units Sold";
            this.ClientSize = new Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            pivot.Dock = DockStyle.Fill;
            // AreaIndex sets the order inside each area, so the data columns run Units, Sales,
            // Cost, Margin.
            pivot.Fields.AddRange(new[] {
                Field("Hour", "HourString", PivotArea.RowArea, 0),
                Field("Day", "DayString", PivotArea.ColumnArea, 0),
                Field("Units", "Quantity", PivotArea.DataArea, 0),
                Field("Sales", "ExtPrice", PivotArea.DataArea, 1),
                Field("Cost", "ExtCost", PivotArea.DataArea, 2),
                Field("Margin", "Margin", PivotArea.DataArea, 3) });
            pivot.DataSource = pData;
            SimpleButton print = new SimpleButton { Text = "Print" };
            SimpleButton export = new SimpleButton { Text = "Export" };
            SimpleButton close = new SimpleButton { Text = "Close", DialogResult = DialogResult.Cancel };
            // Each click gets a new link with its own printing system, so print and export never
            // share document state.
            print.Click += delegate { Link().ShowRibbonPreviewDialog(this.LookAndFeel); };
            export.Click += delegate { Helper_Classes.cExport.Export_Run(Link()); };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            buttons.Controls.AddRange(new Control[] { print, export, close });
            // The pivot is added before the bottom panel; WinForms docks from the back of the
            // control order, so the panel takes its strip first and the pivot fills what is left.
            Controls.Add(pivot);
            Controls.Add(buttons);
            CancelButton = close;
        }

        static PivotGridField Field(string pCaption, string pName, PivotArea pArea, int pIndex)
        {
            // pName is the bound property name on the row objects; pCaption is only the header
            // text.
            return new PivotGridField(pName, pArea) { Caption = pCaption, AreaIndex = pIndex };
        }

        DevExpress.XtraPrinting.PrintableComponentLink Link()
        {
            return new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = pivot, Landscape = true };
        }

        public static void ShowForm(List<cHourlyUnitsData> pData)
        {
            // The form is modal and disposed as soon as it closes.
            using (xHourlyUnitsSold form = new xHourlyUnitsSold(pData)) form.ShowDialog();
        }
    }
}

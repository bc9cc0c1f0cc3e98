/*
 * Shows the sales comparison rows in a read-only grid inside a modal window, with an Export button
 * below it. Clicking Export hands what xExportPrompt.ShowForm returns, together with the grid's
 * view, to cExport.Export_Run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The sales comparison (this year against last year, per store) in a grid, with its rows
    /// exported through the export prompt.
    /// </summary>
    public class xrSalesComparisonGrid : XtraForm
    {
        private readonly GridControl gridControl1 = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new GridView();
        private readonly SimpleButton buttonExport = new SimpleButton { Text = "Export", Dock = DockStyle.Bottom, Height = 28 };

        public xrSalesComparisonGrid(List<cSalesComparisonData> pData)
        {
            Text = "Sales Comparison - Current Year vs Last Year";
            Width = 1100;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            // The grid must be added before the button. WinForms docks from the back of the
            // z-order, so the bottom-docked button takes its strip first and the fill-docked grid
            // takes the rest.
            Controls.Add(gridControl1);
            Controls.Add(buttonExport);
            gridControl1.DataSource = pData;
            buttonExport.Click += (s, e) => cExport.Export_Run(Prompts.xExportPrompt.ShowForm("Sales Comparison"), gridView1);
        }

        public static void ShowForm(List<cSalesComparisonData> pData)
        {
            // A null list gives an empty grid. The using block disposes the form, which ShowDialog
            // does not do when the form closes.
            using (xrSalesComparisonGrid form = new xrSalesComparisonGrid(pData ?? new List<cSalesComparisonData>()))
            {
                form.ShowDialog();
            }
        }
    }
}

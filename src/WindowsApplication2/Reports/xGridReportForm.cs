using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// A report shown as a read-only grid of its rows (one column per field of the row), with an
    /// Export button that writes the rows as the grid shows them through the export prompt.
    /// </summary>
    public class xGridReportForm : XtraForm
    {
        protected readonly GridControl gridControl1 = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView gridView1 = new GridView();
        protected readonly SimpleButton buttonExport = new SimpleButton { Text = "Export", Dock = DockStyle.Bottom, Height = 28 };

        public xGridReportForm(string pTitle, IList pRows)
        {
            Text = pTitle;
            Width = 1100;
            Height = 650;
            StartPosition = FormStartPosition.CenterParent;
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            Controls.Add(gridControl1);
            Controls.Add(buttonExport);
            gridControl1.DataSource = pRows;
            buttonExport.Click += (s, e) => cExport.Export_Run(Prompts.xExportPrompt.ShowForm(pTitle), gridView1);
        }
    }
}

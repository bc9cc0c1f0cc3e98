using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The sales summary by store in a grid (one row per item and store) for the chosen dates,
    /// grouped by store, with its rows exported through the export prompt.
    /// </summary>
    public class xSalesSummaryByStore : XtraForm
    {
        protected readonly GridControl gridControl1 = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView gridView1 = new GridView();
        private readonly SimpleButton buttonExport = new SimpleButton { Text = "Export", Dock = DockStyle.Bottom, Height = 28 };

        public xSalesSummaryByStore(List<cSalesSummaryByStoreData> pData, DateTime pStart, DateTime pEnd, string pTitle)
        {
            Text = pTitle + "  " + pStart.ToShortDateString() + " - " + pEnd.ToShortDateString();
            Width = 1200;
            Height = 700;
            StartPosition = FormStartPosition.CenterParent;
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            Controls.Add(gridControl1);
            Controls.Add(buttonExport);
            gridControl1.DataSource = pData;
            buttonExport.Click += (s, e) => cExport.Export_Run(Prompts.xExportPrompt.ShowForm(pTitle), gridView1);
        }

        public static void ShowForm(List<cSalesSummaryByStoreData> pData, DateTime pStart, DateTime pEnd)
        {
            using (xSalesSummaryByStore form = new xSalesSummaryByStore(pData, pStart, pEnd, "Sales Summary by Store"))
            {
                form.ShowDialog();
            }
        }
    }

    /// <summary>The same rows read as turn: what sold against what was received and is on hand.</summary>
    public class xSalesSummaryByTurn : xSalesSummaryByStore
    {
        public xSalesSummaryByTurn(List<cSalesSummaryByStoreData> pData, DateTime pStart, DateTime pEnd)
            : base(pData, pStart, pEnd, "Sales by Turn")
        {
        }

        public static new void ShowForm(List<cSalesSummaryByStoreData> pData, DateTime pStart, DateTime pEnd)
        {
            using (xSalesSummaryByTurn form = new xSalesSummaryByTurn(pData, pStart, pEnd))
            {
                form.ShowDialog();
            }
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Open to buy ("What should I buy"): the thirteen months' summary lines, and below them the
    /// purchase orders of each month that make them up.
    /// </summary>
    public class xOpenToBuy : xGridReportForm
    {
        private readonly GridControl gridOrders = new GridControl { Dock = DockStyle.Bottom, Height = 220 };
        private readonly GridView viewOrders = new GridView();

        public xOpenToBuy(List<cPO13Months> pOrders, List<cOpenToBuyData> pSummary)
            : base("Open To Buy", pSummary ?? new List<cOpenToBuyData>())
        {
            gridOrders.MainView = viewOrders;
            viewOrders.OptionsBehavior.Editable = false;
            Controls.Add(gridOrders);
            gridOrders.DataSource = pOrders ?? new List<cPO13Months>();
        }

        public static void ShowForm(List<cPO13Months> pOrders, List<cOpenToBuyData> pSummary)
        {
            using (xOpenToBuy form = new xOpenToBuy(pOrders, pSummary)) form.ShowDialog();
        }
    }
}

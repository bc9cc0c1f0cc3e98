using System;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Dashboard
{
    /// <summary>
    /// The sales dashboard: the last seven days' sales of every active store, grouped as the
    /// one-week sales report groups them, in a grid that fills the page.
    /// </summary>
    public class xDashboardTab : DevExpress.XtraTab.XtraTabPage
    {
        private PersistenceManager mPersMgr;
        private DevExpress.XtraGrid.GridControl mGrid;
        private DevExpress.XtraEditors.LabelControl mTitle;

        public xDashboardTab(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mTitle = new DevExpress.XtraEditors.LabelControl();
            mTitle.Dock = DockStyle.Top;
            mTitle.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            mGrid = new DevExpress.XtraGrid.GridControl();
            mGrid.Dock = DockStyle.Fill;
            this.Text = "Dashboard";
            this.Controls.Add(mGrid);
            this.Controls.Add(mTitle);
        }

        /// <summary>Reloads the week ending today.</summary>
        public void LoadData()
        {
            try
            {
                DateTime start = DateTime.Today.AddDays(-6);
                cFilters filters = new cFilters(start, DateTime.Today);
                foreach (InvGroup store in cInvGroup.getActive(mPersMgr))
                    filters.InvGroupIds.Add(((InvGroupDataRow)store).InvGroupId);
                cOneWeekSalesData data = cOneWeekSalesReport.RunReport(mPersMgr, filters);
                mTitle.Text = "Sales " + data.TimePeriod;
                mGrid.DataSource = data.mGroupData;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, "Loading the dashboard", cDebug.LogSeverity.Medium);
                mTitle.Text = "Sales could not be loaded: " + ex.Message;
            }
        }
    }
}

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
    /// one-week sales report groups them (by store and department), in a grid that fills the page.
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
            mGrid.MainView = new DevExpress.XtraGrid.Views.Grid.GridView(mGrid);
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
                // grouped by department (the filter's default): every department, as the report
                // filters take them when none is ticked
                foreach (Departments dept in cDepartment.getActive(mPersMgr))
                {
                    filters.DeptCodes.Add(dept.DepartmentCode);
                    filters.Departments.Add(dept.Description);
                }
                cOneWeekSalesData data = cOneWeekSalesReport.RunReport(mPersMgr, filters);
                mTitle.Text = "Sales " + data.TimePeriod;
                // the report's rows: one a store and department
                mGrid.DataSource = data.mSalesByItem.OrderBy(r => r.StoreName).ThenBy(r => r.DepartmentName)
                    .Select(r => new { Store = r.StoreName, Department = r.DepartmentName, r.Quantity, Sales = r.ExtPrice, Cost = r.ExtCost, r.Margin, r.OnHand }).ToList();
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, "Loading the dashboard", cDebug.LogSeverity.Medium);
                mTitle.Text = "Sales could not be loaded: " + ex.Message;
            }
        }
    }
}

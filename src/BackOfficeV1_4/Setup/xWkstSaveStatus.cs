/*
 * Shows every workstation of the company in a read-only grid, sorted by ModifyDate ascending. The
 * grid is filled on Load with the normal query strategy. Refresh runs the same query with
 * DataSourceOnly, so the list reflects what workstations have written since the window opened.
 * Nothing is edited or saved here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup
{
    /// <summary>
    /// The workstations of the company, with the store each belongs to and when its data last
    /// changed (a workstation's row is touched when it saves), oldest first so that a station that
    /// stopped saving stands at the top. Refresh reads them again.
    /// </summary>
    public class xWkstSaveStatus : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly GridControl mWkstGC = new GridControl();
        private readonly GridView mWkstGV;
        private readonly SimpleButton buttonRefresh = new SimpleButton();
        private readonly SimpleButton buttonClose = new SimpleButton();

        public xWkstSaveStatus(PersistenceManager pPersMgr)
        {
            ClientSize = new Size(670, 354);
            mPersMgr = pPersMgr;
            mWkstGV = new GridView(mWkstGC);
            mWkstGC.MainView = mWkstGV;
            mWkstGC.ViewCollection.Add(mWkstGV);
            mWkstGC.Location = new Point(12, 12);
            mWkstGC.Size = new Size(560, 330);
            mWkstGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mWkstGV.OptionsBehavior.AutoPopulateColumns = false;
            // Editable is off, so the cells can be read but not changed.
            mWkstGV.OptionsBehavior.Editable = false;
            mWkstGV.Columns.AddVisible("LocationId", "Workstation");
            mWkstGV.Columns.AddVisible("StoreName", "Store");
            mWkstGV.Columns.AddVisible("ModifyDate", "Last Saved");
            mWkstGV.Columns.AddVisible("Inactive", "Inactive");
            buttonRefresh.Text = "Refresh";
            buttonRefresh.Location = new Point(582, 12);
            buttonRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // DataSourceOnly sends the query to the data source instead of answering from entities
            // the manager already holds, so saves made elsewhere show up.
            buttonRefresh.Click += (s, e) => LoadData(QueryStrategy.DataSourceOnly);
            buttonClose.Text = "Close";
            buttonClose.Location = new Point(582, 43);
            buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mWkstGC, buttonRefresh, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Workstation Save Status";
            // The first load uses the normal strategy, which may answer from entities the manager
            // has already fetched.
            Load += (s, e) => LoadData(QueryStrategy.Normal);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xWkstSaveStatus frm = new xWkstSaveStatus(pPersMgr)) frm.ShowDialog();
        }

        private void LoadData(QueryStrategy strategy)
        {
            List<CompanyLocation> list = mPersMgr.GetEntities<CompanyLocation>(strategy)
                .Where(w => w.CompanyCode == cCompany.CompanyCode)
                .OrderBy(w => w.ModifyDate).ToList();
            mWkstGC.DataSource = list;
        }
    }
}

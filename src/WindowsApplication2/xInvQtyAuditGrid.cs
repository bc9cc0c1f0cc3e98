/*
 * Shows inventory quantity audit rows in a read-only grid with a fixed set of columns. The window
 * title carries the report name and its start and end dates. The shorter ShowForm supplies the
 * default title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// The inventory quantity audit rows a report gathered, in a read-only grid titled with the
    /// report's name and its date range.
    /// </summary>
    public class xInvQtyAuditGrid : XtraForm
    {
        readonly GridControl mAuditGC = new GridControl();
        readonly GridView mAuditGV;

        public xInvQtyAuditGrid(EntityList<InvQtyAudit> pAuditList, DateTime pStartDate, DateTime pEndDate, string pTitle)
        {
            ClientSize = new Size(884, 507);
            mAuditGV = new GridView(mAuditGC);
            mAuditGC.MainView = mAuditGV;
            mAuditGC.ViewCollection.Add(mAuditGV);
            mAuditGC.Dock = DockStyle.Fill;
            // Auto-populate is off so only the columns listed below appear, whatever other
            // properties the audit rows have.
            mAuditGV.OptionsBehavior.AutoPopulateColumns = false;
            mAuditGV.OptionsBehavior.Editable = false;
            // Each entry is "field:caption"; the part before the colon binds the column and the
            // part after is its header, e.g. "QtyDelta:Change".
            foreach (var c in new[] { "TimeStamp:Date", "StoreName:Store", "ItemNumber:Item #", "ItemDescription:Description", "QtyOld:Old Qty", "QtyDelta:Change", "QtyNew:New Qty", "DocumentNumFull:Document", "Source:Source", "WkstName:Workstation" })
                mAuditGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]);
            mAuditGC.DataSource = pAuditList;
            Controls.Add(mAuditGC);
            StartPosition = FormStartPosition.CenterParent;
            // Dates use the short date format, e.g. "Inventory Qty Audit (start - end)".
            Text = string.Format("{0} ({1:d} - {2:d})", pTitle, pStartDate, pEndDate);
        }

        public static void ShowForm(PersistenceManager pPersMgr, EntityList<InvQtyAudit> pAuditList, DateTime pStartDate, DateTime pEndDate, string pTitle)
        {
            // The form is modal and disposed when it closes.
            using (xInvQtyAuditGrid xform = new xInvQtyAuditGrid(pAuditList, pStartDate, pEndDate, pTitle)) xform.ShowDialog();
        }

        public static void ShowForm(PersistenceManager pPersMgr, EntityList<InvQtyAudit> pAuditList, DateTime pStartDate, DateTime pEndDate)
        {
            ShowForm(pPersMgr, pAuditList, pStartDate, pEndDate, "Inventory Qty Audit");
        }
    }
}

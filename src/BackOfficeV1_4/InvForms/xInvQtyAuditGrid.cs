/*
 * Shows a read-only grid of the current company's InvQtyAudit rows whose TimeStamp falls within
 * the chosen From and To days. The form builds every control in code. LoadData runs once when the
 * form loads, using the default range, and again each time Load is clicked. Each run reads both
 * date edits again and replaces the grid's data source with a fresh list, so nothing is cached
 * between runs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// The quantity audit: every recorded change of an on-hand quantity between two dates (the last
    /// 30 days at first), newest first, with the old and new quantity, the difference, where it came
    /// from and who made it.
    /// </summary>
    public class xInvQtyAuditGrid : XtraForm
    {
        private readonly DateEdit dateStart = new DateEdit();
        private readonly DateEdit dateEnd = new DateEdit();
        private readonly GridControl mAuditGC = new GridControl();
        private readonly GridView mAuditGV;

        public xInvQtyAuditGrid()
        {
            ClientSize = new Size(884, 474);
            Controls.Add(new LabelControl { Text = "From", Location = new Point(12, 15) });
            dateStart.Location = new Point(50, 12);
            // The default range starts 30 days before today and ends today.
            dateStart.DateTime = DateTime.Today.AddDays(-30);
            Controls.Add(new LabelControl { Text = "To", Location = new Point(170, 15) });
            dateEnd.Location = new Point(195, 12);
            dateEnd.DateTime = DateTime.Today;
            var buttonLoad = new SimpleButton { Text = "Load", Location = new Point(315, 11) };
            buttonLoad.Click += (s, e) => LoadData();
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(396, 11) };
            buttonClose.Click += (s, e) => Close();
            mAuditGV = new GridView(mAuditGC);
            mAuditGC.MainView = mAuditGV;
            mAuditGC.ViewCollection.Add(mAuditGV);
            mAuditGC.Location = new Point(12, 42);
            mAuditGC.Size = new Size(860, 420);
            mAuditGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // With auto-population off, only the columns listed below appear. With Editable off,
            // no cell can be changed.
            mAuditGV.OptionsBehavior.AutoPopulateColumns = false;
            mAuditGV.OptionsBehavior.Editable = false;
            // Each entry is "field:caption", split at the colon. A caption that contained a colon
            // would be cut short at that colon.
            foreach (var c in new[] { "TimeStamp:When", "StoreName:Store", "ItemNumber:Item", "ItemDescription:Description", "QtyOld:Old Qty",
                "QtyNew:New Qty", "QtyDelta:Change", "Source:Source", "DocumentNumFull:Document", "WkstName:Workstation" })
                mAuditGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]);
            Controls.AddRange(new Control[] { dateStart, dateEnd, buttonLoad, buttonClose, mAuditGC });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Inventory Quantity Audit";
            // The first load happens when the form is shown, so the default range is displayed
            // straight away.
            Load += (s, e) => LoadData();
        }

        public static void ShowForm()
        {
            using (xInvQtyAuditGrid xform = new xInvQtyAuditGrid()) xform.ShowDialog();
        }

        private void LoadData()
        {
            // Only the date parts are used. The end is the day after To, at midnight, and it is
            // compared with <, so the whole To day is included: a To of day D loads rows up to,
            // but not including, D+1 at 00:00. If From is after To, the range is empty and the
            // grid shows nothing.
            DateTime start = dateStart.DateTime.Date, end = dateEnd.DateTime.Date.AddDays(1);
            // The global Form1.mPersMgr is used here, because this form takes no manager of its
            // own.
            mAuditGC.DataSource = Form1.mPersMgr.GetEntities<InvQtyAudit>()
                .Where(a => a.CompanyCode == cCompany.CompanyCode && a.TimeStamp >= start && a.TimeStamp < end)
                .OrderByDescending(a => a.TimeStamp).ToList();
        }
    }
}

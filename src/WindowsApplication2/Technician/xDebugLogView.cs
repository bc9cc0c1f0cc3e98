using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace WindowsApplication2.Technician
{
    /// <summary>
    /// The entries of a debug log in a grid (time, user, source, text); a double-click shows the
    /// focused entry's whole text.
    /// </summary>
    public class xDebugLogView : XtraForm
    {
        private readonly GridControl mLogGC = new GridControl();
        private readonly GridView mLogGV;

        public xDebugLogView(List<logEntry> entries)
        {
            mLogGV = new GridView(mLogGC);
            mLogGC.MainView = mLogGV;
            mLogGC.ViewCollection.Add(mLogGV);
            mLogGC.Dock = DockStyle.Fill;
            mLogGV.OptionsBehavior.AutoPopulateColumns = false;
            mLogGV.OptionsBehavior.Editable = false;
            mLogGV.Columns.AddVisible("timestamp", "Time");
            mLogGV.Columns.AddVisible("username", "User");
            mLogGV.Columns.AddVisible("source", "Source");
            mLogGV.Columns.AddVisible("Value", "Entry");
            mLogGV.DoubleClick += new EventHandler(mLogGV_DoubleClick);
            mLogGC.DataSource = entries;
            Controls.Add(mLogGC);
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Debug Log";
        }

        public static void ShowForm(List<logEntry> entries)
        {
            using (xDebugLogView win = new xDebugLogView(entries)) win.ShowDialog();
        }

        private void mLogGV_DoubleClick(object sender, EventArgs e)
        {
            logEntry entry = mLogGV.GetFocusedRow() as logEntry;
            if (entry == null) return;
            XtraMessageBox.Show(entry.Value, String.Format("{0}  {1}  {2}", entry.timestamp, entry.username, entry.source));
        }
    }
}

/*
 * Shows, in a read-only grid, every audit record whose ActionId matches the given action's Id,
 * newest run first. The grid is built here in code with three columns only, and ShowForm opens the
 * form modally and disposes it once it closes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Model;

namespace BackOfficeV1_4.Setup.AutoActions
{
    /// <summary>The runs of one auto action as its audit recorded them, newest first: when, what and with what result.</summary>
    public class xAutoActionHistory : XtraForm
    {
        public xAutoActionHistory(AutoAction pAction)
        {
            var gc = new GridControl { Dock = DockStyle.Fill };
            var gv = new GridView(gc);
            gc.MainView = gv;
            gc.ViewCollection.Add(gv);
            // With auto-population off, the grid keeps to the three columns added below, whatever
            // other fields the audit rows carry.
            gv.OptionsBehavior.AutoPopulateColumns = false;
            gv.OptionsBehavior.Editable = false;
            gv.Columns.AddVisible("TimeStamp", "Run");
            gv.Columns.AddVisible("Description", "Description");
            gv.Columns.AddVisible("Result", "Result");
            gc.DataSource = pAction.PersistenceManager.GetEntities<AutoActionAudit>()
                .Where(a => a.ActionId == pAction.Id).OrderByDescending(a => a.TimeStamp).ToList();
            Controls.Add(gc);
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Auto Action History - " + pAction.Action_s;
        }

        public static void ShowForm(AutoAction pAction)
        {
            using (xAutoActionHistory xform = new xAutoActionHistory(pAction)) xform.ShowDialog();
        }
    }
}

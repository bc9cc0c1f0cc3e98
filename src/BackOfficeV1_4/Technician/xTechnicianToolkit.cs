/*
 * Shows a fixed dialog of stacked buttons, each opening one technician tool modally; the
 * persistence manager it receives is passed on only to the workstation save status tool.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Technician
{
    /// <summary>
    /// The system administrator's tools in one place: check the database, read the debug log, and see
    /// when each workstation last saved.
    /// </summary>
    public class xTechnicianToolkit : XtraForm
    {
        private readonly PersistenceManager mPersMgr;

        public xTechnicianToolkit(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            int y = 12;
            AddTool("Verify Database", ref y, (s, e) => xVerifyDB.ShowForm());
            AddTool("View Log File", ref y, (s, e) => xDebugLogSelect.ShowForm());
            AddTool("Workstation Save Status", ref y, (s, e) => Setup.xWkstSaveStatus.ShowForm(mPersMgr));
            AddTool("Close", ref y, (s, e) => Close());
            // y ends one step past the last button: four tools give 12 + 4 × 34 = 148, so the
            // client height is 150.
            ClientSize = new Size(244, y + 2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Technician's Toolkit";
        }

        private void AddTool(string text, ref int y, EventHandler click)
        {
            var button = new SimpleButton { Text = text, Location = new Point(12, y), Size = new Size(220, 28) };
            button.Click += click;
            Controls.Add(button);
            // Each button is 28 high, so a step of 34 leaves a 6-pixel gap between buttons.
            y += 34;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xTechnicianToolkit win = new xTechnicianToolkit(pPersMgr)) win.ShowDialog();
        }
    }
}

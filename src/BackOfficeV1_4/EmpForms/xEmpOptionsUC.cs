/*
 * Tile menu for employee tasks. The employee list tile sets static flags on Form1 for other code
 * to act on, while the other two tiles open modal dialogs for commission templates and the time
 * clock.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BackOfficeV1_4.EmpForms
{
    public partial class xEmpOptionsUC : UserControl
    {
        public xEmpOptionsUC()
        {
            InitializeComponent();
        }

        private void xEmpOptionsUC_Load(object sender, EventArgs e)
        {

        }

        private void TileItem1_ItemClick(object sender, TileItemEventArgs e)
        {
            // Without this right the click does nothing and no message is shown.
            if (Helper_Classes.cEmployee.hasRight("BackOffice - Employee - View Employee List"))
            {
                // Nothing here switches tabs itself, so both flags must be set for the employee
                // list to appear.
                Form1.showEmpList = true;
                Form1.changeTabPage = true;
            }
        }

        private void TileItem2_ItemClick(object sender, TileItemEventArgs e)
        {
            // No right is checked here, unlike the employee list tile.
            Commission_Templates.xPayTemplate.ShowForm(Form1.mPersMgr);
        }

        private void TileTimeClock_ItemClick(object sender, TileItemEventArgs e)
        {
            xTimeClockList.ShowForm();
        }
    }
}

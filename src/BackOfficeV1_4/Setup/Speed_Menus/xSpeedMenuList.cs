/*
 * Lists the speed menus by name on the shared entity list form and opens xSpeedMenuEditV2 on a
 * chosen one. Adding asks for a name, stores a new menu straight away and then opens the editor on
 * it. Delete and Save are hidden.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup.Speed_Menus
{
    /// <summary>
    /// The speed menus (the pages of item buttons on the register); Add makes a menu and Edit opens
    /// it in xSpeedMenuEditV2, where its pages and buttons are laid out and saved.
    /// </summary>
    public class xSpeedMenuList : xEntityListForm
    {
        public xSpeedMenuList(PersistenceManager pPersMgr) : base(pPersMgr, "Speed Menus")
        {
            AddColumn("DisplayName", "Speed Menu");
            AddColumn("ModifyDate", "Modified");
            buttonDelete.Visible = false;
            buttonSave.Visible = false;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xSpeedMenuList xform = new xSpeedMenuList(pPersMgr);
            xform.ShowDialog();
            xform.Dispose();
        }

        protected override IList LoadRows(bool showInactive)
        {
            // showInactive is not used, so every menu that cSpeedMenu.getList returns is listed.
            return cSpeedMenu.getList(mPersMgr).OrderBy(m => m.DisplayName).ToList();
        }

        protected override Entity AddRow()
        {
            string name = xSpeedPageName.ShowForm("");
            // A blank name, whether empty or only spaces, creates nothing.
            if (string.IsNullOrWhiteSpace(name)) return null;
            SpeedMenu menu = mPersMgr.CreateEntity<SpeedMenu>();
            // The id is generated and the fields are set before AddToManager puts the menu into
            // the manager. The menu is then saved before the editor opens, and it is returned
            // whatever the editor's result.
            mPersMgr.GenerateId(menu, SpeedMenu.SpeedMenuIdEntityColumn);
            menu.CompanyCode = cCompany.CompanyCode;
            menu.DisplayName = name;
            menu.ModifyDate = DateTime.Now;
            menu.AddToManager();
            mPersMgr.SaveChanges(menu);
            xSpeedMenuEditV2.ShowForm(mPersMgr, menu);
            return menu;
        }

        protected override bool EditRow(Entity row)
        {
            // The row counts as edited only when the editor closes with OK.
            return xSpeedMenuEditV2.ShowForm(mPersMgr, (SpeedMenu)row) == DialogResult.OK;
        }
    }
}

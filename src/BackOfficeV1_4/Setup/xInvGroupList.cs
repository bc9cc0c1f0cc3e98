/*
 * Lists either the company's stores or its warehouses in the shared entity list form, with one
 * flag choosing which. LoadRows filters by that flag. AddRow creates a record and hands it to
 * xInvGroupEdit, and EditRow opens an existing one there. Saving happens in the edit window, which
 * is why the list's own Save and Delete buttons are hidden.
 */
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup
{
    /// <summary>
    /// The stores (or, from the warehouse tile, the warehouses) of the company; Add makes a new one and
    /// Edit opens it in xInvGroupEdit, which saves it.
    /// </summary>
    public class xInvGroupList : xEntityListForm
    {
        /// <summary>
        /// True for stores, false for warehouses. A store is an InvGroup whose IsWarehouse is
        /// false.
        /// </summary>
        private readonly bool mIsStore;

        public xInvGroupList(PersistenceManager pPersMgr, bool isStore)
            : base(pPersMgr, isStore ? "Store Setup" : "Warehouse Setup")
        {
            mIsStore = isStore;
            AddColumn("DisplayName", isStore ? "Store" : "Warehouse");
            AddColumn("RegionName", "Region");
            AddColumn("City", "City");
            AddColumn("State", "State");
            AddColumn("Phone", "Phone");
            buttonDelete.Visible = false;
            buttonSave.Visible = false;
        }

        public static void ShowForm(bool isStore)
        {
            xInvGroupList xform = new xInvGroupList(cPersMgr.mPersMgr, isStore);
            xform.ShowDialog();
            // Dispose frees the form and its controls once the modal dialog has closed.
            xform.Dispose();
        }

        protected override IList LoadRows(bool showInactive)
        {
            // The show inactive flag plays no part in this query.
            return mPersMgr.GetEntities<InvGroup>()
                .Where(g => g.CompanyCode == cCompany.CompanyCode && g.IsWarehouse == !mIsStore)
                .OrderBy(g => g.DisplayName).ToList();
        }

        protected override Entity AddRow()
        {
            InvGroup group = mPersMgr.CreateEntity<InvGroup>();
            mPersMgr.GenerateId(group, InvGroup.InvGroupIdEntityColumn);
            group.CompanyCode = cCompany.CompanyCode;
            group.IsWarehouse = !mIsStore;
            group.DisplayName = mIsStore ? "New Store" : "New Warehouse";
            group.ModifyDate = System.DateTime.Now;
            group.AddToManager();
            xInvGroupEdit.ShowForm(group);
            // An edit closed without saving leaves the new store unsaved; it is dropped.
            if (group.RowState == System.Data.DataRowState.Added)
            {
                group.RejectChanges();
                return null;
            }
            // Only a record that was saved from the edit window is returned to the list.
            return group;
        }

        protected override bool EditRow(Entity row)
        {
            xInvGroupEdit.ShowForm((InvGroup)row);
            return true;
        }
    }
}

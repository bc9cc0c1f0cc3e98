/*
 * Lists and edits the workstations of one store in the shared entity list grid. The constructor
 * picks the columns and hides add, edit and delete, so only the flags can change. LoadRows feeds
 * the grid. ValidateRows stamps edited rows before the base form saves them.
 */
using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup.Store_Setup
{
    /// <summary>
    /// The workstations of one store: what each may run (point of sale, physical counts, head
    /// office) and whether it is inactive, typed in the grid and saved together.
    /// </summary>
    public class xWkstList : xEntityListForm
    {
        private readonly InvGroup mStore;

        public xWkstList(PersistenceManager pPersMgr, InvGroup pStore) : base(pPersMgr, "Workstations - " + pStore?.DisplayName)
        {
            mStore = pStore;
            AddColumn("LocationId", "Workstation");
            AddColumn("StoreNum", "Store Num");
            AddColumn("AllowPOS", "Point of Sale", true);
            AddColumn("AllowPI", "Physical Counts", true);
            AddColumn("AllowHeadOffice", "Head Office", true);
            AddColumn("Inactive", "Inactive", true);
            AddColumn("ModifyDate", "Last Saved");
            buttonAdd.Visible = false;
            buttonEdit.Visible = false;
            buttonDelete.Visible = false;
            checkShowInactive.Visible = true;
        }

        public static void ShowForm(PersistenceManager pPersMgr, InvGroup pStore)
        {
            // Without a store there is nothing to filter on, so no window opens.
            if (pStore == null) return;
            using (xWkstList xform = new xWkstList(pPersMgr, pStore)) xform.ShowDialog();
        }

        protected override IList LoadRows(bool showInactive)
        {
            // Inactive workstations appear only while the show inactive box is ticked. Rows are
            // sorted by workstation id.
            return mPersMgr.GetEntities<CompanyLocation>()
                .Where(w => w.InvGroupId == mStore.InvGroupId && (showInactive || !w.Inactive))
                .OrderBy(w => w.LocationId).ToList();
        }

        protected override bool ValidateRows(IList rows)
        {
            // Only rows with edits get a new ModifyDate, so changing a flag here also moves the
            // Last Saved column.
            foreach (CompanyLocation w in rows.OfType<CompanyLocation>())
                if (w.RowState == System.Data.DataRowState.Modified) w.ModifyDate = DateTime.Now;
            return true;
        }
    }
}

/*
 * Lists the current company's InvStateCustom rows in an editable grid built on xEntityListForm.
 * LoadRows fills the grid, limited to active states unless inactive ones are asked for and sorted
 * by name. AddRow creates a state that allows every kind of movement. ValidateRows trims each name
 * and refuses the save if a name is blank or repeats another name, ignoring case. Changed rows get
 * a fresh ModifyDate. The Allow flags are all edited directly in the grid, one column each.
 */
using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// The company's own inventory states (besides the built-in ones): a name and what an item in the
    /// state may go through (sales, sales orders, service orders, transfers, purchase orders). Typed
    /// in the grid, saved together; a state no longer used is made inactive.
    /// </summary>
    public class xInvStoreCustomList : xEntityListForm
    {
        public xInvStoreCustomList(PersistenceManager pPersMgr) : base(pPersMgr, "Custom Inventory States")
        {
            AddColumn("Name", "State", true);
            AddColumn("Active", "Active", true);
            AddColumn("AllowSales", "Sales", true);
            AddColumn("AllowSalesOrder", "Sales Orders", true);
            AddColumn("AllowServiceOrder", "Service Orders", true);
            AddColumn("AllowTransfer", "Transfers", true);
            AddColumn("AllowNormPo", "Purchase Orders", true);
            AddColumn("AllowSalesPo", "Sales POs", true);
            // Edit and Delete are hidden because states are edited in place and are retired by
            // clearing Active.
            buttonEdit.Visible = false;
            buttonDelete.Visible = false;
            checkShowInactive.Visible = true;
        }

        public static void ShowForm()
        {
            xInvStoreCustomList xform = new xInvStoreCustomList(Form1.mPersMgr);
            xform.ShowDialog();
            xform.Dispose();
        }

        protected override IList LoadRows(bool showInactive)
        {
            return mPersMgr.GetEntities<InvStateCustom>()
                .Where(s => s.CompanyCode == cCompany.CompanyCode && (showInactive || s.Active))
                .OrderBy(s => s.Name).ToList();
        }

        protected override Entity AddRow()
        {
            // Create is given the company code converted with cConvert.ToInt64.
            InvStateCustom state = InvStateCustom.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode));
            state.Name = "";
            state.Active = true;
            // Every Allow flag starts as true, so a new state lets its items go through everything
            // until boxes are unticked.
            state.AllowSales = true;
            state.AllowSalesOrder = true;
            state.AllowServiceOrder = true;
            state.AllowTransfer = true;
            state.AllowNormPo = true;
            state.AllowSalesPo = true;
            return state;
        }

        protected override bool ValidateRows(IList rows)
        {
            // Names are compared ignoring case, and after trimming, so "Damaged" and " damaged "
            // count as the same name.
            var names = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (InvStateCustom state in rows.OfType<InvStateCustom>())
            {
                // A null name is treated as empty. The trimmed value is only used for checking and
                // is not written back, so the stored name keeps any spaces.
                string name = (state.Name ?? "").Trim();
                if (name.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Each state needs a name.", Text);
                    return false;
                }
                // HashSet.Add returns false when the name is already present, so the second row
                // with that name stops the save. Duplicates are only found among the rows passed
                // in.
                if (!names.Add(name))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Two states are named " + name + ".", Text);
                    return false;
                }
                // Only changed rows are stamped. New rows are left as Create made them.
                if (state.RowState == System.Data.DataRowState.Modified) state.ModifyDate = DateTime.Now;
            }
            return true;
        }
    }
}

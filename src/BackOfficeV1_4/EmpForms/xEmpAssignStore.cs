/*
 * Lets the user check which of the company's stores an employee works at, and turns the checks
 * into EmployeeAssignStore entities. When the form loads, LoadData pairs each store with the
 * employee's existing assignment, if any, in mStores, and the grid is bound to that list. The user
 * can edit only the IsAssigned column. On OK, ShowForm calls ApplyAssignments, which creates
 * assignments or flips them in the persistence manager and returns only the touched ones, without
 * saving them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.EmpForms
{
    /// <summary>A store and whether the employee works there.</summary>
    public class cEmpStoreAssign
    {
        public InvGroup Store { get; set; }
        /// <summary>
        /// Assigned is the employee's existing row for this store, null when there never was one.
        /// IsAssigned is the check box the grid edits; the two are reconciled only in
        /// ApplyAssignments.
        /// </summary>
        public EmployeeAssignStore Assigned { get; set; }
        /// <summary>
        /// Reads Store, so Store must be set before the grid binds the row.
        /// </summary>
        public string StoreName { get { return Store.DisplayName; } }
        public bool IsAssigned { get; set; }
    }

    /// <summary>
    /// The stores an employee works at, checked in a list of all stores. OK answers the assignments
    /// it made or changed (new ones, and ones made inactive or active again); they are saved with
    /// the employee. Cancel answers none.
    /// </summary>
    public class xEmpAssignStore : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly Employee mEmployee;
        /// <summary>
        /// Replaced on each load and read back by ApplyAssignments, so the grid and
        /// ApplyAssignments always work on the same rows.
        /// </summary>
        private List<cEmpStoreAssign> mStores = new List<cEmpStoreAssign>();
        private readonly GridControl mStoreGC = new GridControl();
        private readonly GridView mStoreGV;

        public xEmpAssignStore(PersistenceManager pPersMgr, Employee pEmployee)
        {
            mPersMgr = pPersMgr;
            mEmployee = pEmployee;
            mStoreGV = new GridView(mStoreGC);
            mStoreGC.MainView = mStoreGV;
            mStoreGC.ViewCollection.Add(mStoreGV);
            mStoreGC.Location = new Point(12, 12);
            mStoreGC.Size = new Size(300, 300);
            mStoreGV.OptionsBehavior.AutoPopulateColumns = false;
            // StoreName is read-only, so the check box is the only thing the user can change.
            mStoreGV.Columns.AddVisible("StoreName", "Store").OptionsColumn.AllowEdit = false;
            mStoreGV.Columns.AddVisible("IsAssigned", "Works Here");
            var buttonOK = new SimpleButton { Text = "OK", Location = new Point(156, 322), DialogResult = DialogResult.OK };
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(237, 322), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { mStoreGC, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(324, 357);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Assign Stores";
            // Data is read on Load rather than in the constructor, so building the form runs no
            // query.
            Load += (s, e) => LoadData();
        }

        public static List<Entity> ShowForm(Employee pEmployee)
        {
            using (xEmpAssignStore xform = new xEmpAssignStore(Form1.mPersMgr, pEmployee))
            {
                // Cancel, or closing the window, answers an empty list, so nothing is created or
                // changed.
                if (xform.ShowDialog() != DialogResult.OK) return new List<Entity>();
                // Commits a check box still being edited; otherwise the last click before OK would
                // not reach IsAssigned.
                xform.mStoreGV.CloseEditor();
                return xform.ApplyAssignments();
            }
        }

        private void LoadData()
        {
            // Reduces to one assignment per store. Ordering by Inactive puts false first, so an
            // active row wins over inactive ones. For example, rows {store 7, inactive} and {store
            // 7, active} keep the active one.
            Dictionary<long, EmployeeAssignStore> held = mPersMgr.GetEntities<EmployeeAssignStore>()
                .Where(a => a.EmployeeId == mEmployee.EmployeeId)
                .GroupBy(a => a.InvGroupId).ToDictionary(g => g.Key, g => g.OrderBy(a => a.Inactive).First());
            mStores = mPersMgr.GetEntities<InvGroup>()
                .Where(g => g.CompanyCode == cCompany.CompanyCode).OrderBy(g => g.DisplayName)
                .Select(g =>
                {
                    // A store with a null InvGroupId looks up key 0. A missing key leaves a null,
                    // meaning no assignment yet.
                    held.TryGetValue((long?)g.InvGroupId ?? 0, out EmployeeAssignStore a);
                    // The box starts checked only for an active assignment. An inactive one is
                    // still kept in Assigned, so checking it again reactivates that row instead of
                    // adding a new one.
                    return new cEmpStoreAssign { Store = g, Assigned = a, IsAssigned = a != null && !a.Inactive };
                }).ToList();
            mStoreGC.DataSource = mStores;
        }

        /// <summary>Makes or changes the assignments to match the checks; answers those made or changed.</summary>
        public List<Entity> ApplyAssignments()
        {
            var changed = new List<Entity>();
            foreach (cEmpStoreAssign item in mStores)
            {
                // With no existing row, a row is created only when the box is checked; an
                // unchecked store without a row needs nothing.
                if (item.Assigned == null)
                {
                    if (!item.IsAssigned) continue;
                    EmployeeAssignStore a = mPersMgr.CreateEntity<EmployeeAssignStore>();
                    mPersMgr.GenerateId(a, EmployeeAssignStore.IdEntityColumn);
                    a.CompanyCode = cCompany.CompanyCode;
                    a.EmployeeId = mEmployee.EmployeeId;
                    a.InvGroupId = (long?)item.Store.InvGroupId ?? 0;
                    a.Inactive = false;
                    a.ModifyDate = DateTime.Now;
                    // Puts the entity in the persistence manager; it is written only when the
                    // caller saves.
                    a.AddToManager();
                    // Kept on the row so that calling this again with the same checks finds it and
                    // makes no duplicate.
                    item.Assigned = a;
                    changed.Add(a);
                }
                else if (item.Assigned.Inactive == item.IsAssigned)
                {
                    // Reached when Inactive equals the check, that is, when the stored state
                    // disagrees with the box. An inactive row that is now checked becomes active,
                    // and an active row now unchecked becomes inactive. Rows that already match
                    // are left out of the result.
                    item.Assigned.Inactive = !item.IsAssigned;
                    item.Assigned.ModifyDate = DateTime.Now;
                    changed.Add(item.Assigned);
                }
            }
            return changed;
        }
    }
}

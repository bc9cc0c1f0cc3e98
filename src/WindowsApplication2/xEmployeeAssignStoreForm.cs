/*
 * Edits which stores (InvGroups) an employee is assigned to, using two grids: active assignments
 * and the stores not yet assigned. Load builds an empty list pair for each grid, fetches every
 * assignment for the employee and every store, and derives both visible lists in FilterStores.
 * Assign and Remove change only the full assignment list in memory and then call FilterStores
 * again. Removal sets Inactive instead of deleting, so an assignment can be turned back on. Close
 * marks the employee modified. Cancel removes newly added assignments from the manager and rejects
 * changes to the others. Nothing in this form saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xEmployeeAssignStoreForm : XtraForm
    {

        #region "Event Handlers"
        /// <summary>
        /// Starting with an empty delegate lets mainFormTrigger_Handler raise the event even when
        /// nothing has subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = new MainFormTrigger(delegate { });
        #endregion

        //Private Declarations
        private PersistenceManager mPersMgr;
        private Employee bEmployee;

        /// <summary>
        /// The _All lists hold everything loaded or created. The lists without the suffix are the
        /// filtered views the binding sources show.
        /// </summary>
        private EntityList<EmployeeAssignStore> mEmpAssignStore_All;
        private EntityList<EmployeeAssignStore> mEmpAssignStore;

        private EntityList<InvGroup> mInvGroup_All;
        private EntityList<InvGroup> mInvGroup;


        private DateTime mFallback;

        public xEmployeeAssignStoreForm(PersistenceManager pPersMgr, Employee pEmployee)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bEmployee = pEmployee;

            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {

            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }


            base.WndProc(ref msg);
        }

        #region "Form Load"


        private void xEmployeeAssignStoreForm_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            // FilterStores needs both lists from LoadData, and LoadData needs the lists built by
            // ConfigureBindingSources, so these three calls must keep this order.
            FilterStores();


            mFallback = DateTime.Now;

            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void ConfigureBindingSources()
        {
            mEmpAssignStore_All = new EntityList<EmployeeAssignStore>();
            mEmpAssignStore = new EntityList<EmployeeAssignStore>();
            mEmpAssignStoreBS.DataSource = mEmpAssignStore;

            mInvGroup_All = new EntityList<InvGroup>();
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData()
        {
            mEmpAssignStore_All.ReplaceRange(cPersistenceHelper.GetEmployeeAssignStore(mPersMgr, bEmployee));
            mInvGroup_All.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }

        /// <summary>
        /// Example: stores A, B and C, with an active assignment to A and an inactive one to B. The
        /// assigned grid shows A, and the other grid shows B and C.
        /// </summary>
        private void FilterStores()
        {
            Predicate<EmployeeAssignStore> pPred = delegate(EmployeeAssignStore pAssign)
            {
                if (pAssign.Inactive == true) return false;
                return true;
            };


            mEmpAssignStore.ReplaceRange(mEmpAssignStore_All.FindAll(pPred));
            mEmpAssignStore.ApplySort("StoreName", System.ComponentModel.ListSortDirection.Ascending, false);


            //remove all assigned stores from mInvGroup
            mInvGroup.ReplaceRange(mInvGroup_All);

            foreach (EmployeeAssignStore xAssign in mEmpAssignStore)
            {
                try
                {
                    InvGroup xInvGroup = xAssign.InvGroup;
                    // A failed removal is swallowed, so one bad assignment does not stop the rest.
                    mInvGroup.Remove(xInvGroup);
                }
                catch
                {
                }
            }
            mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);

        }

        /// <summary>
        /// Searches the full list, inactive rows included, so re-assigning a removed store reuses
        /// its row. Returns null when no assignment has that store.
        /// </summary>
        private EmployeeAssignStore FindAssignStore(InvGroup pGroup)
        {
            Predicate<EmployeeAssignStore> pPred = delegate(EmployeeAssignStore pAssign)
            {
                if (pAssign.InvGroup == pGroup) return true;
                return false;
            };

            EmployeeAssignStore xAssign = mEmpAssignStore_All.Find(pPred);
            return xAssign;
        }
        #endregion


        #region "Assign Button"

        private void buttonAssign_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused grid row is mapped back to its index in mInvGroup, so a sorted grid
                // still picks the right store. Any exception here, or later in the method, is
                // swallowed and the lists stay unchanged.
                InvGroup xInvGroup = mInvGroup[mInvGroupGV.GetDataSourceRowIndex(mInvGroupGV.FocusedRowHandle)];

                EmployeeAssignStore xAssign = FindAssignStore(xInvGroup);

                if (xAssign != null)
                {
                    xAssign.Inactive = false;
                }
                else
                {
                    // A new assignment is created only when the store has never had one. It is
                    // added to the full list so the next FilterStores can show it.
                    xAssign = EmployeeAssignStore.Create(mPersMgr, Helper_Classes.cConvert.ToInt64(Helper_Classes.cCompany.CompanyCode), bEmployee.EmployeeId, xInvGroup.InvGroupId);
                    mEmpAssignStore_All.Add(xAssign);
                }

                FilterStores();
            }
            catch
            {
            }
        }


        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                EmployeeAssignStore xAssign = mEmpAssignStore[mEmpAssignStoreGV.GetDataSourceRowIndex(mEmpAssignStoreGV.FocusedRowHandle)];
                // A soft removal: the row stays in the full list, so Assign can set Inactive back
                // to false.
                xAssign.Inactive = true;

                FilterStores();
            }
            catch
            {
            }

        }

        #endregion

        #region "Close and Cancel Buttons"

        private void buttonClose_Click(object sender, EventArgs e)
        {

            try
            {
                // Only the employee is marked modified; the assignment changes stay in the
                // persistence manager without being saved here.
                bEmployee.SetModified();
            }
            catch
            {
            }

            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                //remove all store assignments that are added and undo those that are modified

                EntityList<Entity> xEnts = new EntityList<Entity>();

                // The loop works on a separate copy of the full list, taking entries from the
                // front until the copy is empty.
                xEnts.AddRange(mEmpAssignStore_All);

                while (xEnts.Count > 0)
                {
                    Entity xEnt = xEnts[0];
                    xEnts.RemoveAt(0);

                    // Entities added in this session are taken out of the manager. Modified ones
                    // get their original values back, so a store removed in this session becomes
                    // active again. Unchanged entities are left alone.
                    if (xEnt.RowState == DataRowState.Added)
                        xEnt.RemoveFromManager();
                    else if (xEnt.RowState == DataRowState.Modified)
                        xEnt.RejectChanges();
                }
            }
            catch
            {
            }

            this.Close();
        }
        #endregion

        #region "Events"

        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null) MainFormTrigger(e);
        }
        #endregion


    }
}

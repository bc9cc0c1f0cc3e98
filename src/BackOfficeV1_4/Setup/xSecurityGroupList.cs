/*
 * Manages security groups in the shared entity list form, and the rights each group holds from its
 * Rights button. The list checks the edit security right on add, on opening rights and on save. A
 * user who is not a system administrator may change only groups whose priority level is equal to
 * or greater than their own. The rights window pairs every known right with the group's row for
 * it, if one exists. On Save it writes only rows whose allowed flag changed, creating rows for
 * rights checked for the first time.
 */
using System;
using System.Collections;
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

namespace BackOfficeV1_4.Setup
{
    /// <summary>
    /// The security groups (roles): name, priority level and largest discount typed in the grid;
    /// Edit opens the group's rights. A user changes only groups at or below their own priority
    /// (a level not lower than theirs), as cRole.CreateNew gives new groups.
    /// </summary>
    public class xSecurityGroupList : xEntityListForm
    {
        public xSecurityGroupList(PersistenceManager pPersMgr) : base(pPersMgr, "Security Groups")
        {
            AddColumn("Name", "Security Group", true);
            AddColumn("PriorityLevel", "Priority Level", true);
            AddColumn("MaxDiscPerc", "Max Discount %", true);
            buttonEdit.Text = "Rights";
            buttonDelete.Visible = false;
        }

        public static void ShowForm()
        {
            xSecurityGroupList xform = new xSecurityGroupList(cPersMgr.mPersMgr);
            xform.ShowDialog();
            xform.Dispose();
        }

        protected override IList LoadRows(bool showInactive)
        {
            // cRole.getActive supplies the rows, so the show inactive flag plays no part in
            // loading.
            return cRole.getActive().ToList();
        }

        protected override Entity AddRow()
        {
            if (!cEmployee.hasRight("BackOffice - Security - Edit Security Settings"))
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return null;
            }
            Role role = cRole.CreateNew();
            role.Name = "New Group";
            // The creating employee is recorded as a long, converted from cEmployee.EmployeeId.
            role.EmployeeId = cConvert.ToInt64(cEmployee.EmployeeId);
            return role;
        }

        protected override bool EditRow(Entity row)
        {
            Role role = (Role)row;
            // The rank check comes before the right check. A group ranked above the user is
            // refused with the rank message even when the user holds the right.
            if (!MayChange(role)) return false;
            if (!cEmployee.hasRight("BackOffice - Security - Edit Security Settings"))
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return false;
            }
            xSecurityGroupRights.ShowForm(mPersMgr, role);
            return false;
        }

        private static bool MayChange(Role role)
        {
            // A lower number ranks higher. With the user at level 3, a group at 3 or 5 may be
            // changed and a group at 2 may not. System administrators pass for every group.
            if (cEmployee.isSysAdmin || role.PriorityLevel >= cEmployee.PriorityLevel) return true;
            XtraMessageBox.Show("This security group ranks above your own and can't be changed.");
            return false;
        }

        protected override bool ValidateRows(IList rows)
        {
            // Without the right the whole save is refused before any row is looked at.
            if (!cEmployee.hasRight("BackOffice - Security - Edit Security Settings"))
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return false;
            }
            foreach (Role role in rows.OfType<Role>())
            {
                // Untouched rows are skipped, so a group ranked above the user blocks the save
                // only if it was edited.
                if (role.RowState == System.Data.DataRowState.Unchanged) continue;
                if (!MayChange(role)) return false;
                if (string.IsNullOrWhiteSpace(role.Name))
                {
                    XtraMessageBox.Show("Each security group needs a name.", Text);
                    return false;
                }
                if (!cEmployee.isSysAdmin && role.PriorityLevel < cEmployee.PriorityLevel)
                {
                    XtraMessageBox.Show("A security group's priority level can't be set above your own (" + cEmployee.PriorityLevel + ").", Text);
                    return false;
                }
                // Each group that passes the checks is stamped with the current time.
                role.ModifyDate = DateTime.Now;
            }
            return true;
        }
    }

    /// <summary>One right of a security group, checked when the group holds it.</summary>
    public class cSecurityGroupRight
    {
        /// <summary>
        /// The right itself, listed whether or not the group holds it.
        /// </summary>
        public SecurityRights Right { get; set; }
        /// <summary>
        /// The group's row for this right, or null when the group has none yet. Save creates the
        /// row in that case.
        /// </summary>
        public RoleRights Assigned { get; set; }
        public string RightsDescription { get { return Right.RightsDescription; } }
        /// <summary>
        /// Backs the grid's check box. It starts as the held row's flag, or false when there is no
        /// row.
        /// </summary>
        public bool Authorized { get; set; }
    }

    /// <summary>
    /// The rights of one security group: every right, checked where the group holds it. Save writes
    /// the group's rights (making those it did not have yet).
    /// </summary>
    public class xSecurityGroupRights : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly Role mRole;
        private readonly List<cSecurityGroupRight> mRights = new List<cSecurityGroupRight>();
        private readonly GridControl mRightsGC = new GridControl();
        private readonly GridView mRightsGV;
        private readonly SimpleButton buttonSave = new SimpleButton();
        private readonly SimpleButton buttonClose = new SimpleButton();

        public xSecurityGroupRights(PersistenceManager pPersMgr, Role pRole)
        {
            ClientSize = new Size(570, 444);
            mPersMgr = pPersMgr;
            mRole = pRole;
            mRightsGV = new GridView(mRightsGC);
            mRightsGC.MainView = mRightsGV;
            mRightsGC.ViewCollection.Add(mRightsGV);
            mRightsGC.Location = new Point(12, 12);
            mRightsGC.Size = new Size(460, 420);
            mRightsGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mRightsGV.OptionsBehavior.AutoPopulateColumns = false;
            mRightsGV.Columns.AddVisible("RightsDescription", "Right").OptionsColumn.AllowEdit = false;
            mRightsGV.Columns.AddVisible("Authorized", "Allowed");
            buttonSave.Text = "Save";
            buttonSave.Location = new Point(482, 12);
            buttonSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonSave.Click += buttonSave_Click;
            buttonClose.Text = "Close";
            buttonClose.Location = new Point(482, 43);
            buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonClose.Click += (s, e) => Close();
            Controls.Add(mRightsGC);
            Controls.Add(buttonSave);
            Controls.Add(buttonClose);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Security Group Rights - " + pRole.Name;
            Load += (s, e) => LoadData();
        }

        public static void ShowForm(PersistenceManager pPersMgr, Role pRole)
        {
            xSecurityGroupRights xform = new xSecurityGroupRights(pPersMgr, pRole);
            xform.ShowDialog();
            xform.Dispose();
        }

        private void LoadData()
        {
            // If the group has more than one row for a right, only the first is used; the rest are
            // neither shown nor saved.
            Dictionary<int, RoleRights> held = mPersMgr.GetEntities<RoleRights>()
                .Where(r => r.RoleId == mRole.Id)
                .GroupBy(r => r.SecurityRightsId).ToDictionary(g => g.Key, g => g.First());
            mRights.Clear();
            foreach (SecurityRights right in mPersMgr.GetEntities<SecurityRights>().OrderBy(r => r.RightsDescription))
            {
                held.TryGetValue(right.RightsId, out RoleRights assigned);
                // A right whose row says not allowed shows unchecked, the same as a right with no
                // row.
                mRights.Add(new cSecurityGroupRight { Right = right, Assigned = assigned, Authorized = assigned != null && assigned.Authorized });
            }
            mRightsGC.DataSource = mRights;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Commits a check box that is still being edited, so the loop sees its value.
            mRightsGV.CloseEditor();
            var changed = new List<Entity>();
            foreach (cSecurityGroupRight item in mRights)
            {
                if (item.Assigned == null)
                {
                    // Unchecked rights without a row are skipped, so no row is made just to record
                    // not allowed.
                    if (!item.Authorized) continue;
                    RoleRights assigned = mPersMgr.CreateEntity<RoleRights>();
                    mPersMgr.GenerateId(assigned, RoleRights.AssignIdEntityColumn);
                    assigned.RoleId = mRole.Id;
                    assigned.SecurityRightsId = item.Right.RightsId;
                    assigned.AddToManager();
                    // The new row is stored on the item so it falls through to the shared steps
                    // below, which set Authorized to true and stamp it.
                    item.Assigned = assigned;
                }
                else if (item.Assigned.Authorized == item.Authorized) continue;
                item.Assigned.Authorized = item.Authorized;
                item.Assigned.ModifyDate = DateTime.Now;
                changed.Add(item.Assigned);
            }
            // Only the new and changed rows are passed, so other pending entities in the manager
            // are not written here.
            mPersMgr.SaveChanges(changed);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

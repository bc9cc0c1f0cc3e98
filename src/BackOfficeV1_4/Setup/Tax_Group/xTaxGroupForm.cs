/*
 * Edits tax groups in an upper grid and the taxes of the focused group in a lower grid, all in one
 * persistence manager. Moving the focus in the group grid reloads the tax grid. Every group or tax
 * that has been shown or created is kept in mTouched. Save validates names and rates, then writes
 * everything in mTouched in one call. Closing rolls back whatever in mTouched is still pending, so
 * unsaved edits do not outlive the window.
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

namespace BackOfficeV1_4.Setup.Tax_Group
{
    /// <summary>
    /// The tax groups (one a store charges) and, under the chosen group, its taxes: label, rate (a
    /// percent), the amount below which an item is exempt, and whether it is a luxury tax or printed
    /// on its own line. Names and taxes are typed in the grids; Save writes them, Close drops what
    /// was not saved.
    /// </summary>
    public class xTaxGroupForm : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly GridControl mGroupGC = new GridControl();
        private readonly GridView mGroupGV;
        private readonly GridControl mItemGC = new GridControl();
        private readonly GridView mItemGV;
        private readonly SimpleButton buttonAddGroup = new SimpleButton();
        private readonly SimpleButton buttonAddTax = new SimpleButton();
        private readonly SimpleButton buttonDeleteTax = new SimpleButton();
        private readonly SimpleButton buttonSave = new SimpleButton();
        private readonly SimpleButton buttonClose = new SimpleButton();
        /// <summary>
        /// Holds every entity loaded or created while the form is open. It is both the set Save
        /// writes and the set FormClosing rolls back.
        /// </summary>
        private readonly List<Entity> mTouched = new List<Entity>();
        /// <summary>
        /// The list bound to the group grid. New groups are appended to it, so the grid shows them
        /// before they are saved.
        /// </summary>
        private List<TaxGroups> mGroups = new List<TaxGroups>();

        public xTaxGroupForm(PersistenceManager pPersMgr)
        {
            ClientSize = new Size(684, 414);
            mPersMgr = pPersMgr;
            mGroupGV = new GridView(mGroupGC);
            mItemGV = new GridView(mItemGC);
            SetupGrid(mGroupGC, mGroupGV, new Point(12, 12), new Size(560, 150));
            mGroupGV.Columns.AddVisible("TaxGroup", "Tax Group");
            // Keeps the tax grid in step with the selected group.
            mGroupGV.FocusedRowChanged += (s, e) => LoadItems();
            SetupGrid(mItemGC, mItemGV, new Point(12, 172), new Size(560, 230));
            mItemGV.Columns.AddVisible("Label", "Tax");
            mItemGV.Columns.AddVisible("Rate", "Rate %");
            mItemGV.Columns.AddVisible("ExemptBelow", "Exempt Below");
            mItemGV.Columns.AddVisible("IsLuxury", "Luxury");
            mItemGV.Columns.AddVisible("PrintSeparate", "Print Separately");
            int y = 12;
            // Buttons are stacked down the right edge 31 pixels apart, at y = 12, 43, 74, 105 and
            // 136.
            foreach (var b in new[] { buttonAddGroup, buttonAddTax, buttonDeleteTax, buttonSave, buttonClose })
            {
                b.Location = new Point(582, y);
                b.Size = new Size(90, 25);
                b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                Controls.Add(b);
                y += 31;
            }
            buttonAddGroup.Text = "Add Group";
            buttonAddTax.Text = "Add Tax";
            buttonDeleteTax.Text = "Delete Tax";
            buttonSave.Text = "Save";
            buttonClose.Text = "Close";
            buttonAddGroup.Click += buttonAddGroup_Click;
            buttonAddTax.Click += buttonAddTax_Click;
            buttonDeleteTax.Click += buttonDeleteTax_Click;
            buttonSave.Click += buttonSave_Click;
            buttonClose.Click += (s, e) => Close();
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tax Groups";
            Load += (s, e) => LoadGroups();
            FormClosing += xTaxGroupForm_FormClosing;
        }

        private void SetupGrid(GridControl gc, GridView gv, Point location, Size size)
        {
            gc.MainView = gv;
            gc.ViewCollection.Add(gv);
            gc.Location = location;
            gc.Size = size;
            gc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // AutoPopulateColumns is off, so only the columns added by name appear.
            gv.OptionsBehavior.AutoPopulateColumns = false;
            Controls.Add(gc);
        }

        /// <summary>Opens the tax groups of the company.</summary>
        public static void TaxGroup(PersistenceManager pPersMgr)
        {
            using (xTaxGroupForm xform = new xTaxGroupForm(pPersMgr)) xform.ShowDialog();
        }

        private TaxGroups FocusedGroup { get { return mGroupGV.GetFocusedRow() as TaxGroups; } }

        private void LoadGroups()
        {
            mGroups = cTaxGroup.getList(mPersMgr).OrderBy(g => g.TaxGroup).ToList();
            // Groups enter mTouched at load, so name edits are saved or rolled back together with
            // the taxes.
            mTouched.AddRange(mGroups);
            mGroupGC.DataSource = mGroups;
            LoadItems();
        }

        private void LoadItems()
        {
            TaxGroups group = FocusedGroup;
            // With no focused group the tax grid is bound to an empty list. Deleted taxes are left
            // out, so a deleted row vanishes at once even though it is only removed on Save.
            List<TaxGroupItems> items = group == null ? new List<TaxGroupItems>() : mPersMgr.GetEntities<TaxGroupItems>()
                .Where(i => i.TaxGroupId == group.TaxGroupId && i.RowState != System.Data.DataRowState.Deleted)
                .OrderBy(i => i.Label).ToList();
            // The Contains check stops a tax being added twice when the same group is shown again.
            foreach (TaxGroupItems item in items)
                if (!mTouched.Contains(item)) mTouched.Add(item);
            mItemGC.DataSource = items;
        }

        private bool MayEdit()
        {
            if (cEmployee.hasRight("BackOffice - Company - Edit Tax Details")) return true;
            XtraMessageBox.Show("User does not have permissions to do this task");
            return false;
        }

        private void buttonAddGroup_Click(object sender, EventArgs e)
        {
            if (!MayEdit()) return;
            TaxGroups group = mPersMgr.CreateEntity<TaxGroups>();
            mPersMgr.GenerateId(group, TaxGroups.TaxGroupIdEntityColumn);
            group.CompanyCode = cCompany.CompanyCode;
            group.TaxGroup = "New Tax Group";
            group.ModifyDate = DateTime.Now;
            group.AddToManager();
            mTouched.Add(group);
            mGroups.Add(group);
            mGroupGC.RefreshDataSource();
            // The new group is the last item of mGroups, so the handle for index Count - 1 focuses
            // it and loads its empty tax list.
            mGroupGV.FocusedRowHandle = mGroupGV.GetRowHandle(mGroups.Count - 1);
            LoadItems();
        }

        private void buttonAddTax_Click(object sender, EventArgs e)
        {
            TaxGroups group = FocusedGroup;
            // A tax needs a group to belong to, so nothing happens when no group is focused.
            if (group == null || !MayEdit()) return;
            TaxGroupItems item = mPersMgr.CreateEntity<TaxGroupItems>();
            mPersMgr.GenerateId(item, TaxGroupItems.IdEntityColumn);
            item.CompanyCode = cCompany.CompanyCode;
            item.TaxGroupId = group.TaxGroupId;
            item.Label = "Tax";
            // A new tax starts at 0 percent, which passes the rate check on Save.
            item.Rate = 0m;
            item.AddToManager();
            mTouched.Add(item);
            LoadItems();
        }

        private void buttonDeleteTax_Click(object sender, EventArgs e)
        {
            if (!(mItemGV.GetFocusedRow() is TaxGroupItems item) || !MayEdit()) return;
            // The tax stays in mTouched, so Save sends the deletion and closing the form undoes
            // it.
            item.Delete();
            LoadItems();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Closing the grid editors first commits any cell still being typed, so validation and
            // saving see it.
            mGroupGV.CloseEditor();
            mItemGV.CloseEditor();
            if (!MayEdit()) return;
            // A blank group name stops the save before anything is written. Only groups whose row
            // changed get a new ModifyDate; added ones keep the date set when they were created.
            foreach (TaxGroups group in mGroups)
            {
                if (string.IsNullOrWhiteSpace(group.TaxGroup))
                {
                    XtraMessageBox.Show("Each tax group needs a name.", Text);
                    return;
                }
                if (group.RowState == System.Data.DataRowState.Modified) group.ModifyDate = DateTime.Now;
            }
            // Only taxes in mTouched are checked, which means those of groups opened in this
            // window. Deleted and detached taxes are skipped.
            foreach (TaxGroupItems item in mTouched.OfType<TaxGroupItems>().Where(i => i.RowState != System.Data.DataRowState.Deleted && i.RowState != System.Data.DataRowState.Detached))
            {
                // The rate is a percent from 0 to 100 inclusive. For example, 7.5 passes, while an
                // empty rate, -1 or 105 stops the save and names the tax's label.
                if (item.Rate == null || item.Rate < 0 || item.Rate > 100)
                {
                    XtraMessageBox.Show("A tax rate is a percent from 0 to 100 (" + item.Label + ").", Text);
                    return;
                }
            }
            mPersMgr.SaveChanges(mTouched);
            LoadItems();
        }

        private void xTaxGroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any entity still added, modified or deleted was not saved. RejectChanges puts it
            // back as loaded, so cancelled edits do not linger in the shared persistence manager.
            foreach (Entity en in mTouched)
                if (en.RowState == System.Data.DataRowState.Added || en.RowState == System.Data.DataRowState.Modified || en.RowState == System.Data.DataRowState.Deleted)
                    en.RejectChanges();
        }
    }
}

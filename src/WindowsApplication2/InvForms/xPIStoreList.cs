// The store back-office program's copy of the head-office program's screen of the same name (src/BackOfficeV1_4/InvForms), with the main-window signal its callers attach to.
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
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// Reviews the physical-count (PI) imports of a store: each quantity change a PI import made
    /// (the audit rows the import writes with source "ImportPI", whose store quantity row is the
    /// store's), with the item, the old and new quantity and the difference. Rows are ticked off as
    /// reviewed; "Show reviewed" lists those too.
    /// </summary>
    public class xPIStoreList : XtraForm
    {
        /// <summary>
        /// Starts with an empty handler, so Save can raise it without checking for null.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };
        private readonly PersistenceManager mPersMgr;
        private readonly LookUpEdit lookupStore = new LookUpEdit();
        private readonly CheckEdit checkShowReviewed = new CheckEdit();
        private readonly GridControl mAuditGC = new GridControl();
        private readonly GridView mAuditGV;
        /// <summary>
        /// Starts empty, so Mark All, Save and closing work before any store is loaded.
        /// </summary>
        private List<InvQtyAudit> mAudit = new List<InvQtyAudit>();

        public xPIStoreList(PersistenceManager pPersMgr)
        {
            ClientSize = new Size(784, 465);
            mPersMgr = pPersMgr;
            Controls.Add(new LabelControl { Text = "Store", Location = new Point(12, 15) });
            lookupStore.Location = new Point(55, 12);
            lookupStore.Size = new Size(220, 20);
            lookupStore.Properties.DisplayMember = "DisplayName";
            lookupStore.Properties.ValueMember = "InvGroupId";
            // Choosing a store, including the choice made on Load, reloads the audit list.
            lookupStore.EditValueChanged += (s, e) => LoadData();
            checkShowReviewed.Text = "Show reviewed";
            checkShowReviewed.Location = new Point(290, 12);
            checkShowReviewed.Size = new Size(120, 20);
            checkShowReviewed.CheckedChanged += (s, e) => LoadData();
            mAuditGV = new GridView(mAuditGC);
            mAuditGC.MainView = mAuditGV;
            mAuditGC.ViewCollection.Add(mAuditGV);
            mAuditGC.Location = new Point(12, 40);
            mAuditGC.Size = new Size(760, 380);
            mAuditGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Only the columns added below appear.
            mAuditGV.OptionsBehavior.AutoPopulateColumns = false;
            mAuditGV.Columns.AddVisible("IsReviewed", "Reviewed");
            // Each entry is "field:caption", split on the colon. All of these are read-only, so
            // the Reviewed tick is the only editable cell.
            foreach (var c in new[] { "TimeStamp:Imported", "InvStoreQuantity.Barcode:Item", "InvStoreQuantity.Description:Description", "QtyOld:Old Qty", "QtyNew:Counted", "QtyDelta:Difference" })
                mAuditGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            var buttonAll = new SimpleButton { Text = "Mark All", Location = new Point(535, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            // Ticks change only the rows in memory; nothing is stored until Save.
            buttonAll.Click += (s, e) => { foreach (InvQtyAudit a in mAudit) a.IsReviewed = true; mAuditGC.RefreshDataSource(); };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(616, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += buttonSave_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(697, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lookupStore, checkShowReviewed, mAuditGC, buttonAll, buttonSave, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Review PI";
            Load += (s, e) =>
            {
                // Only stores of the current company, sorted by display name, are offered.
                List<InvGroup> stores = mPersMgr.GetEntities<InvGroup>()
                    .Where(g => g.CompanyCode == cCompany.CompanyCode).OrderBy(g => g.DisplayName).ToList();
                lookupStore.Properties.DataSource = stores;
                // This workstation's store first; the first store where the workstation has none.
                lookupStore.EditValue = cCompany.InvGroupId != 0 ? cCompany.InvGroupId : stores.FirstOrDefault()?.InvGroupId;
            };
            // Undoes unsaved ticks on the audit rows, so closing without Save leaves them as they
            // were in the persistence manager passed in.
            FormClosing += (s, e) =>
            {
                foreach (InvQtyAudit a in mAudit)
                    if (a.RowState == System.Data.DataRowState.Modified) a.RejectChanges();
            };
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xPIStoreList xform = new xPIStoreList(pPersMgr)) xform.ShowDialog();
        }

        private void LoadData()
        {
            // EditValue is an object, so it is converted to a store id; with no store chosen the
            // id is null.
            long? store = lookupStore.EditValue == null ? (long?)null : Convert.ToInt64(lookupStore.EditValue);
            // Keeps PI-import audit rows of the chosen store and, unless "Show reviewed" is
            // ticked, only those whose IsReviewed is not true (false or null). Newest imports come
            // first.
            mAudit = mPersMgr.GetEntities<InvQtyAudit>()
                .Where(a => a.Source == "ImportPI" && a.InvStoreQuantity.InvGroupId == store && (checkShowReviewed.Checked || a.IsReviewed != true))
                .OrderByDescending(a => a.TimeStamp).ToList();
            mAuditGC.DataSource = mAudit;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Commits a tick still being edited, so it counts as a change below.
            mAuditGV.CloseEditor();
            // Only rows the user changed get a new modify date.
            foreach (InvQtyAudit a in mAudit)
                if (a.RowState == System.Data.DataRowState.Modified) a.ModifyDate = DateTime.Now;
            mPersMgr.SaveChanges(mAudit);
            // Reloads, so rows just marked reviewed drop out unless "Show reviewed" is ticked.
            LoadData();
        }
    }
}

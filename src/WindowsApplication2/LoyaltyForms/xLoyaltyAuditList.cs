/*
 * Shows one loyalty account's points history in a read-only grid. The constructor loads the
 * account's audit entries, builds report rows oldest first so each row can carry the untouched
 * points side from the row before, then reverses them so the newest shows on top. ShowForm opens
 * it modally and disposes it on close.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.LoyaltyForms
{
    /// <summary>
    /// The points history of one loyalty account: its audit rows, newest first, as the report
    /// rows of the loyalty history (earned and redeemed, old, change and new).
    /// </summary>
    public class xLoyaltyAuditList : XtraForm
    {
        private DataGridView gridAudit;
        private SimpleButton buttonClose;

        public xLoyaltyAuditList(PersistenceManager pPersMgr, int pLoyaltyId)
        {
            InitializeComponent();

            RdbQuery query = new RdbQuery(typeof(LoyaltyAudit));
            query.AddClause(LoyaltyAuditDataRow.LoyaltyIdEntityColumn, EntityQueryOp.EQ, pLoyaltyId);
            // Oldest first is needed for the carry, and the first entry has no earlier row, so its
            // untouched side shows zero.
            var audits = pPersMgr.GetEntities<LoyaltyAudit>(query).OrderBy(x => x.TimeStamp).ToList();

            // Each row carries the untouched side from the row before, as the history report does.
            var rows = new System.Collections.Generic.List<cLoyaltyAudit>();
            cLoyaltyAudit prev = null;
            foreach (LoyaltyAudit audit in audits)
            {
                cLoyaltyAudit curr = prev == null ? new cLoyaltyAudit(audit) : new cLoyaltyAudit(audit, prev);
                rows.Add(curr);
                prev = curr;
            }
            // Reversing only after the loop keeps the carry in time order.
            rows.Reverse();
            gridAudit.DataSource = rows;
        }

        public static void ShowForm(PersistenceManager pPersMgr, int pLoyaltyId)
        {
            using (xLoyaltyAuditList frm = new xLoyaltyAuditList(pPersMgr, pLoyaltyId))
                frm.ShowDialog();
        }

        /// <summary>
        /// The grid builds its columns from cLoyaltyAudit's public properties, and the Close button
        /// doubles as CancelButton, so Escape closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new System.Drawing.Size(900, 450);
            gridAudit = new DataGridView();
            gridAudit.Dock = DockStyle.Fill;
            gridAudit.ReadOnly = true;
            gridAudit.AllowUserToAddRows = false;
            gridAudit.AutoGenerateColumns = true;

            buttonClose = new SimpleButton();
            buttonClose.Text = "Close";
            buttonClose.Dock = DockStyle.Bottom;
            buttonClose.DialogResult = DialogResult.Cancel;

            Text = "Loyalty History";
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = buttonClose;
            Controls.Add(gridAudit);
            Controls.Add(buttonClose);
        }
    }
}

/*
 * Edits one export set's G/L accounts (COAImport rows) and the mapping from each ChartOfAccounts
 * entry to one of them (COAExport rows). Every change stays in the persistence manager until Save.
 * LoadData fills mImports, bound to the accounts grid, and mMap, bound to the mapping grid, whose
 * combo column lists mImports through RefreshChoices. Adding, removing and reading from QuickBooks
 * change mImports and rebuild the choices. Save stamps and writes every added, changed or deleted
 * entity in one call; if the form closes without a successful Save, RejectChanges rolls the same
 * entities back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.ExportSetFiles
{
    /// <summary>
    /// The chart of accounts of an accounting export set. G/L Accounts: the accounting program's
    /// accounts (name and number), typed in or read from QuickBooks. Mapping: for each of the
    /// program's posting accounts, the G/L account its totals are exported to. Save writes both;
    /// Close drops what was not saved.
    /// </summary>
    public class xExportCOAForm : XtraForm
    {
        /// <summary>Posting accounts the export writes by itself, so they are not mapped here.</summary>
        public static readonly string[] NotMapped = { "Transfer Offset", "Time Clock/Payroll" };

        /// <summary>One posting account and the G/L account chosen for it.</summary>
        public class cMapRow
        {
            /// <summary>
            /// Not browsable, so the entity references are not offered as bindable properties; only
            /// PostingAccount and GLAccountId feed the grid.
            /// </summary>
            [Browsable(false)]
            public ChartOfAccounts Account { get; set; }
            [Browsable(false)]
            public COAExport Export { get; set; }
            public string PostingAccount { get { return Account.Name; } }
            /// <summary>
            /// The Id of the chosen COAImport, null for none. Export stays null until Save creates
            /// a mapping row for a first choice.
            /// </summary>
            public int? GLAccountId { get; set; }
        }

        private readonly PersistenceManager mPersMgr;
        private readonly ExportSet mExportSet;
        private readonly BindingList<COAImport> mImports = new BindingList<COAImport>();
        /// <summary>
        /// Removed accounts leave mImports but are kept here, so Save can write their deletion and
        /// RejectChanges can restore them.
        /// </summary>
        private readonly List<COAImport> mRemoved = new List<COAImport>();
        private readonly List<cMapRow> mMap = new List<cMapRow>();
        private readonly DataGridView gridAccounts = new DataGridView();
        private readonly DataGridView gridMap = new DataGridView();
        private readonly DataGridViewComboBoxColumn colGLAccount = new DataGridViewComboBoxColumn();

        public xExportCOAForm(PersistenceManager pPersMgr, ExportSet pExportSet)
        {
            mPersMgr = pPersMgr;
            mExportSet = pExportSet;
            Text = "Chart of Accounts - " + pExportSet.Name;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(660, 470);

            var tabs = new TabControl { Location = new Point(12, 12), Size = new Size(636, 410) };
            var tabAccounts = new TabPage("G/L Accounts");
            var tabMap = new TabPage("Mapping");
            tabs.TabPages.Add(tabAccounts);
            tabs.TabPages.Add(tabMap);

            gridAccounts.Location = new Point(6, 6);
            gridAccounts.Size = new Size(616, 330);
            gridAccounts.AutoGenerateColumns = false;
            gridAccounts.AllowUserToAddRows = false;
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccountName", HeaderText = "Account Name", Width = 330 });
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccountNumber", HeaderText = "Account Number", Width = 200 });
            var buttonAdd = new SimpleButton { Text = "Add", Location = new Point(6, 344), Size = new Size(85, 26) };
            var buttonRemove = new SimpleButton { Text = "Remove", Location = new Point(96, 344), Size = new Size(85, 26) };
            var buttonQB = new SimpleButton { Text = "Read from QuickBooks", Location = new Point(186, 344), Size = new Size(140, 26) };
            tabAccounts.Controls.AddRange(new Control[] { gridAccounts, buttonAdd, buttonRemove, buttonQB });

            gridMap.Location = new Point(6, 6);
            gridMap.Size = new Size(616, 364);
            gridMap.AutoGenerateColumns = false;
            gridMap.AllowUserToAddRows = false;
            gridMap.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PostingAccount", HeaderText = "Posting Account", ReadOnly = true, Width = 260 });
            // The cell value is a COAImport id, shown by name through the choice objects
            // RefreshChoices builds.
            colGLAccount.DataPropertyName = "GLAccountId";
            colGLAccount.HeaderText = "G/L Account";
            colGLAccount.Width = 300;
            colGLAccount.DisplayMember = "AccountName";
            colGLAccount.ValueMember = "Id";
            gridMap.Columns.Add(colGLAccount);
            // A GLAccountId that is not among the current choices would make the combo cell raise
            // a data error; it is swallowed so the grid keeps working.
            gridMap.DataError += (s, e) => { e.ThrowException = false; };
            tabMap.Controls.Add(gridMap);

            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(472, 432), Size = new Size(85, 26) };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(563, 432), Size = new Size(85, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { tabs, buttonSave, buttonClose });
            CancelButton = buttonClose;

            buttonAdd.Click += (s, e) => AddAccount("", "");
            buttonRemove.Click += (s, e) => RemoveAccount(gridAccounts.CurrentRow?.DataBoundItem as COAImport);
            buttonQB.Click += (s, e) => ReadFromQuickBooks();
            // Commits any pending account edit, then rebuilds the choices, so names just typed on
            // the first tab appear in the mapping.
            tabs.SelectedIndexChanged += (s, e) => { gridAccounts.EndEdit(); RefreshChoices(); };
            // Both grids end their edits first so the last typed value reaches the entities. Only
            // a successful Save sets OK, which tells the FormClosing handler to skip the rollback.
            buttonSave.Click += (s, e) => { gridAccounts.EndEdit(); gridMap.EndEdit(); if (Save()) { DialogResult = DialogResult.OK; Close(); } };
            // Close, Escape and the title-bar button all leave DialogResult other than OK, so
            // unsaved edits are rolled back in the manager the caller passed in.
            FormClosing += (s, e) => { if (DialogResult != DialogResult.OK) RejectChanges(); };

            LoadData();
        }

        public static void ShowForm(PersistenceManager pPersMgr, ExportSet pExportSet)
        {
            if (pExportSet == null || pExportSet.IsNullEntity) return;
            using (xExportCOAForm form = new xExportCOAForm(pPersMgr, pExportSet)) form.ShowDialog();
        }

        private void LoadData()
        {
            RdbQuery importQuery = new RdbQuery(typeof(COAImport));
            // Only this export set's accounts, sorted by name for the grid.
            importQuery.AddClause(COAImportDataRow.ExportSetIdEntityColumn, EntityQueryOp.EQ, mExportSet.Id);
            foreach (COAImport account in mPersMgr.GetEntities<COAImport>(importQuery, QueryStrategy.Normal).OrderBy(x => x.AccountName))
                mImports.Add(account);
            gridAccounts.DataSource = mImports;

            RdbQuery exportQuery = new RdbQuery(typeof(COAExport));
            exportQuery.AddClause(COAExportDataRow.ExportSetIdEntityColumn, EntityQueryOp.EQ, mExportSet.Id);
            List<COAExport> exports = mPersMgr.GetEntities<COAExport>(exportQuery, QueryStrategy.Normal).ToList();

            // Every ChartOfAccounts entry except those in NotMapped gets a row, mapped or not, so
            // any posting account can be mapped.
            foreach (ChartOfAccounts account in mPersMgr.GetEntities<ChartOfAccounts>(new RdbQuery(typeof(ChartOfAccounts)), QueryStrategy.Normal)
                .Where(x => !NotMapped.Contains(x.Name)).OrderBy(x => x.Name))
            {
                // Matched on COAId; with no stored export the row starts with no choice.
                COAExport export = exports.FirstOrDefault(x => x.COAId == account.Id);
                mMap.Add(new cMapRow { Account = account, Export = export, GLAccountId = export?.COAImportId });
            }
            // Choices are set before the grid is bound, so stored ids show by name as soon as the
            // rows appear.
            RefreshChoices();
            gridMap.DataSource = new BindingList<cMapRow>(mMap);
        }

        /// <summary>The G/L accounts offered in the mapping (none chosen is the first choice).</summary>
        private void RefreshChoices()
        {
            // The null entry lets a mapping be cleared. For display, name Sales with number 4000
            // shows as "Sales (4000)", and with no number just "Sales".
            var choices = new List<object> { new { Id = (int?)null, AccountName = "" } };
            choices.AddRange(mImports.Select(x => (object)new { Id = (int?)x.Id, AccountName = x.AccountName + (string.IsNullOrEmpty(x.AccountNumber) ? "" : " (" + x.AccountNumber + ")") }));
            colGLAccount.DataSource = choices;
        }

        /// <summary>A new G/L account of the export set.</summary>
        public COAImport AddAccount(string pName, string pNumber)
        {
            COAImport account = mPersMgr.CreateEntity<COAImport>();
            mPersMgr.GenerateId(account, COAImportDataRow.IdEntityColumn);
            account.ExportSetId = mExportSet.Id;
            account.CompanyCode = cCompany.CompanyCode;
            account.AccountName = pName;
            account.AccountNumber = pNumber;
            account.ModifyDate = DateTime.Now;
            // Added to the manager but not saved. The Add button passes an empty name, which must
            // be filled in before Save accepts the list.
            account.AddToManager();
            mImports.Add(account);
            return account;
        }

        private void RemoveAccount(COAImport pAccount)
        {
            if (pAccount == null) return;
            // Mappings to this account are cleared first, so Save writes null to those exports
            // rather than the id of a deleted account.
            foreach (cMapRow row in mMap.Where(x => x.GLAccountId == pAccount.Id)) row.GLAccountId = null;
            mImports.Remove(pAccount);
            mRemoved.Add(pAccount);
            // Marks the entity deleted in the manager; Save finds it through mRemoved.
            pAccount.Delete();
            RefreshChoices();
        }

        /// <summary>Adds the QuickBooks accounts that the list hasn't got yet (by name).</summary>
        private void ReadFromQuickBooks()
        {
            // Each pair is used as name (Key) and number (Value). Names already listed are
            // skipped, ignoring case, so "SALES" is not added beside "Sales", and the existing
            // account's number is left as it is.
            foreach (var account in new CustForms.cQBLink().DoAccountQuery2())
                if (!mImports.Any(x => string.Equals(x.AccountName, account.Key, StringComparison.OrdinalIgnoreCase)))
                    AddAccount(account.Key, account.Value);
            RefreshChoices();
        }

        /// <summary>Writes the accounts (each needs a name) and the mapping.</summary>
        public bool Save()
        {
            // Checked before any mapping row is touched, so a failed check changes nothing.
            if (mImports.Any(x => string.IsNullOrWhiteSpace(x.AccountName)))
            {
                XtraMessageBox.Show("Every G/L account needs a name.");
                return false;
            }
            List<Entity> changed = new List<Entity>();
            foreach (cMapRow row in mMap)
            {
                // A row without an export gets one only if a choice was made. The new export then
                // falls through to the shared update below.
                if (row.Export == null)
                {
                    if (!row.GLAccountId.HasValue) continue;
                    row.Export = COAExport.Create(mPersMgr, mExportSet.Id, row.Account.Id, row.GLAccountId);
                    row.Export.CompanyCode = cCompany.CompanyCode;
                    row.Export.AccountName = row.Account.Name;
                }
                else if (row.Export.COAImportId == row.GLAccountId)
                    continue;
                // Reached for a new export or a changed choice. Clearing a choice sets the id to
                // null on the existing export rather than deleting it. For example, an export on
                // account 5 with the combo now on 8 gets 8 and a new ModifyDate, while one still
                // on 5 was skipped above.
                row.Export.COAImportId = row.GLAccountId;
                row.Export.ModifyDate = DateTime.Now;
            }
            // Only edited accounts get a new ModifyDate; added ones already have theirs from
            // AddAccount.
            foreach (COAImport account in mImports.Where(x => x.RowState == System.Data.DataRowState.Modified)) account.ModifyDate = DateTime.Now;
            // Unchanged entities are left out, and so are detached ones, which the manager no
            // longer tracks.
            changed.AddRange(mImports.Cast<Entity>().Concat(mRemoved).Concat(mMap.Where(x => x.Export != null).Select(x => (Entity)x.Export))
                .Where(x => x.RowState != System.Data.DataRowState.Unchanged && x.RowState != System.Data.DataRowState.Detached));
            // With nothing changed, Save succeeds without writing. Otherwise the result is the
            // helper's Ok.
            return changed.Count == 0 || cPersistenceHelper.SaveChanges_Basic(mPersMgr, changed, true).Ok;
        }

        private void RejectChanges()
        {
            // The same set of entities Save would write. Rejecting them returns the shared manager
            // to its loaded state, so later users of that manager do not see the abandoned edits.
            foreach (Entity entity in mImports.Cast<Entity>().Concat(mRemoved).Concat(mMap.Where(x => x.Export != null).Select(x => (Entity)x.Export)).ToList())
                if (entity.RowState != System.Data.DataRowState.Unchanged && entity.RowState != System.Data.DataRowState.Detached)
                    entity.RejectChanges();
        }
    }
}

/*
 * Edits an export set's imported account list inside a persistence checkpoint. The constructor
 * opens the checkpoint. Save writes the changes and opens a new checkpoint only when the save
 * succeeds. Closing the form rolls back whatever is still inside the open checkpoint. The grid
 * edits the caller's EntityList through a BindingSource, so the rows added here are the caller's
 * objects too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.ExportSetFiles
{
    /// <summary>
    /// The accounting program's accounts known to an export set (number and name), as read by the
    /// account import: numbers and names can be corrected and accounts added by hand. Save keeps
    /// the changes, Close drops what was not saved.
    /// </summary>
    public class xExportAccountEdit : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly ExportSet mExportSet;
        private readonly EntityList<COAImport> mAccounts;
        private readonly BindingSource mAccountsBS = new BindingSource();
        private DataGridView mAccountGrid;

        public xExportAccountEdit(PersistenceManager pPersMgr, ExportSet pExportSet, EntityList<COAImport> pAccounts)
        {
            mPersMgr = pPersMgr;
            mExportSet = pExportSet;
            mAccounts = pAccounts;
            InitializeComponent();
            Text = cCompany.ProgramName + " - Accounts";
            mAccountsBS.DataSource = mAccounts;
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        public static void ShowForm(PersistenceManager pPersMgr, ExportSet pExportSet, EntityList<COAImport> pAccounts)
        {
            using (xExportAccountEdit form = new xExportAccountEdit(pPersMgr, pExportSet, pAccounts)) form.ShowDialog();
        }

        public COAImport AddAccount(string pNumber, string pName)
        {
            COAImport account = COAImport.Create(mPersMgr, mExportSet.Id, pNumber, pName);
            account.ExportSetId = mExportSet.Id;
            account.CompanyCode = mExportSet.CompanyCode;
            account.ModifyDate = DateTime.Now;
            // The grid is not told about the new row until ResetBindings refreshes it.
            mAccounts.Add(account);
            mAccountsBS.ResetBindings(false);
            return account;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // This undoes edits and added accounts made since the form opened or since the last
            // successful Save.
            if (mPersMgr.IsCheckpointing) mPersMgr.RollbackCheckpoint();
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(484, 397);
            mAccountGrid = new DataGridView { Location = new Point(12, 12), Size = new Size(460, 340), AutoGenerateColumns = false, AllowUserToAddRows = false };
            mAccountGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mAccountGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccountNumber", HeaderText = "Number", Width = 120 });
            mAccountGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccountName", HeaderText = "Name", Width = 280 });
            mAccountGrid.DataSource = mAccountsBS;
            var buttonAdd = new SimpleButton { Text = "Add", Location = new Point(12, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            buttonAdd.Click += (s, e) => AddAccount("", "New Account");
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(316, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += (s, e) =>
            {
                mAccountGrid.EndEdit();
                foreach (COAImport a in mAccounts) if (a.RowState == System.Data.DataRowState.Modified) a.ModifyDate = DateTime.Now;
                if (cPersistenceHelper.SaveChanges_Catch(mPersMgr, mAccounts)) cPersistenceHelper.BeginCheckpoint(mPersMgr);
            };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(397, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { mAccountGrid, buttonAdd, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

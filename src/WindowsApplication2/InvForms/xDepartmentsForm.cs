/*
 * Lists departments for editing in place. A checkpoint is opened once the data is loaded and a new
 * one after each successful save, and closing rolls back to the open checkpoint, which drops
 * whatever was added or changed since the last save. Add creates the department in the persistence
 * manager and selects its new row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// The company's departments: description and inactive flag edited in the list, Add makes a
    /// new department, Save keeps the changes, Close drops what was not saved.
    /// </summary>
    public class xDepartmentsForm : XtraForm
    {
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly long mCompanyCode;
        private EntityList<Departments> mDepartments = new EntityList<Departments>();
        private readonly BindingSource mDepartmentsBS = new BindingSource();
        private DataGridView mDepartmentsGrid;
        private SimpleButton buttonAdd;
        private SimpleButton buttonSave;
        private SimpleButton buttonClose;

        public xDepartmentsForm(PersistenceManager pPersMgr, long pCompanyCode)
        {
            mPersMgr = pPersMgr;
            mCompanyCode = pCompanyCode;
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Departments";
            LoadData();
            // Opened after the load, so a later rollback removes only the user's edits and not the
            // loaded data.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void LoadData()
        {
            mDepartments.ReplaceRange(cDepartment.getAll(mPersMgr));
            mDepartmentsBS.DataSource = mDepartments;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            Departments aDept = Departments.Create(mPersMgr, "New Department", mCompanyCode);
            mDepartments.Add(aDept);
            // Selects the new department, which is the last row.
            mDepartmentsBS.Position = mDepartments.Count - 1;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Commits the cell still being edited, so a value typed but not yet left is included
            // in the save.
            mDepartmentsGrid.EndEdit();
            // A new checkpoint starts only when the save succeeds. After a failed save the old
            // checkpoint stays, so Close still rolls back everything since the last good save.
            if (cPersistenceHelper.SaveChanges_Catch(mPersMgr, mDepartments))
                cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Rollback happens only while a checkpoint is open.
            if (mPersMgr.IsCheckpointing) mPersMgr.RollbackCheckpoint();
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(484, 397);
            mDepartmentsGrid = new DataGridView();
            mDepartmentsGrid.Location = new Point(12, 12);
            mDepartmentsGrid.Size = new Size(460, 340);
            mDepartmentsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mDepartmentsGrid.AutoGenerateColumns = false;
            mDepartmentsGrid.AllowUserToAddRows = false;
            mDepartmentsGrid.AllowUserToDeleteRows = false;
            mDepartmentsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DepartmentCode", HeaderText = "Code", ReadOnly = true, Width = 70 });
            mDepartmentsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description", Width = 260 });
            mDepartmentsGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Inactive", HeaderText = "Inactive", Width = 70 });
            mDepartmentsGrid.DataSource = mDepartmentsBS;

            buttonAdd = new SimpleButton { Text = "Add", Location = new Point(12, 362) };
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonSave = new SimpleButton { Text = "Save", Location = new Point(316, 362) };
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonClose = new SimpleButton { Text = "Close", Location = new Point(397, 362) };
            buttonClose.Click += new EventHandler(buttonClose_Click);
            foreach (Control c in new Control[] { buttonAdd, buttonSave, buttonClose })
                c.Anchor = AnchorStyles.Bottom | (c == buttonAdd ? AnchorStyles.Left : AnchorStyles.Right);

            Controls.AddRange(new Control[] { mDepartmentsGrid, buttonAdd, buttonSave, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

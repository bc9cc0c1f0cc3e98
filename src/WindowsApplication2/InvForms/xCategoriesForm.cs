/*
 * Lists categories in a read-only grid and opens xCategoryEditForm to add one or to edit the
 * chosen row; Edit and a double-click share the same path. After the edit screen closes, the list
 * is read again and the previous row position is restored when it still exists. Triggers raised by
 * the edit screen are passed on through this form's own MainFormTrigger event.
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
    /// The company's categories with their departments; Add and Edit (of the chosen row) open the
    /// category edit screen and the list is read again when it closes.
    /// </summary>
    public class xCategoriesForm : XtraForm
    {
        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly long mCompanyCode;
        private readonly EntityList<Categories> mCategories = new EntityList<Categories>();
        private readonly BindingSource mCategoriesBS = new BindingSource();
        private DataGridView mCategoriesGrid;
        private SimpleButton buttonAdd;
        private SimpleButton buttonEdit;
        private SimpleButton buttonClose;

        public xCategoriesForm(PersistenceManager pPersMgr, long pCompanyCode)
        {
            mPersMgr = pPersMgr;
            mCompanyCode = pCompanyCode;
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Categories";
            LoadData();
        }

        private void LoadData()
        {
            mCategories.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));
            mCategoriesBS.DataSource = mCategories;
        }

        private void ShowEdit(bool pIsAdd)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Position is -1 when nothing is selected, so an empty list gives 0. The value goes to
            // the add screen and is used to restore the selection after the reload.
            int position = Math.Max(0, mCategoriesBS.Position);
            // An edit opens on the chosen category itself; the screen's fields show the category it holds.
            using (xCategoryEditForm mForm = pIsAdd ? new xCategoryEditForm(mPersMgr, mCompanyCode, position, true)
                : new xCategoryEditForm(mPersMgr, (Categories)mCategoriesBS.Current, false))
            {
                // The handler is removed again after the dialog, so the disposed edit screen keeps
                // no link to this form.
                mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                mForm.ShowDialog();
                mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            }
            LoadData();
            // When the list has shrunk, for example a position of 5 with only 5 rows left, the
            // selection is left where the reload put it.
            if (position < mCategories.Count) mCategoriesBS.Position = position;
        }

        private void mainFormTrigger_Handler(evMainForm e) { MainFormTrigger(e); }

        private void buttonAdd_Click(object sender, EventArgs e) { ShowEdit(true); }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // Edit needs at least one row, because on an empty list there is no current category
            // to pass.
            if (mCategories.Count > 0) ShowEdit(false);
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(584, 397);
            mCategoriesGrid = new DataGridView();
            mCategoriesGrid.Location = new Point(12, 12);
            mCategoriesGrid.Size = new Size(560, 340);
            mCategoriesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mCategoriesGrid.AutoGenerateColumns = false;
            mCategoriesGrid.ReadOnly = true;
            mCategoriesGrid.AllowUserToAddRows = false;
            mCategoriesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            mCategoriesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CategoryCode", HeaderText = "Code", Width = 80 });
            mCategoriesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description", Width = 220 });
            mCategoriesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DepartmentCode", HeaderText = "Department", Width = 90 });
            mCategoriesGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsTaxable", HeaderText = "Taxable", Width = 60 });
            mCategoriesGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Inactive", HeaderText = "Inactive", Width = 60 });
            mCategoriesGrid.DataSource = mCategoriesBS;
            mCategoriesGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ShowEdit(false); };

            buttonAdd = new SimpleButton { Text = "Add", Location = new Point(12, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonEdit = new SimpleButton { Text = "Edit", Location = new Point(93, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            buttonEdit.Click += new EventHandler(buttonEdit_Click);
            buttonClose = new SimpleButton { Text = "Close", Location = new Point(497, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { mCategoriesGrid, buttonAdd, buttonEdit, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

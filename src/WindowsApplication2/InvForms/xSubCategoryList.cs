/*
 * Edits the company's subcategories in a grid whose category column chooses from all categories.
 * Add and the grid edit the same entity list. Save stores that list and sets a new checkpoint.
 * Closing rolls back to the last checkpoint, so unsaved edits are dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// The company's subcategories, each under a category: category and description edited in the
    /// list, Add makes a new one, Save keeps the changes, Close drops what was not saved.
    /// </summary>
    public class xSubCategoryList : XtraForm
    {
        /// <summary>
        /// Starts with an empty handler, so the buttons can raise it without checking for null.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly EntityList<SubCategory> mSubCategories = new EntityList<SubCategory>();
        private readonly BindingSource mSubCategoriesBS = new BindingSource();
        private DataGridView mSubCategoryGrid;
        private DataGridViewComboBoxColumn colCategory;
        private SimpleButton buttonAdd;
        private SimpleButton buttonSave;
        private SimpleButton buttonClose;

        public xSubCategoryList(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Subcategories";
            // Fills the choices of the category column, which stores CategoryCode and shows
            // Description.
            colCategory.DataSource = cPersistenceHelper.GetCategories_All(mPersMgr);
            LoadData();
            // Set after loading, so closing returns to the state as loaded or as last saved.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void LoadData()
        {
            RdbQuery query = new RdbQuery(typeof(SubCategory));
            // Limits the query to the current company.
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            mSubCategories.ReplaceRange(mPersMgr.GetEntities<SubCategory>(query));
            mSubCategoriesBS.DataSource = mSubCategories;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            SubCategory aSub = SubCategory.Create(mPersMgr, "New Subcategory");
            aSub.CompanyCode = cCompany.CompanyCode;
            mSubCategories.Add(aSub);
            // Moves the grid to the new row.
            mSubCategoriesBS.Position = mSubCategories.Count - 1;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            mSubCategoryGrid.EndEdit();
            // A new checkpoint is set only after a good save. After a failure, closing drops the
            // unsaved changes.
            if (cPersistenceHelper.SaveChanges_Catch(mPersMgr, mSubCategories))
                cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Drops everything since the last checkpoint.
            if (mPersMgr.IsCheckpointing) mPersMgr.RollbackCheckpoint();
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(484, 397);
            mSubCategoryGrid = new DataGridView();
            mSubCategoryGrid.Location = new Point(12, 12);
            mSubCategoryGrid.Size = new Size(460, 340);
            mSubCategoryGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mSubCategoryGrid.AutoGenerateColumns = false;
            mSubCategoryGrid.AllowUserToAddRows = false;
            mSubCategoryGrid.AllowUserToDeleteRows = false;
            colCategory = new DataGridViewComboBoxColumn { DataPropertyName = "CategoryCode", HeaderText = "Category", DisplayMember = "Description", ValueMember = "CategoryCode", Width = 180 };
            mSubCategoryGrid.Columns.Add(colCategory);
            mSubCategoryGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description", Width = 220 });
            mSubCategoryGrid.DataSource = mSubCategoriesBS;
            mSubCategoryGrid.DataError += (s, e) => { e.ThrowException = false; };

            buttonAdd = new SimpleButton { Text = "Add", Location = new Point(12, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonSave = new SimpleButton { Text = "Save", Location = new Point(316, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonClose = new SimpleButton { Text = "Close", Location = new Point(397, 362), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { mSubCategoryGrid, buttonAdd, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

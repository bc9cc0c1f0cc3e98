/*
 * A dialog for editing one category's description, taxable flag and inactive flag. It opens either
 * on a position in the full category list or on one category passed in, and either way it resolves
 * a single edited category in bCategory during Load. Load binds empty lists, fills them,
 * optionally creates a new category, counts the active inventory items in the category and copies
 * the category into the editors. Save copies the editors back, rejects a duplicate active
 * description and, when deactivating a category still in use, lets the user deactivate or reassign
 * those items before saving all changes. Close undoes added or modified categories in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Transactions;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2
{
    public partial class xCategoryEditForm : DevExpress.XtraEditors.XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        /// <summary>
        /// Supplied by the caller; every query, create and save here goes through this manager.
        /// </summary>
        private PersistenceManager mPersMgr;

        public event MainFormTrigger MainFormTrigger = delegate { };
        
        /// <summary>
        /// Holds either every category (position mode) or only the edited one; bound through
        /// mCategoriesBS.
        /// </summary>
        private EntityList<Categories> mCategories;
        /// <summary>
        /// Bound through mDepartmentsBS; its current item gives the department for a new category.
        /// </summary>
        private EntityList<Departments> mDepartments;

        private bool mAddNew;
        /// <summary>
        /// Index in mCategories of the edited category; AddNewItem resets it to 0 because it leaves
        /// a one-item list.
        /// </summary>
        private int mPosition;
        /// <summary>
        /// Set by FindActiveItems; a value above zero makes Save prompt before deactivating.
        /// </summary>
        private int activeItemCount;
        private long mCompanyCode;
        /// <summary>
        /// The category being edited; null in position mode until Load takes
        /// mCategories[mPosition].
        /// </summary>
        private Categories bCategory;

        
        private DateTime mFallback;
        
        public xCategoryEditForm(PersistenceManager passedin, long mCompany, int mStartPosition, bool mIsAdd)
        {
            InitializeComponent();
            mPersMgr = passedin;
            mCompanyCode = mCompany;
            mPosition = mStartPosition;
            mAddNew = mIsAdd;

            InitializeBindingNavigator();
        }
        /// <summary>
        /// The list will hold only pSelected, so the position is 0 and the company code is read
        /// from cCompany rather than passed in.
        /// </summary>
        public xCategoryEditForm(PersistenceManager passedin, Categories pSelected, bool mIsAdd)
        {
            InitializeComponent();
            mPersMgr = passedin;
            mCompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
            mPosition = 0;
            bCategory = pSelected;
            mAddNew = mIsAdd;

            InitializeBindingNavigator();
        }
        /// <summary>
        /// Calls the taskbar helper when the window gets WM_NCDESTROY, before the base handler
        /// runs.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }
        private void xCategoryEditForm_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Category Edit";

            
            InitializePersistanceManager();

            // The lists must exist and be bound before LoadData fills them and before the position
            // is set.
            ConfigureDataBindings();

            LoadData();

            mFallback = DateTime.Now;

            // The checkpoint starts after loading and before AddNewItem, so a new category is
            // created after it.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);

            // Only position mode moves the binding source; with one passed-in category the list
            // has a single item.
            if (bCategory == null)
                mCategoriesBS.Position = mPosition;

            // AddNewItem replaces bCategory and the list, so the steps below read the new
            // category.
            if (mAddNew)
            {
                AddNewItem();
            }

            // Must follow AddNewItem, since getActiveItems reads the category's code from
            // bCategory or the list position.
            FindActiveItems();

            // Set Inactive
            if (bCategory == null)
                checkInactive.Checked = cConvert.ToBool(mCategories[mPosition].Inactive);
            else
                checkInactive.Checked = cConvert.ToBool(bCategory.Inactive);

            // Opened on a list position to edit, the category edited is the one at that position.
            if (bCategory == null)
                bCategory = mCategories[mPosition];

            // Runs last, once bCategory is final.
            SetupFields();

            cXtraForm.SetupControlMouseMove_Start(this);
        }
        private void InitializePersistanceManager()
        {
        }
        /// <summary>
        /// Replaces both lists with empty ones bound to their sources; AddNewItem calls it again if
        /// the category list is still null.
        /// </summary>
        private void ConfigureDataBindings()
        {
            mCategories = new EntityList<Categories>();
            mCategoriesBS.DataSource = mCategories;

            mDepartments = new EntityList<Departments>();
            mDepartmentsBS.DataSource = mDepartments;
        }
        /// <summary>
        /// Departments are sorted by Description, which decides what mDepartmentsBS offers as
        /// current.
        /// </summary>
        private void LoadData()
        {
            if (bCategory != null)
                mCategories.Add(bCategory);
            else
                mCategories.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));
            
            mDepartments.ReplaceRange(cDepartment.getAll());
            mDepartments.ApplySort("Description", ListSortDirection.Ascending, false);
        }
        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are cleared, so those buttons no longer act on
        /// the binding source by themselves; the navigator is hidden in the designer.
        /// </summary>
        private void InitializeBindingNavigator()
        {
            mCategoriesBN.AddNewItem = null;
            mCategoriesBN.DeleteItem = null;
            bindingNavigatorAddNewItem.Enabled = true;

            mCategoriesBS.ListChanged += new ListChangedEventHandler(CategoryListChanged);
        }

        /// <summary>
        /// Works on a copy of mCategories: added categories leave the manager and modified ones
        /// roll back; unchanged ones are not touched.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            EntityList<Entity> tList = new EntityList<Entity>();
            tList.AddRange(mCategories);

            while (tList.Count > 0)
            {
                Entity tEntity = tList[0];
                tList.RemoveAt(0);

                if (tEntity.RowState == DataRowState.Added)
                    tEntity.RemoveFromManager();

                else if (tEntity.RowState == DataRowState.Modified)
                    tEntity.RejectChanges();
            }
            this.Close();
        }
        /// <summary>
        /// Offline returns before anything is written to the category.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(mPersMgr) == true) return;
            
            // Must precede the duplicate check, which queries the cache by the description just
            // copied into bCategory.
            SaveFields();

            if (CheckDuplicateNameAlt2())
            {
                // Check For Inactive Category
                try
                {
                    Categories tCategories = mCategories[mPosition];
                    // The flag is set on the entity before the prompts, so an early return below
                    // leaves it set until Close rolls it back.
                    tCategories.Inactive = checkInactive.Checked;
                    if (tCategories.Inactive == true && activeItemCount > 0)
                    {
                        string tStr = activeItemCount.ToString() + " active items still use this category.";
                        tStr += Environment.NewLine + "Deactiving this category could cause problems in the system.";
                        tStr += Environment.NewLine + "Do you want to continue?";
                        DialogResult res = DevExpress.XtraEditors.XtraMessageBox.Show(tStr, "Confirm", MessageBoxButtons.YesNo);
                        
                        // Declining returns without saving or closing.
                        if (res != DialogResult.Yes) return;
                    }

                    if (tCategories.Inactive == true && activeItemCount > 0)
                    {
                        // Result 0 returns, 2 marks the category's active items inactive, 3
                        // reassigns them to a picked category; any other result saves with the
                        // items unchanged.
                        int result = Prompts.xDeptInactivePrompt.ShowForm("a category", "category", "Catg");
                        // Cancel
                        if (result == 0) return;

                        // Mark As Inactive
                        if (result == 2)
                        {
                            EntityList<Inventory> tInvList = new EntityList<Inventory>();
                            tInvList.ReplaceRange(getActiveItems());
                            foreach (Inventory i in tInvList)
                            {
                                i.Inactive = true;
                            }
                        }
                        // Assign To Category
                        if (result == 3)
                        {
                            string tStrCatgCode = Prompts.xAssignCatgPrompt.ShowForm(mPersMgr);
                            // A null code means the pick was cancelled, and the save is abandoned.
                            if (tStrCatgCode != null)
                            {
                                EntityList<Inventory> tInvList = new EntityList<Inventory>();
                                tInvList.ReplaceRange(getActiveItems());
                                foreach (Inventory i in tInvList)
                                {
                                    i.CategoryCode= tStrCatgCode;
                                }

                            }
                            else
                                return;
                        }
                    }
                }
                catch { }
                
                // With saving disabled on the main form, the changes stay in the manager and the
                // dialog still closes.
                if(xMainForm.enableSave)
                    cPersistenceHelper.SaveAllChanges_General(mPersMgr);
                this.Close();
            }
            else
            {
                string tStr = "Duplicate category exists.";
                tStr += Environment.NewLine + "Change category name.";
                DevExpress.XtraEditors.XtraMessageBox.Show(tStr);
            }
        }

        /// <summary>
        /// Enables the delete button only while the category list has items.
        /// </summary>
        private void CategoryListChanged(object sender, ListChangedEventArgs e)
        {
            if (mCategories.Count > 0)
            {
                bindingNavigatorDeleteItem.Enabled = true;
            }
            else
            {
                bindingNavigatorDeleteItem.Enabled = false;
            }
        }

        /// <summary>
        /// Compares descriptions in the loaded list only, skipping the entry at mPosition; any
        /// match returns false.
        /// </summary>
        private bool CheckDuplicateName()
        {
            for (int i = 0; i < mCategories.Count; i++)
            {
                if(i != mPosition)
                {
                    if (mCategories[i].Description == mCategories[mPosition].Description)
                    {
                        return false;
                    }
                
                }
            }
            return true;
        }
        /// <summary>
        /// Skips entries by CategoryCode instead of by index; an exception returns true.
        /// </summary>
        private bool CheckDuplicateNameAlt()
        {
            try
            {
                Categories tCat = mCategories[mPosition];
                foreach (Categories c in mCategories)
                {
                    if (tCat.CategoryCode != c.CategoryCode)
                    {
                        if (tCat.Description == c.Description)
                            return false;
                    }
                }
            }
            catch {}
            return true;
        }
        /// <summary>
        /// Counts active categories in the current user's company with the edited description, from
        /// the cache only. The edited category matches itself, so two hits mean a duplicate:
        /// editing to "Snacks" while another active "Snacks" exists gives 2, returning false. An
        /// exception returns true.
        /// </summary>
        private bool CheckDuplicateNameAlt2()
        {
            try
            {
                Categories tCat = bCategory;
                EntityList<Categories> tListCategs = new EntityList<Categories>();

                // Check Duplicate
                RdbQuery tQuery = new RdbQuery(typeof(Categories));
                tQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                tQuery.AddClause("Description", EntityQueryOp.EQ, tCat.Description);
                tQuery.AddClause(cPersistenceHelper.InactiveFalseClause);

                // Cache-only lookup of active categories (inactive false or not set) in the company
                // with this description. The edited category matches itself, so a single hit is not
                // a duplicate.
                tListCategs.ReplaceRange(mPersMgr.GetEntities<Categories>( tQuery, QueryStrategy.CacheOnly));
               
                // Categories whose inactive flag is unset count as active, so they are added by a
                // second query.
                RdbQuery tQuery2 = new RdbQuery(typeof(Categories));
                tQuery2.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                tQuery2.AddClause("Description", EntityQueryOp.EQ, tCat.Description);
                tQuery2.AddClause(cPersistenceHelper.InactiveNullClause);
                tListCategs.AddRange(mPersMgr.GetEntities<Categories>(tQuery2, QueryStrategy.CacheOnly));

                if (tListCategs.Count > 1) { return false; }
   
               }
            catch { }
            return true;
        }

        /// <summary>
        /// Shows the count of active items in labelItemCount2 and stores it in activeItemCount; on
        /// an exception the count stays 0. The elapsed time is written to the trace.
        /// </summary>
        private void FindActiveItems()
        {
            DateTime t1 = DateTime.Now;
            activeItemCount = 0;
            try
            {
                EntityList<Inventory> tInvList = new EntityList<Inventory>();
                tInvList.ReplaceRange(getActiveItems());
                

                labelItemCount2.Text = tInvList.Count.ToString();
                activeItemCount = tInvList.Count;
            }
            catch { }
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "FindActiveItems Time: " + DateTime.Now.Subtract(t1).TotalMilliseconds.ToString() + " milliseconds");
        }

        /// <summary>
        /// Returns the company's active inventory items in the edited category, read from the cache
        /// only; bCategory takes priority over the list position.
        /// </summary>
        public EntityList<Inventory> getActiveItems()
        {
            EntityList<Inventory> tInvList = new EntityList<Inventory>();
            RdbQuery tQuery = new RdbQuery(typeof(Inventory));
            tQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            tQuery.AddClause(cPersistenceHelper.InactiveFalseClause);
            if (bCategory == null)
                tQuery.AddClause("CategoryCode", EntityQueryOp.EQ, mCategories[mPosition].CategoryCode);
            else
                tQuery.AddClause("CategoryCode", EntityQueryOp.EQ, bCategory.CategoryCode);
            tInvList.ReplaceRange(mPersMgr.GetEntities<Inventory>(tQuery, QueryStrategy.CacheOnly));

            return tInvList;
        }
        
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }
        /// <summary>
        /// Ends the pending edit, then creates a category named "[New Category]", passing the list
        /// count before clearing, in the current department and mCompanyCode. With no current
        /// department, the DepartmentCode read throws.
        /// </summary>
        private void AddNewItem()
        {
            if (mCategories == null)
            {
                ConfigureDataBindings();
            }
            else
            {
                mCategoriesBS.EndEdit();
            }

            int newPostion = mCategories.Count;
            Departments tDept = (Departments)mDepartmentsBS.Current;
            long tDeptCode = tDept.DepartmentCode;

            
            Categories newCategory = Categories.Create(mPersMgr, "[New Category]", newPostion, tDeptCode, mCompanyCode);
            newCategory.Inactive = false;
            // A new category made by an earlier add leaves the list below, so it leaves the
            // manager too: cancel walks only the list, and save would keep it.
            if (bCategory != null && bCategory.RowState == DataRowState.Added)
                bCategory.RemoveFromManager();
            bCategory = newCategory;
            // The list is left holding only the new category, which is why mPosition becomes 0.
            mCategories.Clear();
            mCategories.Add(newCategory);
            mPosition = 0;
            mCategoriesBS.MoveLast();

            
        }

        /// <summary>
        /// Copies the edited category into the editors; a null IsTaxable shows as whatever
        /// cConvert.ToBool gives.
        /// </summary>
        private void SetupFields()
        {
            mDescriptionTextEdit.Text = bCategory.Description;
            mIsTaxable_CE.Checked = cConvert.ToBool(bCategory.IsTaxable);
        }
        /// <summary>
        /// Writes only description and taxable flag; the inactive flag is written in the save
        /// handler.
        /// </summary>
        private void SaveFields()
        {
            bCategory.Description = mDescriptionTextEdit.Text;
            bCategory.IsTaxable = mIsTaxable_CE.Checked;
        }

        /// <summary>
        /// Forwards the event to MainFormTrigger's subscribers; the field starts with an empty
        /// delegate, so it is never null.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}

/*
 * Drives a wizard for changing fields on many inventory items at once. The Load handler fills the
 * reference lists and the filter object. Entering the filter page loads one page of inventory
 * through a paged query built from invFilter. Edits in the grid's auto filter row, or values
 * returned by the filter dialog, rebuild invFilter and reload page 1; the grid never filters
 * loaded rows itself. On the options page each row in gridView1 names a field, and the editor
 * offered in the Modifier column is chosen from that field name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Settings;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvChangeWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the inventory entities of the current page only. LoadData clears it, after
        /// removing its unchanged entities from the persistence manager, and LoadInventoryPage
        /// refills it.
        /// </summary>
        private EntityList<Inventory> mInventory;
        private EntityList<Departments> mDepartment;
        private EntityList<Categories> mCategory;
        private EntityList<SubCategory> mSubCategory;
        private EntityList<Vendor> mVendor;

        /// <summary>
        /// Display wrappers built from mInventory and bound to the grid through mInventoryBS. The
        /// list is rebuilt on every LoadData, so the grid never shows more than one page.
        /// </summary>
        private List<cInvListItem> mInvListItem;
        /// <summary>
        /// Lookup lists for the filter row editors. Each starts with an item made by the
        /// parameterless constructor, followed by one item per entity.
        /// </summary>
        private List<cDeptListItem> deptList;
        private List<cCatgListItem> catgList;
        private List<cVendListItem> vendList;

        /// <summary>
        /// Rows of the options grid, bound through mChangeOptionsBS. Each row carries FieldName,
        /// SetOption and Modifier.
        /// </summary>
        private List<cChangeOptions> mChangeOptions ;
        private List<cChangeConfirm> mChangeConfirm;
        private List<cChangeBoolean> mBoolType;

        /// <summary>
        /// Criteria handed to cInventory.BuildPagedQuery. Its department, category and vendor lists
        /// are also used to turn stored codes back into display names. buttonChangeFilter_Click
        /// replaces the whole object with what the dialog returns.
        /// </summary>
        private cInvBuildFilter invFilter;
        /// <summary>
        /// When null, the next LoadData builds a fresh query from invFilter; otherwise only the
        /// page number is changed. Both filter handlers set it to null before reloading so that new
        /// criteria take effect.
        /// </summary>
        private PagedRdbQuery pagedQuery = null;

        private BindingSource deptListBS;
        private BindingSource catgListBS;
        private BindingSource vendListBS;

        /// <summary>
        /// The last field-name text captured by ValidatingEditor or ValidateRow. AddChangeOption
        /// removes that text from the field dropdown.
        /// </summary>
        private string newStyleSize = "";
        /// <summary>
        /// Set by CellValueChanging when the edit is in the new-item row, and read and cleared by
        /// CellValueChanged.
        /// </summary>
        private bool isNewRowSize = false;
        /// <summary>
        /// True while filter-dialog values are written into the auto filter row. It stops
        /// ColumnFilterChanged from running a reload for every cell that is written.
        /// </summary>
        private bool isSyncingFilter = false;

        /// <summary>
        /// Default labels for the options dropdown. CheckFieldNames overwrites the description,
        /// attribute and UDF entries with company labels; sizeField keeps its default.
        /// </summary>
        private string description2Field = "Description 2";
        private string description3Field = "Description 3";
        private string description4Field = "Description 4";
        private string sizeField = "Size";
        private string attributueField = "Attribute";
        private string attributue2Field = "Attribute 2";
        private string udf1Field = "UDF 1";
        private string udf2Field = "UDF 2";
        private string udf3Field = "UDF 3";
        private string udf4Field = "UDF 4";
        private string udf5Field = "UDF 5";
        private string mfgPartNumField = "Mfg Part Num";
        /// <summary>
        /// Both strings are offered in the field dropdown. markupCostMaintain is also compared in
        /// CustomRowCellEdit to give that field the True/False editor.
        /// </summary>
        private string markupCostMaintain = "MarkupCostMaintain";
        private string markupCostPerc = "MarkupCostPerc"; 

        public xInvChangeWizard()
        {
            InitializeComponent();
        }

        #region Static Field
        /// <summary>
        /// Shows the wizard modally and disposes it once ShowDialog returns, so nothing from the
        /// form outlives the call.
        /// </summary>
        public static void ShowForm()
        {
            xInvChangeWizard form = new xInvChangeWizard();
            form.ShowDialog();

            // Cleanup
            form.Dispose();
        }
        #endregion

        #region Form and Controls Events
        /// <summary>
        /// Builds every list the wizard needs before any page change can reach LoadData. For
        /// departments, categories and vendors, the entity list is sorted and then copied into
        /// invFilter. Each filter-row lookup list is then built by iterating invFilter's list, so
        /// the lookup follows that same sorted order.
        /// </summary>
        private void xIncChangeWizard_Load(object sender, EventArgs e)
        {
            mInventory = new EntityList<Inventory>();
            invFilter = new cInvBuildFilter();

            mDepartment = new EntityList<Departments>();
            mDepartment.ReplaceRange(cDepartment.getActive(false));
            mDepartment.ApplySort("Description", ListSortDirection.Ascending, false);
            mDepartmentBS.DataSource = mDepartment;
            invFilter.DepartmentList.ReplaceRange(mDepartment);

            deptList = new List<cDeptListItem>();
            // This item, made by the parameterless constructor, goes in before the entity items,
            // so it is the first choice in the department filter dropdown.
            deptList.Add(new cDeptListItem());
            foreach (Departments lItem in invFilter.DepartmentList)
            {
                deptList.Add(new cDeptListItem(lItem));
            }
            deptListBS = new BindingSource();
            deptListBS.DataSource = deptList;
            // Description is both the display and the value member, so the filter text is a
            // department description. That is the text buttonFilterApply_Click passes to
            // cDepartment.getItem. LoadData later detaches this editor from colDepartments.
            repoDept.DataSource = deptListBS;
            repoDept.DisplayMember = "Description";
            repoDept.ValueMember = "Description";
            repoDept.Columns.Add(new LookUpColumnInfo("Description", "Department"));

            mCategory = new EntityList<Categories>();
            mCategory.ReplaceRange(cCategory.getActive(false));
            mCategory.ApplySort("Description", ListSortDirection.Ascending, false);
            mCategoryBS.DataSource = mCategory;
            invFilter.CategoryList.ReplaceRange(mCategory);

            catgList = new List<cCatgListItem>();
            catgList.Add(new cCatgListItem());
            foreach (Categories lItem in invFilter.CategoryList)
            {
                catgList.Add(new cCatgListItem(lItem));
            }
            catgListBS = new BindingSource();
            catgListBS.DataSource = catgList;
            repoCatg.DataSource = catgListBS;
            repoCatg.DisplayMember = "Description";
            repoCatg.ValueMember = "Description";
            repoCatg.Columns.Add(new LookUpColumnInfo("Description", "Category"));

            // Subcategories feed only repoSubCatgOption in the options grid. They are not copied
            // into invFilter and get no filter-row lookup.
            mSubCategory = new EntityList<SubCategory>();
            mSubCategory.ReplaceRange(cSubCategory.getActive());
            mSubCategory.ApplySort("Description", ListSortDirection.Ascending, false);
            mSubCategoryBS.DataSource = mSubCategory;

            mVendor = new EntityList<Vendor>();
            mVendor.ReplaceRange(cVendor.getActive(false));
            mVendor.ApplySort("Company", ListSortDirection.Ascending, false);
            mVendorBS.DataSource = mVendor;
            invFilter.VendorList.ReplaceRange(mVendor);

            vendList = new List<cVendListItem>();
            vendList.Add(new cVendListItem());
            foreach(Vendor lItem in invFilter.VendorList)
            {
                vendList.Add(new cVendListItem(lItem, true));
            }
            vendListBS = new BindingSource();
            vendListBS.DataSource = vendList;
            repoVend.DataSource = vendListBS;
            repoVend.DisplayMember = "Company";
            repoVend.ValueMember = "Company";
            repoVend.Columns.Add(new LookUpColumnInfo("Company", "Vendor"));

            mChangeOptions = new List<cChangeOptions>();
            // New rows are entered through the new-item row that the designer places at the bottom
            // of gridView1. That adds them to this list through the binding source.
            mChangeOptionsBS.DataSource = mChangeOptions;

            mChangeConfirm = new List<cChangeConfirm>();

            mBoolType = new List<cChangeBoolean>();
            // One entry for true and one for false.
            mBoolType.Add(new cChangeBoolean(true));
            mBoolType.Add(new cChangeBoolean(false));

            // Runs last, so the company captions are in place before the first page shows.
            // LoadFieldNames later reads the label fields it sets.
            CheckFieldNames();

        }

        /// <summary>
        /// e.Page is the page about to be shown. Only forward moves do anything, so going back
        /// keeps whatever data is already loaded.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, 
            DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (e.Page == this.pageFilter)
                {
                    // Loads page 1 by default. If the user returns to the welcome page and comes
                    // forward again, pagedQuery is already set, so the existing query is reused
                    // with page 1.
                    LoadData();
                }

                if (e.Page == this.pageOptions)
                {
                    // The dropdown is cleared and refilled each time. Re-entering the options page
                    // therefore restores any names AddChangeOption removed and does not duplicate
                    // them.
                    LoadFieldNames();
                }
            }
            else
            {
                //If moving backwards
            }
        }

        /// <summary>
        /// Runs after a value is committed in the new-item row. EndEdit pushes the pending edit
        /// into mChangeOptions before the loop. The loop gives "Set To" to every row whose
        /// SetOption is an empty string; rows with a null SetOption are not matched. Finally, the
        /// field name last captured in newStyleSize is taken out of the dropdown so later rows
        /// cannot pick it until LoadFieldNames runs again.
        /// </summary>
        private void AddChangeOption()
        {
            if (mChangeOptions == null) mChangeOptions = new List<cChangeOptions>();
            else mChangeOptionsBS.EndEdit();

            foreach(cChangeOptions lItem in mChangeOptions)
            {
                if (lItem.SetOption == "") lItem.SetOption = "Set To";
            }

            try
            {
                // Any exception from the removal is ignored, so an empty or missing newStyleSize
                // does not stop the method.
                repoChangeFields.Items.Remove(newStyleSize);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reads the company labels into the filter-grid captions and into the option strings.
        /// Those labels become the FieldName values of option rows. CustomRowCellEdit compares only
        /// fixed strings and markupCostMaintain, so these label-named fields fall through to the
        /// default Modifier editor.
        /// </summary>
        private void CheckFieldNames()
        {
            colDescription2.Caption = cCompany.Description2Label;
            colDescription3.Caption = cCompany.Description3Label;
            colDescription4.Caption = cCompany.Description4Label;
            colAttribute.Caption = cCompany.AttributeLabel;
            colAttribute2.Caption = cCompany.Attribute2Label;

            description2Field = cCompany.Description2Label;
            description3Field = cCompany.Description3Label;
            description4Field = cCompany.Description4Label;
            attributueField = cCompany.AttributeLabel;
            attributue2Field = cCompany.Attribute2Label;
            udf1Field = cCompany.UDF1Label;
            udf2Field = cCompany.UDF2Label;
            udf3Field = cCompany.UDF3Label;
            udf4Field = cCompany.UDF4Label;
            udf5Field = cCompany.UDF5Label;

            // The UDF column captions are set only in this block.
            colDescription2.Caption = cCompany.Description2Label;
            colDescription3.Caption = cCompany.Description3Label;
            colDescription4.Caption = cCompany.Description4Label;
            colAttribute.Caption = cCompany.AttributeLabel;
            colAttribute2.Caption = cCompany.Attribute2Label;
            colUdf1.Caption = cCompany.UDF1Label;
            colUdf2.Caption = cCompany.UDF2Label;
            colUdf3.Caption = cCompany.UDF3Label;
            colUdf4.Caption = cCompany.UDF4Label;
            colUdf5.Caption = cCompany.UDF5Label;

        }
        #endregion

        #region BackEnd Functions
        /// <summary>
        /// Reloads the inventory grid for pageId, which is 1 unless given. Before loading, the
        /// previous page's unchanged entities are removed from the cache, so entities with pending
        /// edits stay cached while the rest do not pile up across pages.
        /// </summary>
        public void LoadData (int pageId = 1)
        {
            DateTime tStart = System.DateTime.Now;
            // On the first call mInventory is empty and the cleanup is skipped.
            if (mInventory.Count > 0)
            {
                // Remove every unchanged Entity in the Entity Manager!
                RemoveUnchangedEntities();

                mInventory.Clear();
            }

            // Page 1
            if (pagedQuery == null)
                pagedQuery = cInventory.BuildPagedQuery(invFilter, pageId);
            else pagedQuery.CurrentPage = pageId;

            // Passes the pagedQuery field, which the lines above have just created or moved to
            // pageId.
            LoadInventoryPage(pagedQuery);

            // The grid is now bound to list items rather than Inventory entities.
            mInvListItem = cInvListItem.BuildList(mInventory, true);
            mInventoryBS.DataSource = mInvListItem;

            // The designer bound these columns to nested entity paths such as
            // Departments.Description with lookup editors. The list items are instead read through
            // flat name properties, shown as plain text. This runs on every load, and after the
            // first call it changes nothing. buttonFilterApply_Click still reads the typed text
            // from FilterInfo.
            colDepartments.FieldName = "DepartmentName";
            colDepartments.ColumnEdit = null;

            colCategories.FieldName = "CategoryName";
            colCategories.ColumnEdit = null;

            colVendor.FieldName = "VendorName";
            colVendor.ColumnEdit = null;

            mInventoryGV.RefreshData();

            // Passes the start time recorded on entry along with the message.
            cDebug.log_General("Load Inventory Page",tStart);
        }

        /// <summary>
        /// Items appear in the dropdown in the order they are added here. CustomRowCellEdit
        /// compares these same strings to choose the Modifier editor, so renaming one here must be
        /// matched there.
        /// </summary>
        private void LoadFieldNames()
        {
            DateTime tStart = System.DateTime.Now;
            repoChangeFields.Items.Clear();
            repoChangeFields.Items.Add(description2Field);
            repoChangeFields.Items.Add(description3Field);
            repoChangeFields.Items.Add(description4Field);
            repoChangeFields.Items.Add(sizeField);
            repoChangeFields.Items.Add(attributueField);
            repoChangeFields.Items.Add(attributue2Field);

            repoChangeFields.Items.Add("Department");
            repoChangeFields.Items.Add("Category");
            repoChangeFields.Items.Add("SubCategory");
            repoChangeFields.Items.Add("Vendor");
            repoChangeFields.Items.Add("Min");
            repoChangeFields.Items.Add("Max");

            repoChangeFields.Items.Add("IsTaxable");
            
            repoChangeFields.Items.Add("NonInventory");
            repoChangeFields.Items.Add("NonReturnable");
            repoChangeFields.Items.Add("Nondiscount");
            repoChangeFields.Items.Add("ApplyRestockingFee");
            repoChangeFields.Items.Add("EnforceSN");
            repoChangeFields.Items.Add("IsFlashItem");
            repoChangeFields.Items.Add("IsFoodItem");
            repoChangeFields.Items.Add("DefaultReturnType");
            repoChangeFields.Items.Add("SellByWeight");
            repoChangeFields.Items.Add("Inactive");
            repoChangeFields.Items.Add(udf1Field);
            repoChangeFields.Items.Add(udf2Field);
            repoChangeFields.Items.Add(udf3Field);
            repoChangeFields.Items.Add(udf4Field);
            repoChangeFields.Items.Add(udf5Field);
            repoChangeFields.Items.Add(markupCostMaintain);
            repoChangeFields.Items.Add(markupCostPerc);

            repoChangeFields.Items.Add("Brand");
            repoChangeFields.Items.Add("Notes");
        }
        
        /// <summary>
        /// Fetches the page with the pagedQuery field; the query parameter supplies only the page
        /// number written to the log. ReplaceRange swaps the contents of mInventory for the fetched
        /// entities.
        /// </summary>
        public void LoadInventoryPage(PagedRdbQuery query)
        {
            DateTime tStart = System.DateTime.Now;
            mInventory.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Inventory>(pagedQuery, QueryStrategy.Normal));
            // Despite its name, this holds the current page number, not a count of items.
            Int32 ItemCount = query.CurrentPage;
            mInventoryGV.RefreshData();
            string message = String.Format("Load Inventory Items, Page: {0}",ItemCount);
            cDebug.log_General(message ,tStart);
        }

        /// <summary>
        /// Evicts cached entities that have no pending changes. Only Inventory entries in
        /// mInventory are checked. By contrast, the InvStoreQuantity, Barcodes and cInvVend
        /// entities gathered below are all the unchanged ones of those kinds that those calls
        /// return, not just those tied to this page.
        /// </summary>
        public void RemoveUnchangedEntities()
        {
            Predicate<Inventory> UnchangedInventory =
                delegate (Inventory pItem)
                {
                    // Added, modified or deleted items return false and stay cached, so edits
                    // survive a page change.
                    if (pItem.RowState == System.Data.DataRowState.Unchanged) return true;
                    else return false;
                };
            List<Inventory> removeList = mInventory.FindAll(UnchangedInventory);
            cPersMgr.RemoveEntities(removeList);

            EntityList<IdeaBlade.Persistence.Entity> mSubList = new EntityList<IdeaBlade.Persistence.Entity>();
            mSubList.AddRange(Form1.mPersMgr.GetEntities<InvStoreQuantity>(System.Data.DataRowState.Unchanged));
            mSubList.AddRange(Form1.mPersMgr.GetEntities<Barcodes>(System.Data.DataRowState.Unchanged));
            mSubList.AddRange(cInvVend.getUnchanged());

            cPersMgr.RemoveEntities(mSubList);
        }
        #endregion

        /// <summary>
        /// Copies each visible column's auto-filter text into invFilter. Columns that are hidden
        /// leave their invFilter values as they were. By default Sku, Description through
        /// Description4, Size, Attribute, Price, Department, Category and Vendor are visible. Text
        /// columns use "Contains". An empty value clears the matching _Check flag. The data is
        /// reloaded from page 1 afterwards.
        /// </summary>
        private void buttonFilterApply_Click(object sender, EventArgs e)
        {
            #region Build Filter
            try
            {
                if (colSku.Visible)
                {
                    string value = "";
                    if (colSku.FilterInfo != null) value = colSku.FilterInfo.Value.ToString();

                    invFilter.Sku = value;
                    invFilter.Sku_Check = value != "";
                    invFilter.Sku_Type = "Contains";
                }

                if (colDescription.Visible)
                {
                    string value = "";
                    if (colDescription.FilterInfo != null) value = colDescription.FilterInfo.Value.ToString();

                    invFilter.Descrip= value;
                    invFilter.Descrip_Check = value != "";
                    invFilter.Descrip_Type = "Contains";
                }

                if (colDescription2.Visible)
                {
                    string value = "";
                    if (colDescription2.FilterInfo != null) value = colDescription2.FilterInfo.Value.ToString();

                    invFilter.Descrip2= value;
                    invFilter.Descrip2_Check = value != "";
                    invFilter.Descrip2_Type = "Contains";
                }

                if (colDescription3.Visible)
                {
                    string value = "";
                    if (colDescription3.FilterInfo != null) value = colDescription3.FilterInfo.Value.ToString();

                    invFilter.Descrip3= value;
                    invFilter.Descrip3_Check = value != "";
                    invFilter.Descrip3_Type = "Contains";
                }

                if (colDescription4.Visible)
                {
                    string value = "";
                    if (colDescription4.FilterInfo != null) value = colDescription4.FilterInfo.Value.ToString();

                    invFilter.Descrip4= value;
                    invFilter.Descrip4_Check = value != "";
                    invFilter.Descrip4_Type = "Contains";
                }

                if (colSize.Visible)
                {
                    string value = "";
                    if (colSize.FilterInfo != null) value = colSize.FilterInfo.Value.ToString();

                    invFilter.Size = value;
                    invFilter.Size_Check = value != "";
                    invFilter.Size_Type = "Contains";
                }

                if (colAttribute.Visible)
                {
                    string value = "";
                    if (colAttribute.FilterInfo != null) value = colAttribute.FilterInfo.Value.ToString();

                    invFilter.Attribute = value;
                    invFilter.Attribute_Check = value != "";
                    invFilter.Attribute_Type = "Contains";
                }

                if (colPrice.Visible)
                {
                    string value = "";
                    if (colPrice.FilterInfo != null) value = colPrice.FilterInfo.Value.ToString();

                    // The price text is converted to a decimal, and the filter type is set to
                    // "Exact" rather than "Contains".
                    invFilter.Price_var1 = cConvert.ToDecimalVar(value);
                    invFilter.Price_Check = value != "";
                    invFilter.Price_Type = "Exact";
                }


                if (colPriceLevel1.Visible)
                {
                    string value = "";
                    if (colPriceLevel1.FilterInfo != null) value = colPriceLevel1.FilterInfo.Value.ToString();

                    invFilter.PriceLevel1_var1 = cConvert.ToDecimalVar(value);
                    invFilter.PriceLevel1_Check = value != "";
                    invFilter.PriceLevel1_Type = "Exact";
                }

                if (colDepartments.Visible)
                {
                    string value = "";
                    if (colDepartments.FilterInfo != null) value = colDepartments.FilterInfo.Value.ToString();

                    // The text must equal a department description. For example, if a department
                    // described as "Shoes" exists, typing "Shoes" stores its DepartmentCode and
                    // sets Department_Check. Text with no match clears both, so unmatched text
                    // drops the department criterion instead of filtering everything out.
                    Departments dept = cDepartment.getItem(value, QueryStrategy.Normal);
                    if (!cDepartment.isNullEntity(dept))
                    {
                        invFilter.Department = dept.DepartmentCode;
                        if (value == "") invFilter.Department_Check = false;
                        else invFilter.Department_Check = true;
                    }
                    else
                    {
                        invFilter.Department = null;
                        invFilter.Department_Check = false;
                    }
                }

                if (colCategories.Visible)
                {
                    string value = "";
                    if (colCategories.FilterInfo != null) value = colCategories.FilterInfo.Value.ToString();

                    // Category is looked up by prefix, so partial text selects whichever category
                    // getItem_StartsWith returns. Its code is stored in the filter as a 64-bit
                    // integer.
                    Categories catg = cCategory.getItem_StartsWith(value, QueryStrategy.Normal);
                    if (!cCategory.isNullEntity(catg))
                    {
                        invFilter.Category = cConvert.ToInt64Var(catg.CategoryCode);
                        if (value == "") invFilter.Category_Check = false;
                        else invFilter.Category_Check = true;
                    }
                    else
                    {
                        invFilter.Category = null;
                        invFilter.Category_Check = false;
                    }
                }

                if (colVendor.Visible)
                {
                    string value = "";
                    if (colVendor.FilterInfo != null) value = colVendor.FilterInfo.Value.ToString();

                    Vendor vend = cVendor.getItem_StartsWith(value, QueryStrategy.Normal);
                    if (!cVendor.isNullEntity(vend))
                    {
                        invFilter.Vendor = vend.VendorCode;
                        if (value == "") invFilter.Vendor_Check = false;
                        else invFilter.Vendor_Check = true;
                    }
                    else
                    {
                        // An unmatched vendor clears Vendor to an empty string rather than null.
                        invFilter.Vendor = "";
                        invFilter.Vendor_Check = false;
                    }
                }

                if (colEnforceSN.Visible)
                {
                    string value = "";
                    if (colEnforceSN.FilterInfo != null) value = colEnforceSN.FilterInfo.Value.ToString();

                    // EnforceSN is converted to a nullable bool, while Inactive below goes through
                    // the non-nullable ToBool.
                    invFilter.EnforceSN = cConvert.ToBoolVar(value);
                    if (value == "") invFilter.EnforceSN_Check = false;
                    else invFilter.EnforceSN_Check = true;
                }

                if (colInactive.Visible)
                {
                    string value = "";
                    if (colInactive.FilterInfo != null) value = colInactive.FilterInfo.Value.ToString();

                    invFilter.Inactive = cConvert.ToBool(value);
                    if (value == "") invFilter.Inactive_Check = false;
                    else invFilter.Inactive_Check = true;
                }

                if (colMappingString.Visible)
                {
                    string value = "";
                    if (colMappingString.FilterInfo != null) value = colMappingString.FilterInfo.Value.ToString();

                    invFilter.MappingString = value;
                    if (value == "") invFilter.MappingString_Check = false;
                    else invFilter.MappingString_Check = true;
                }
                #endregion

                // Get Data
                pagedQuery = null;  // Reset
                // Clearing pagedQuery makes LoadData build a new query from the updated invFilter.
                LoadData(1);
            }
            catch (Exception ex)
            {
                // Errors are only logged. invFilter may then be partly updated and the grid is not
                // reloaded.
                cDebug.log_General(String.Format("Exception caught: {0}",ex.Message ));
            }
        }

        /// <summary>
        /// Opens the filter dialog with the current invFilter and keeps the object it returns. When
        /// isContinue is set, each visible column's criterion is written back into the auto filter
        /// row as display text. isSyncingFilter is held true during those writes so
        /// ColumnFilterChanged does not reload per cell, and a single reload follows at the end.
        /// </summary>
        private void buttonChangeFilter_Click(object sender, EventArgs e)
        {
            #region Build Filter
            try
            {
                invFilter = xInvBuildFilter.ShowForm(invFilter);
                if (invFilter.isContinue)
                {
                    // Cleared once read, so the stored filter does not carry a true value into the
                    // next ShowForm call.
                    invFilter.isContinue = false;
                    isSyncingFilter = true;

                    if (colSku.Visible)
                    {
                        string value = invFilter.Sku;
                        if (!invFilter.Sku_Check) value = "";
                        // An unchecked criterion writes an empty string, which clears that filter
                        // cell.
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colSku, value);
                    }

                    if (colDescription.Visible)
                    {
                        string value = invFilter.Descrip;
                        if (!invFilter.Descrip_Check) value = "";
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colDescription, value);
                    }

                    if (colDescription2.Visible)
                    {
                        string value = invFilter.Descrip2;
                        if (!invFilter.Descrip2_Check) value = "";
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colDescription2, value);
                    }

                    if (colDescription3.Visible)
                    {
                        string value = invFilter.Descrip3;
                        if (!invFilter.Descrip3_Check) value = "";
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colDescription3, value);
                    }

                    if (colDescription4.Visible)
                    {
                        string value = invFilter.Descrip4;
                        if (!invFilter.Descrip4_Check) value = "";
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colDescription4, value);
                    }

                    if (colSize.Visible)
                    {
                        string value = invFilter.Size;
                        if (!invFilter.Size_Check) value = "";
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colSize, value);
                    }


                    if (colAttribute.Visible)
                    {
                        string value = invFilter.Attribute;
                        if (!invFilter.Attribute_Check) value = "";
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colAttribute, value);
                    }

                    if (colPrice.Visible)
                    {
                        string value = invFilter.Price_var1.ToString();
                        if (!invFilter.Price_Check) value = "";

                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colPrice, value);
                    }

                    if (colDepartments.Visible)
                    {
                        string lDept = "";
                        if (invFilter.Department_Check)
                        {
                            // Maps the stored department code back to its description through
                            // DepartmentList, filled on Load. A code missing from that list leaves
                            // the cell empty.
                            Predicate<Departments> sameDepartment =
                                delegate (Departments pItem)
                                {
                                    if (pItem.DepartmentCode == invFilter.Department) return true;
                                    return false;
                                };

                            Departments findList = invFilter.DepartmentList.Find(sameDepartment);
                            if (!cDepartment.isNullEntity(findList)) lDept = findList.Description;
                            else lDept = "";
                        }
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colDepartments, lDept);
                    }

                    if (colCategories.Visible)
                    {
                        string lCat = "";
                        if (invFilter.Category_Check)
                        {
                            Predicate<Categories> sameCategory =
                                delegate (Categories pItem)
                                {
                                    // The filter stores the category as a number while
                                    // CategoryCode is a string, so the number is converted first.
                                    // For example, Category 12 becomes "12" and matches
                                    // CategoryCode "12".
                                    if (pItem.CategoryCode == cConvert.ToStringVar(invFilter.Category)) return true;
                                    return false;
                                };

                            Categories findList = invFilter.CategoryList.Find(sameCategory);
                            if (!cCategory.isNullEntity(findList)) lCat = findList.Description;
                            else lCat = "";
                        }
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colCategories, lCat);
                    }

                    if (colVendor.Visible)
                    {
                        string lVend = "";
                        if(invFilter.Vendor_Check)
                        {
                            Predicate<Vendor> relVendor =
                                delegate (Vendor pItem)
                                {
                                    if (pItem.VendorCode == cConvert.ToStringVar(invFilter.Vendor)) return true;
                                    return false;
                                };

                            Vendor findList = invFilter.VendorList.Find(relVendor);
                            if (!cVendor.isNullEntity(findList)) lVend = findList.Company;
                            else lVend = "";
                        }
                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colVendor, lVend);
                    }

                    if (colEnforceSN.Visible)
                    {
                        Boolean? value = invFilter.EnforceSN;
                        // Null clears the boolean filter cell.
                        if (!invFilter.EnforceSN_Check) value = null;

                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colEnforceSN, value);
                    }

                    if (colInactive.Visible)
                    {
                        Boolean? value = invFilter.Inactive;
                        if (!invFilter.Inactive_Check) value = null;

                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colInactive, value);
                    }

                    if (colMappingString.Visible)
                    {
                        string value = invFilter.MappingString;
                        if (!invFilter.MappingString_Check) value = "";

                        mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colMappingString, value);
                    }

                    // Cleared before the reload so that later manual edits in the filter row
                    // trigger reloads again.
                    isSyncingFilter = false;
                    // Get Data
                    pagedQuery = null;  // Reset
                    LoadData(1);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Also cleared on error, so a failed sync does not leave filter-row reloads
                // switched off.
                isSyncingFilter = false;
                if(CompanySettings.Default.isDebugMode) MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void mInventoryGV_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // Colours the Apply button green while the value being edited is non-empty. An empty
            // value restores the default look.
            if (view.EditingValue != null && view.EditingValue.ToString() != "")
            {
                buttonFilterApply.LookAndFeel.UseDefaultLookAndFeel = false;
                buttonFilterApply.ForeColor = Color.Green;
            }
            else
            {
                buttonFilterApply.LookAndFeel.UseDefaultLookAndFeel = true;
                buttonFilterApply.ForeColor = Color.Black;
                buttonFilterApply.BackColor = Control.DefaultBackColor;

            }

            // Any change in the auto filter row, other than values copied from the filter dialog,
            // immediately rebuilds invFilter and reloads page 1.
            // Without this call, typed filters would only show in the row and would not affect the
            // loaded data.
            if (!isSyncingFilter) buttonFilterApply_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Marks every row visible and handled, so auto filter values never hide loaded rows on the
        /// client. Filtering happens only through the invFilter query in LoadData.
        /// </summary>
        private void mInventoryGV_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            e.Handled = true;
            e.Visible = true;
        }

        /// <summary>
        /// CellValueChanging fires before CellValueChanged. This records whether the edit is in the
        /// new-item row, so CellValueChanged calls AddChangeOption once per new-row edit.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if(e.RowHandle== GridControl.NewItemRowHandle)
            {
                isNewRowSize = true;
            }
            else isNewRowSize = false;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if(isNewRowSize)
            {
                AddChangeOption();
                isNewRowSize = false;
            }
        }

        /// <summary>
        /// Runs only while the form shows the default cursor. It picks the Modifier editor from the
        /// focused row's FieldName: "Min" and "Max" get a spin edit, "DefaultReturnType" gets the
        /// Resellable/Defective/Demo list, the boolean fields get True/False, and anything else
        /// gets none. It sets colModifier.ColumnEdit for the whole column rather than the per-cell
        /// editor, so every Modifier cell uses the focused row's editor. Any exception, such as
        /// having no focused row, is swallowed and leaves the previous editor in place.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (this.Cursor == System.Windows.Forms.Cursors.Default)
            {
                if(e.Column==colModifier)
                {
                    try
                    {
                        cChangeOptions row = (cChangeOptions)gridView1.GetFocusedRow();
                        
                        if (row.FieldName == "Department")
                            colModifier.ColumnEdit = repoDeptOption;
                        else if (row.FieldName == "Category")
                            colModifier.ColumnEdit = repoCatgOption;
                        else if (row.FieldName == "SubCategory")
                            colModifier.ColumnEdit = repoSubCatgOption;
                        else if (row.FieldName == "Vendor")
                            colModifier.ColumnEdit = repoVendOption;
                        else if (row.FieldName == "Min")
                            colModifier.ColumnEdit = repoMinMax;
                        else if (row.FieldName == "Max")
                            colModifier.ColumnEdit = repoMinMax;
                        else if (row.FieldName == "IsTaxable")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "IsKit")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "IsPackage")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "NonInventory")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "NonReturnable")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "Nondiscount")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "ApplyRestockingFee")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "EnforceSN")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "IsFlashItem")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "IsFoodItem")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "DefaultReturnType")
                            colModifier.ColumnEdit = repoReturnType;
                        else if (row.FieldName == "Inactive")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == "SellByWeight")
                            colModifier.ColumnEdit = repoBoolean;
                        else if (row.FieldName == markupCostMaintain)
                            colModifier.ColumnEdit = repoBoolean;
                        else
                            colModifier.ColumnEdit = null;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// No defaults are set here; SetOption is filled in later by AddChangeOption.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }

        /// <summary>
        /// For an existing row, records its FieldName in newStyleSize. For the new-item row, the
        /// value captured by ValidatingEditor is left as it is.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (!view.IsNewItemRow(view.FocusedRowHandle))
            {
                newStyleSize = (string)gridView1.GetRowCellValue(e.RowHandle, colFieldName);
            }
        }

        /// <summary>
        /// Fires for every column, so newStyleSize holds the last edited value of any cell. A
        /// non-string value, such as a spin-edit number for Min, fails the cast and sets
        /// newStyleSize to an empty string.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                newStyleSize = (string)e.Value;
            }
            catch
            {
                newStyleSize = "";
            }
        }
    }
}

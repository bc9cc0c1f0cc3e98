/*
 * Updates one chosen field on existing inventory items from in-memory import rows, where Col01
 * gives the item number and Col02 the value. On Load the column lookup is filled and empty entity
 * lists are created and bound. Pressing Update runs everything in order: CreateConvertTable builds
 * converted rows, buttonNext_Click keeps only rows matched to an existing item,
 * UpdateExistingItems applies the chosen field, and SaveAllChanges commits before the form closes.
 * The shared updateField string, set during conversion, decides which branch each row takes in the
 * update pass. New barcode and vendor-link entities are counted in tempCount so
 * CheckIntermediateSave can commit work in batches during long runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using Model;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace WindowsApplication2.Wizards {
    public partial class xInvUpdateWizard : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Persistence manager from the caller, used for the subcategory query, the category and
        /// vendor loads, new subcategory and vendor-link entities, and every save.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Raw rows from the caller; Col01 is read as the item number and Col02 as the value for
        /// the chosen field.
        /// </summary>
        List<cDataImportData> mImportData;
        /// <summary>
        /// Rebuilt on each Update press; after buttonNext_Click filters it, only rows matched to an
        /// existing item remain.
        /// </summary>
        List<cDataImportConvert> mConvertData;
        /// <summary>
        /// Filled from cache in CreateConvertTable; both the conversion and the update pass look
        /// items up in it by trimmed Sku.
        /// </summary>
        EntityList<Inventory> mInventory;
        EntityList<Inventory> existingInventory;
        EntityList<Categories> mCategory;
        EntityList<Departments> mDepartment;
        /// <summary>
        /// Created on Load and not replaced afterwards, so barcodes added by AddBarcode collect
        /// here for the whole run.
        /// </summary>
        EntityList<Barcodes> mBarcodes;
        EntityList<Vendor> mVendor;
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Created on Load and not bound; CreateInvVendAlt appends new vendor links here, so it
        /// relies on Load having run first.
        /// </summary>
        EntityList<InvVend> mInvVend;
        EntityList<InvAvgCost> mInvAvgCost;
        /// <summary>
        /// Refilled from cache in CreateConvertTable; subcategories created in UpdateExistingItems
        /// are appended so later rows with the same name reuse them.
        /// </summary>
        EntityList<SubCategory> mSubCategory;

        /// <summary>
        /// cColNames entries shown in the mCol02Edit lookup; the chosen ColName becomes
        /// updateField.
        /// </summary>
        ArrayList mColNames;
        ArrayList mColNamesSimple;
        /// <summary>
        /// Field name copied from the lookup in CreateConvertTable; UpdateExistingItems compares it
        /// to fixed names, so it must match those strings exactly.
        /// </summary>
        String updateField;

        /// <summary>
        /// Number of new barcode and vendor-link entities since the last save;
        /// CheckIntermediateSave compares it with the two limits below.
        /// </summary>
        int tempCount;
        int tempCountLimit1;
        int tempCountLimit2;

        /// <summary>
        /// Keeps the caller's manager and import rows; entity lists are not created here but in the
        /// Load handler.
        /// </summary>
        public xInvUpdateWizard(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Inventory Update Wizard. Company: " + cCompany.CompanyName;
            this.mPersMgr = pPersMgr;
            mImportData = importData;
            tempCount = 0;
            // 10000 becomes the batch size for intermediate saves, and 9900 is the count at which
            // such a save fires.
            tempCountLimit1 = 10000;
            tempCountLimit2 = 9900;      
            cXtraForm.SetupControlMouseMove_Start(this);
            
        }

        /// <summary>
        /// Intercepts window messages only to reset the taskbar icon when the window is finally
        /// destroyed; every message, that one included, is still passed to the base handler.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082) //WM_NCDESTROY
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Opens the wizard modally, so the call returns only after the form closes.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            xInvUpdateWizard frm = new xInvUpdateWizard(pPersMgr, importData);
            frm.ShowDialog();
        }

        /// <summary>
        /// Creates empty entity lists and binds most of them to their binding sources; mInvVend and
        /// mInvAvgCost get lists but no binding source.
        /// </summary>
        private void ConfigureBindingSources()
        {
            //**** SETUP ENTITY BINDING

            mInventory = new EntityList<Inventory>();
            existingInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = existingInventory;
            
            // CreateConvertTable later assigns new lists to mCategory, mDepartment, mSubCategory,
            // mVendor and mInventory, but these binding sources keep the lists assigned here.
            mCategory = new EntityList<Categories>();
            mCategoryBS.DataSource = mCategory;

            mDepartment = new EntityList<Departments>();
            mDepartmentBS.DataSource = mDepartment;
            
            mBarcodes = new EntityList<Barcodes>();
            mBarcodesBS.DataSource = mBarcodes;
            
            mVendor = new EntityList<Vendor>();
            mVendorBS.DataSource = mVendor;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            mInvVend = new EntityList<InvVend>();
            
            mSubCategory = new EntityList<SubCategory>();
            mSubCategoryBS.DataSource = mSubCategory;

            mInvAvgCost = new EntityList<InvAvgCost>();
            
            //**** SETUP BINDINGSOURCE PROPERTIES *******
            mDataImportBS.DataSource = mImportData;
        }


        /// <summary>
        /// Runs once when the form loads: it fills the lookup choices, then creates and binds the
        /// lists that later steps append to.
        /// </summary>
        private void xInvUpdateWizard_Load(object sender, EventArgs e)
        {
            LoadColNames();
            ConfigureBindingSources();

            
        }

        /// <summary>
        /// Every name in mColNames is offered in the lookup. UpdateExistingItems has a branch by
        /// exact text for each one except Vendor and Vendor Abv Name, which act through the vendor
        /// code block instead.
        /// </summary>
        private void LoadColNames()
        {
            mColNames = new ArrayList();

            cColNames colNames = new cColNames();
            
            // add item names
            mColNames.Add(new cColNames("Barcode"));
            mColNames.Add(new cColNames("Description2"));
            mColNames.Add(new cColNames("Description3"));
            mColNames.Add(new cColNames("Description4"));
            mColNames.Add(new cColNames("Size"));
            mColNames.Add(new cColNames("Attribute"));
            mColNames.Add(new cColNames("Attribute 2"));
            mColNames.Add(new cColNames("SubCategory"));
            // vendor
            mColNames.Add(new cColNames("Vendor"));
            mColNames.Add(new cColNames("Vendor Abv Name"));
            mColNames.Add(new cColNames("Vendor ItemNum"));
            // levels
            mColNames.Add(new cColNames("Price Level 1"));
            mColNames.Add(new cColNames("Price Level 2"));
            mColNames.Add(new cColNames("Price Level 3"));
            mColNames.Add(new cColNames("Price Level 4"));
            mColNames.Add(new cColNames("Price Level 5"));
            // UDF
            mColNames.Add(new cColNames("UDF 1"));
            mColNames.Add(new cColNames("UDF 2"));
            mColNames.Add(new cColNames("UDF 3"));
            mColNames.Add(new cColNames("UDF 4"));
            mColNames.Add(new cColNames("UDF 5"));
            mColNames.Add(new cColNames("Internal Notes"));

            mColNames.Add(new cColNames("IsWebItem"));

            // This list feeds mCol02Edit, whose display member and value member are both ColName.
            mColNamesBS.DataSource = mColNames;


           
            mColNamesSimple = new ArrayList();
            // add item names
            mColNamesSimple.Add("Barcode"); 
            mColNamesSimple.Add("Barcode2");
            mColNamesSimple.Add("Barcode3");
            mColNamesSimple.Add("Barcode4");
            mColNamesSimple.Add("Description");
            mColNamesSimple.Add("Description2");
            mColNamesSimple.Add("Description3");
            mColNamesSimple.Add("Description4");
            mColNamesSimple.Add("Size");
            mColNamesSimple.Add("Attribute");
            mColNamesSimple.Add("Attribute 2");
            mColNamesSimple.Add("Department");
            mColNamesSimple.Add("Category");
            mColNamesSimple.Add("SubCategory");
            // vendor
            mColNamesSimple.Add("Vendor");
            mColNamesSimple.Add("Vendor Abv Name");
            mColNamesSimple.Add("Vendor ItemNum");
            mColNamesSimple.Add("Min");
            mColNamesSimple.Add("Max");
            mColNamesSimple.Add("Cost");
            mColNamesSimple.Add("Price");
            mColNamesSimple.Add("Min Price");
            mColNamesSimple.Add("Price Level 1");
            mColNamesSimple.Add("Price Level 2");
            mColNamesSimple.Add("Price Level 3");
            mColNamesSimple.Add("Price Level 4");
            mColNamesSimple.Add("Price Level 5");
            mColNamesSimple.Add("Store Price");
            mColNamesSimple.Add("MSRP");
            mColNamesSimple.Add("Mfg PartNum");
            mColNamesSimple.Add("Is Taxable");
            // UDF
            mColNamesSimple.Add("UDF 1");
            mColNamesSimple.Add("UDF 2");
            mColNamesSimple.Add("UDF 3");
            mColNamesSimple.Add("UDF 4");
            mColNamesSimple.Add("UDF 5");
            mColNamesSimple.Add("Long Notes");
            mColNamesSimple.Add("Internal Notes");
            mColNamesSimple.Add("Is Flash Item");

            mColNamesSimple.Add("IsWebItem");

        }
        #region Buttons
        /// <summary>
        /// Does the whole update in one pass on the UI thread: convert, keep matched rows, apply
        /// the field, save, then close.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            this.CreateConvertTable();
            // Keeps rows whose ItemNum was set during conversion, which happens only when the Sku
            // matched an existing inventory item; unmatched rows are dropped and never create
            // items.
            if (this.mConvertData.Count > 0)
            {
                Predicate<cDataImportConvert> match = delegate(cDataImportConvert pData)
                {
                    if (pData.ItemNum != null) return true;
                    return false;
                };

                List<cDataImportConvert> found = this.mConvertData.FindAll(match);

                mConvertData = found;                
            }

            // Changes stay pending in the persistence manager unless CheckIntermediateSave commits
            // a batch; the SaveAllChanges call below commits the rest.
            UpdateExistingItems();

            SaveAllChanges();

            // The form closes even when the save has shown an error message, because
            // SaveAllChanges reports errors without throwing.
            this.Close();
        }

        

        /// <summary>
        /// Closes without converting or saving anything, since no entities are changed before
        /// Update is pressed.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {            
            this.Close();            
        }

        #endregion
        /// <summary>
        /// Turns each import row into a cDataImportConvert, matches it to existing inventory, and
        /// resolves department, category, subcategory and vendor codes from cached lists, then
        /// shows the result in the grid. The ItemNum it sets is the value buttonNext_Click filters
        /// on.
        /// </summary>
        private void CreateConvertTable()
        {
            DateTime currWorking = DateTime.Now;

            // The panel is shown and repainted at once because the loop below keeps the UI thread
            // busy.
            panelProcessing.Visible = true;
            panelProcessing.Refresh();

            mConvertData = new List<cDataImportConvert>();

            // Setup Active Inventory - if does not exist should included also closed item
            mInventory = new EntityList<Inventory>();
            // Reads with CacheOnly, so only items already held in the manager's cache can be
            // matched.
            mInventory.ReplaceRange(cInventory.getAll(IdeaBlade.Persistence.QueryStrategy.CacheOnly, false));

            // setup departments if not created
            mDepartment = new EntityList<Departments>();
            // Departments, categories and vendors are reloaded on each Update press, replacing the
            // lists created on Load.
            mDepartment.ReplaceRange(cDepartment.getAll());


            // setup categories
            mCategory = new EntityList<Categories>();
            mCategory.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));

            // Setup SubCategory
            mSubCategory = new EntityList<SubCategory>();
            RdbQuery rdbQuerySubCatg = new RdbQuery(typeof(SubCategory));
            rdbQuerySubCatg.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The company code clause limits subcategories to the current company, and this query
            // also reads only the cache.
            mSubCategory.ReplaceRange(mPersMgr.GetEntities<SubCategory>(rdbQuerySubCatg, IdeaBlade.Persistence.QueryStrategy.CacheOnly));

            // associates setup
            mVendor = new EntityList<Vendor>();
            mVendor.ReplaceRange(cVendor.getAll(mPersMgr));
          

            int i = 0;
            int count1 = mImportData.Count;
            // The index starts at zero, so progress shows 0% on the first row and falls just short
            // of 100% on the last, for example 199 of 200.
            for (int ndx = i; ndx < count1; ndx++)
            {
                SetProcessStatus("Processing....",(ndx), (count1));


                cDataImportConvert aNew = new cDataImportConvert();
                cDataImportData aData = mImportData[ndx];

                // Column 1 always feeds Item Number; column 2 goes to whatever field name the
                // lookup holds.
                aNew.SetField("Item Number", aData.Col01.Trim());
                // With no column chosen, only the item number is set and updateField keeps its
                // earlier value.
                if (mCol02Edit.EditValue != null)
                {
                    aNew.SetField(mCol02Edit.EditValue.ToString(), aData.Col02.Trim());
                    // updateField is assigned inside the loop, so it is set only when at least one
                    // import row exists.
                    updateField = mCol02Edit.EditValue.ToString();
                }


                // An empty item number falls back to the first non-empty barcode, checked in the
                // order Barcode, Barcode2, Barcode3, Barcode4.
                if (aNew.ItemNumber == "")
                {
                    if (aNew.Barcode != "") aNew.ItemNumber = aNew.Barcode;
                    else if (aNew.Barcode2 != "") aNew.ItemNumber = aNew.Barcode2;
                    else if (aNew.Barcode3 != "") aNew.ItemNumber = aNew.Barcode3;
                    else if (aNew.Barcode4 != "") aNew.ItemNumber = aNew.Barcode4;
                }


                // Rows that still have no item number are left out of mConvertData, but the
                // lookups below still run on them.
                if (aNew.ItemNumber != "") mConvertData.Add(aNew);
                
                try
                {
                    // Trimmed Sku is compared with the trimmed item number, so "A100 " in the
                    // import matches Sku "A100". A match counts only if its CompanyCode is not
                    // null, and it sets ItemNum and clears ConfirmCreate.
                    Predicate<Inventory> match = delegate(Inventory pItem)
                    {
                        if (pItem.Sku.Trim() == aNew.ItemNumber.Trim()) return true;
                        return false;
                    };

                    Inventory found = mInventory.Find(match);

                    if (found != null)
                        if (found.CompanyCode != null)
                        {
                            aNew.ItemNum = found.ItemNum;
                            aNew.ConfirmCreate = false;
                        }
                }
                catch { }

                // Lookup Department
                try
                {
                    // Department is matched by trimmed description. Any exception in a single
                    // lookup, such as a null description, is swallowed and only leaves that code
                    // unset.
                    Predicate<Departments> match = delegate(Departments pDept)
                    {
                        if (pDept.Description.Trim() == aNew.Department.Trim()) return true;
                        return false;
                    };
                    Departments found = mDepartment.Find(match);
                    if (found != null)
                        if (found.CompanyCode != null)
                        {
                            aNew.DepartmentCode = found.DepartmentCode;
                        }                    
                }
                catch { }

                // Lookup Category
                try
                {
                    // Category and subcategory are resolved only when a name is present; for a
                    // subcategory the Id is stored rather than a code.
                    if (aNew.Category != "")
                    {
                        Predicate<Categories> match = delegate(Categories pCatg)
                        {
                            if (pCatg.Description.Trim() == aNew.Category.Trim()) return true;
                            return false;
                        };
                        Categories found = mCategory.Find(match);
                        if (found != null)
                            if (found.CompanyCode != null)
                            {
                                aNew.CategoryCode = found.CategoryCode;
                            }


                    }
                }
                catch { }

                // Lookup SubCategory
                try
                {
                    if (aNew.SubCategory != "")
                    {
                        Predicate<SubCategory> match = delegate(SubCategory pSub)
                        {
                            if (pSub.Description.Trim() == aNew.SubCategory.Trim()) return true;
                            return false;
                        };
                        SubCategory found = mSubCategory.Find(match);
                        if (found != null)
                            if (found.CompanyCode != null)
                            {
                                aNew.SubCatgCode = found.Id;
                            }
                    }
                }
                catch { }

                // Lookup Vendor
                try
                {
                    // Vendor is matched by trimmed company name. When that name is empty, the
                    // abbreviated name is tried instead, compared without trimming, and is also
                    // copied into Vendor.
                    if (aNew.Vendor != "" & aNew.Vendor != null)
                    {
                        Predicate<Vendor> match = delegate(Vendor pVend)
                        {
                            if (pVend.Company.Trim() == aNew.Vendor.Trim()) return true;
                            return false;
                        };
                        Vendor found = mVendor.Find(match);
                        if (found != null)
                            if (found.CompanyCode != null)
                            {
                                aNew.VendorCode = found.VendorCode;
                            }
                    }
                    else if (aNew.VendorAbvName != "" & aNew.VendorAbvName != null)
                    {
                        aNew.Vendor = aNew.VendorAbvName;
                        Predicate<Vendor> match = delegate(Vendor pVend)
                        {
                            if (pVend.VendorAbvName == aNew.VendorAbvName) return true;
                            return false;
                        };
                        Vendor found = mVendor.Find(match);
                        if (found != null)
                            if (found.CompanyCode != null)
                            {
                                aNew.VendorCode = found.VendorCode;
                            }
                    }
                }
                catch { }
                
                try
                {
                    // Vendor2 to Vendor5 are matched against vendor codes rather than names, and
                    // each hit copies the code into the matching VendorCode slot.
                    if (aNew.Vendor2 != "" && aNew.Vendor2 != null)
                    {
                        Vendor found = mVendor.Find(x => x.VendorCode.Trim() == aNew.Vendor2.Trim());
                        if (!cVendor.isNullEntity(found)) aNew.VendorCode2 = found.VendorCode;
                    }
                    if (aNew.Vendor3 != "" && aNew.Vendor3 != null)
                    {
                        Vendor found = mVendor.Find(x => x.VendorCode.Trim() == aNew.Vendor3.Trim());
                        if (!cVendor.isNullEntity(found)) aNew.VendorCode3 = found.VendorCode;
                    }
                    if (aNew.Vendor4 != "" && aNew.Vendor4 != null)
                    {
                        Vendor found = mVendor.Find(x => x.VendorCode.Trim() == aNew.Vendor4.Trim());
                        if (!cVendor.isNullEntity(found)) aNew.VendorCode4 = found.VendorCode;
                    }
                    if (aNew.Vendor5 != "" && aNew.Vendor5 != null)
                    {
                        Vendor found = mVendor.Find(x => x.VendorCode.Trim() == aNew.Vendor5.Trim());
                        if (!cVendor.isNullEntity(found)) aNew.VendorCode5 = found.VendorCode;
                    }

                }
                catch { }

            }

            // The grid switches from the raw import rows to the converted rows.
            mConvertDataBS.DataSource = mConvertData;
            gridControl1.DataSource = mConvertDataBS;

            TraceFns.WriteLineIf(true, "Create Convert Table Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(currWorking)));


        }

        /// <summary>
        /// Applies only the field named in updateField to each matched item. Because updateField
        /// holds one name, at most one field branch runs per row, while the vendor code block runs
        /// independently of it.
        /// </summary>
        private void UpdateExistingItems()
        {
            int i = 0;
            int count1 = mConvertData.Count;
            foreach (cDataImportConvert vData in mConvertData)
            {
                // The counter is one-based, so the last row reports 100%, for example 500 of 500.
                i = i + 1;
                SetProcessStatus("Updating....", i, count1);
            
                if (vData.ItemNum != null)
                {
                    Predicate<Inventory> match = delegate(Inventory pItem)
                    {
                        if (pItem.Sku.Trim() == vData.ItemNumber.Trim()) return true;
                        return false;
                    };

                    // This finds the same item matched during conversion, since mInventory is not
                    // reloaded in between.
                    Inventory found = mInventory.Find(match);


                    if (found != null)
                        if (found.CompanyCode != null)
                        {

                            if (updateField == "Description2") 
                            {
                                found.Description2 = vData.Description2; 
                            }
                            if (updateField == "Description3") 
                            {
                                found.Description3 = vData.Description3;
                            }
                            if (updateField == "Description4") 
                            {
                                found.Description4 = vData.Description4;
                            }
                            // A barcode is added as a new barcode row rather than written to an
                            // item field; AddBarcode skips values already stored.
                            if (updateField == "Barcode") 
                            {
                                this.AddBarcode(found, vData.Barcode);
                            }
                            if (updateField == "Size")
                            {
                                found.Size = vData.Size;
                            }
                            if (updateField == "Attribute")
                            {
                                found.Attribute = vData.Attribute;
                            }
                            if (updateField == "Attribute 2")
                            {
                                found.Attribute2 = vData.Attribute2;
                            }
                            // Price level values pass through cConvert.ToDecimalVar and UDF values
                            // through cConvert.ToString before assignment.
                            if (updateField == "Price Level 1")
                            {
                                found.PriceLevel1 = cConvert.ToDecimalVar(vData.PriceLevel1);
                            }
                            if (updateField == "Price Level 2")
                            {
                                found.PriceLevel2 = cConvert.ToDecimalVar(vData.PriceLevel2);
                            }
                            if (updateField == "Price Level 3")
                            {
                                found.PriceLevel3 = cConvert.ToDecimalVar(vData.PriceLevel3);
                            }
                            if (updateField == "Price Level 4")
                            {
                                found.PriceLevel4 = cConvert.ToDecimalVar(vData.PriceLevel4);
                            }
                            if (updateField == "Price Level 5")
                            {
                                found.PriceLevel5 = cConvert.ToDecimalVar(vData.PriceLevel5);
                            }
                            if (updateField == "UDF 1") found.Udf1 = cConvert.ToString(vData.UDF1);
                            if (updateField == "UDF 2") found.Udf2 = cConvert.ToString(vData.UDF2);
                            if (updateField == "UDF 3") found.Udf3 = cConvert.ToString(vData.UDF3);
                            if (updateField == "UDF 4") found.Udf4 = cConvert.ToString(vData.UDF4);
                            if (updateField == "UDF 5") found.Udf5 = cConvert.ToString(vData.UDF5);                      
                            
                            if (updateField == "SubCategory")
                            {
                                // With "Update Field even if Blank" checked, the subcategory is
                                // looked up or created even when the imported name is blank, so a
                                // blank value can create a blank-named subcategory. Without the
                                // check, only rows with a name are handled.
                                if (checkUpdateBlank.Checked || vData.SubCategory != "")
                                {
                                    // A subcategory with the same trimmed name and a non-null
                                    // company code is reused. Otherwise a new one is created and
                                    // added to mSubCategory, so a later row with the same name,
                                    // such as a second item tagged "Gloves", reuses it instead of
                                    // creating another.
                                    Predicate<SubCategory> matchSub = delegate(SubCategory pSub)
                                    {
                                        if (pSub.Description.Trim() == vData.SubCategory.Trim()) return true;
                                        return false;
                                    };

                                    bool rt1 = true;

                                    SubCategory found1 = mSubCategory.Find(matchSub);
                                    if (found1 != null)
                                        if (found1.CompanyCode != null)
                                        {
                                            rt1 = false;
                                            vData.SubCatgCode = found1.Id;

                                            found.SubCategoryId = found1.Id;
                                        }
                                    if (rt1)
                                    {
                                        SubCategory aSub = SubCategory.Create(mPersMgr, vData.SubCategory);
                                        aSub.CompanyCode = cCompany.CompanyCode;
                                        // The new subcategory takes the item's CategoryCode, so
                                        // its category depends on the first item that introduces
                                        // the name.
                                        aSub.CategoryCode = found.CategoryCode;
                                        vData.SubCatgCode = aSub.Id;
                                        found.SubCategoryId = aSub.Id;
                                        mSubCategory.Add(aSub);
                                    }
                                }

                            }
                            // With the blank option checked, the vendor item number is written
                            // even when empty; otherwise only a non-empty value is written. Both
                            // paths also update each vendor link of the item whose VendorCode
                            // equals the item's primary vendor.
                            if (updateField == "Vendor ItemNum")
                            {
                                if (checkUpdateBlank.Checked)
                                {

                                    found.VendorItemNum = vData.VendorItemNum;
                                    EntityList<InvVend> mInvVendAlt = new EntityList<InvVend>();
                                    mInvVendAlt.ReplaceRange(found.InvVends);
                                    foreach (InvVend vInvVend in mInvVendAlt)
                                    {
                                        if (found.VendorCode == vInvVend.VendorCode) vInvVend.VendorItemName = vData.VendorItemNum;
                                    }


                                }
                                else
                                {
                                    if (vData.VendorItemNum != null & vData.VendorItemNum != "")
                                    {

                                        found.VendorItemNum = vData.VendorItemNum;
                                        EntityList<InvVend> mInvVendAlt = new EntityList<InvVend>();
                                        mInvVendAlt.ReplaceRange(found.InvVends);
                                        foreach (InvVend vInvVend in mInvVendAlt)
                                        {
                                            if (found.VendorCode == vInvVend.VendorCode) vInvVend.VendorItemName = vData.VendorItemNum;
                                        }
                                    }
                                }

                            }
                            // Runs whatever updateField holds, for every row whose VendorCode is
                            // not the empty string. It replaces the item's primary vendor, then
                            // repoints the first vendor link that used the old code. If no link
                            // did, CreateInvVendAlt adds one. Example: an item with vendor V1 and
                            // a link for V1, whose import resolves V2, ends with both item and
                            // link on V2.
                            if (vData.VendorCode != "")
                            {
                                    string oldVendCode = found.VendorCode;
                                    found.VendorCode = vData.VendorCode;

                                    bool altMatch = false ;
                                    EntityList<InvVend> mInvVendAlt = new EntityList<InvVend>();
                                    mInvVendAlt.ReplaceRange(found.InvVends); 
                                    foreach (InvVend aInvVend in mInvVendAlt)
                                    {
                                        if (aInvVend.VendorCode == oldVendCode)
                                        {
                                            altMatch = true;
                                            aInvVend.VendorCode = vData.VendorCode;
                                            break;
                                        }
                                    }
                                    if (!altMatch) this.CreateInvVendAlt(found, vData);

                            }
                            if (updateField == "IsWebItem")
                            {
                                found.IsWebItem = vData.IsWebItem;      
                            }




                            if (updateField == "Internal Notes") found.NotesInternal = vData.NotesInternal;
                        }
                }
            }
        }

        /// <summary>
        /// Returns false and adds nothing when cBarcode.getSingle finds the barcode already stored.
        /// Otherwise it creates an active barcode for the item through xMainForm.mPersMgr, with the
        /// company code converted to Int64, adds it to mBarcodes and counts it toward an
        /// intermediate save.
        /// </summary>
        private bool AddBarcode(Inventory aInv, string aBarcode)
        {


            Barcodes tempBarcode = cBarcode.getSingle(mPersMgr, aBarcode); 
            if (tempBarcode != null)
            {
                return false;
            }



            Barcodes aNew = Barcodes.Create(xMainForm.mPersMgr, aBarcode, cConvert.ToInt64(cCompany.CompanyCode), aInv.ItemNum);
            aNew.Inactive = false;
            tempCount = tempCount + 1;
            mBarcodes.Add(aNew);
            this.CheckIntermediateSave();

            return true;
            
        }

        /// <summary>
        /// Adds a vendor link only when the code exactly matches a loaded vendor, with no trimming.
        /// The link copies the vendor item number and the cost when present. Any exception, such as
        /// cost text that Convert.ToDecimal cannot parse, ends the block before the link is added
        /// to mInvVend or counted.
        /// </summary>
        private void CreateInvVendAlt(Inventory aInv, cDataImportConvert aItem)
        {
            if (aItem.VendorCode != "")
            {
                try
                {
                    Predicate<Vendor> match1 = delegate(Vendor pVendor)
                    {
                        if (pVendor.VendorCode == aItem.VendorCode) return true;
                        return false;
                    };
                    List<Vendor> foundList1 = mVendor.FindAll(match1);
                    if (foundList1.Count > 0)
                    {
                        InvVend aNewInvV = InvVend.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), cConvert.ToInt64(aInv.ItemNum), aItem.VendorCode);
                        if (aItem.VendorItemNum != null & aItem.VendorItemNum != "") aNewInvV.VendorItemName = aItem.VendorItemNum;
                        if (aItem.Cost != null & aItem.Cost != "") aNewInvV.VendorCost = Convert.ToDecimal(aItem.Cost);

                        mInvVend.Add(aNewInvV);
                        tempCount = tempCount + 1;
                        CheckIntermediateSave();
                    }
                }
                catch { }
            }            
        }

        /// <summary>
        /// Commits pending work once tempCount reaches the lower limit. With 10000 and 9900 the
        /// save fires at 9900, because the &gt;= test is met before equality with 10000 could be.
        /// The batch size is set to 10000 before saving and the counter restarts at zero. Only new
        /// barcodes and vendor links move the counter, so plain field edits wait for the final
        /// save.
        /// </summary>
        private void CheckIntermediateSave()
        {
            if (tempCount == tempCountLimit1 | tempCount >= tempCountLimit2)
            {
                mPersMgr.DefaultSaveOptions.UpdateBatchSize = tempCountLimit1;                
                this.SaveAllChanges();
                tempCount = 0; 
            }
                

        }

        /// <summary>
        /// Shows count1 / count2 as a whole percentage in the bar and the label, and the first call
        /// replaces the designer placeholder text. Example: 250 of 1000 gives 0.25 × 100 = 25,
        /// shown as "25% Complete". Repainting happens only when the percentage changes, at most
        /// 101 times per run. Any exception, including division by zero when count2 is 0, is
        /// swallowed.
        /// </summary>
        private void SetProcessStatus(string status1, int count1, int count2)
        {
            try
            {
                if (labelProgress.Text == "labelProgress")
                {
                    labelProgress.Text = "0% Complete";panelProcessing.Refresh();                   
                }

                decimal dCount1 = cConvert.ToDecimal(count1);
                decimal dCount2 = cConvert.ToDecimal(count2);
                decimal dPerc = dCount1 / dCount2;

                dPerc = dPerc * 100;
                int i = cConvert.ToInt(dPerc);

                if (progressConvert.Position != i)                
                {
                    progressConvert.Position = i;
                                        labelProgress.Text = (i).ToString() + "% Complete";
                   panelProcessing.Refresh();
                }

            }
            catch { }
        }

        /// <summary>
        /// Saves the changes needed if Entities were modified, new or deleted. First
        /// the changes are validated and an error is displayed if validation fails. Once
        /// validated a save is attempted and if an error occurrs the exception message 
        /// is displayed.
        /// </summary>
        private void SaveAllChanges()
        {
            // The persistence order is set before entities are gathered, so rows are written in
            // the order cPersistenceHelper.FixPersistenceOrder returns.
            SaveOptions saveOptions = mPersMgr.DefaultSaveOptions;
            saveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();

            try
            {
                mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
                // Only added and modified entities are gathered, so deletions are not part of this
                // save. The same method serves intermediate batches and the final save, so each
                // call commits everything pending so far.
                EntityList<Entity> entityListChanged = new EntityList<Entity>();
                entityListChanged.ReplaceRange(mPersMgr.GetEntities(DataRowState.Added));
                entityListChanged.AddRange(mPersMgr.GetEntities(DataRowState.Modified));
                SaveResult saveResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr, entityListChanged, true);

                // When the save reports entities with errors, the save's exception message is
                // shown. Exceptions thrown by the save are caught below and shown the same way, so
                // the caller continues in either case.
                if (saveResult.EntitiesWithErrors != null)
                {
                    if (saveResult.EntitiesWithErrors.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(saveResult.Exception.Message);
                    }
                }
            }
            catch (PersistenceManagerSaveException psEx)
            {
                string errMsg = psEx.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(errMsg);
            }
            catch (PersistenceServerException pEx)
            {
                string errMsg = pEx.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(errMsg);
            }
            catch (Exception exAll)
            {
                string errMsg = exAll.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(errMsg);
            }
        }
    }
}

/*
 * Turns the rows read from an import file into conversion records, checks each against existing
 * inventory and reference data, and then saves the rows the user confirms. CreateConvertTable
 * loads departments, categories, subcategories and vendors once. It then walks mImportData, maps
 * each column onto a target field chosen in the column editors, and sorts every name into "found"
 * or "to create" lists set up by InitializeTempLists. PopulatePreviewTextBoxes shows the sizes of
 * those lists, and mConvertDataBS binds the resulting records to the preview grid. Later,
 * ProcessImportItems runs ProcessCreateItems over mConfirmData, collecting entities and saving
 * them in batches, and binds the grid to mImportErrorList once that pass ends.
 */
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using Model;

namespace BackOfficeV1_4.Setup.Inventory_Import
{
    public partial class xInvImport : DevExpress.XtraEditors.XtraForm
    {
        private void CreateConvertTable()
        {
            // Start time of the whole conversion, passed to log_InvImport at the end so the
            // elapsed time is logged.
            DateTime startdate = DateTime.Now;
            // The loop below runs on the UI thread, so Refresh forces the processing panel to
            // paint now instead of after the work is done.
            panelProcessing.Visible = true;
            panelProcessing.Refresh();
            // A fresh list on every call, so running the conversion again replaces the previous
            // preview instead of adding to it.
            mConvertData = new List<cDataImportConvert>();
            // Reference data is loaded once before the loop, and each row is matched with
            // in-memory Find calls rather than one query per row. Departments and categories use
            // getAll, subcategories and vendors use getActive. mCategory keeps the same list
            // instance through ReplaceRange, while the other three fields are reassigned.
            mDepartment = cDepartment.getAll(mPersMgr);
            mCategory.ReplaceRange(cCategory.getAll(mPersMgr));
            mSubCategory = cSubCategory.getActive(mPersMgr);
            mVendor = cVendor.getActive(mPersMgr);

            InitializeTempLists();



            // Start index for the loop: 1 skips the header row when mHeaderRow is checked. For
            // example, 101 rows with a header produce rows 1 to 100, which is 100 records.
            int tempCount;

            if (mHeaderRow.Checked)
                tempCount = 1;
            else
                tempCount = 0;


            int temp = mImportData.Count;
            // Holds the item numbers already seen in this run, so repeats inside the same file can
            // be flagged at the end of each iteration.
            tempImportSkuNums.Clear();
            for (int i = tempCount; i < temp; i++)
            {
                SetProcessStatus("Processing....", i, temp);

                cDataImportConvert tempData = new cDataImportConvert();

                cDataImportData tempImport = mImportData[i];

                // Uppercasing writes back into the mImportData row itself, so the source rows stay
                // uppercased for any later run over the same data.
                if (checkUppercase.Checked)
                {
                    if (tempImport.Col01 != null)
                        tempImport.Col01 = tempImport.Col01.ToUpper();
                    if (tempImport.Col02 != null)
                        tempImport.Col02 = tempImport.Col02.ToUpper();
                    if (tempImport.Col03 != null)
                        tempImport.Col03 = tempImport.Col03.ToUpper();
                    if (tempImport.Col04 != null)
                        tempImport.Col04 = tempImport.Col04.ToUpper();
                    if (tempImport.Col05 != null)
                        tempImport.Col05 = tempImport.Col05.ToUpper();
                    if (tempImport.Col06 != null)
                        tempImport.Col06 = tempImport.Col06.ToUpper();
                    if (tempImport.Col07 != null)
                        tempImport.Col07 = tempImport.Col07.ToUpper();
                    if (tempImport.Col08 != null)
                        tempImport.Col08 = tempImport.Col08.ToUpper();
                    if (tempImport.Col09 != null)
                        tempImport.Col09 = tempImport.Col09.ToUpper();
                    if (tempImport.Col10 != null)
                        tempImport.Col10 = tempImport.Col10.ToUpper();
                    if (tempImport.Col11 != null)
                        tempImport.Col11 = tempImport.Col11.ToUpper();
                    if (tempImport.Col12 != null)
                        tempImport.Col12 = tempImport.Col12.ToUpper();
                    if (tempImport.Col13 != null)
                        tempImport.Col13 = tempImport.Col13.ToUpper();
                    if (tempImport.Col14 != null)
                        tempImport.Col14 = tempImport.Col14.ToUpper();
                    if (tempImport.Col15 != null)
                        tempImport.Col15 = tempImport.Col15.ToUpper();
                    if (tempImport.Col16 != null)
                        tempImport.Col16 = tempImport.Col16.ToUpper();
                    if (tempImport.Col17 != null)
                        tempImport.Col17 = tempImport.Col17.ToUpper();
                    if (tempImport.Col18 != null)
                        tempImport.Col18 = tempImport.Col18.ToUpper();
                    if (tempImport.Col19 != null)
                        tempImport.Col19 = tempImport.Col19.ToUpper();
                    if (tempImport.Col20 != null)
                        tempImport.Col20 = tempImport.Col20.ToUpper();
                    if (tempImport.Col21 != null)
                        tempImport.Col21 = tempImport.Col21.ToUpper();
                    if (tempImport.Col22 != null)
                        tempImport.Col22 = tempImport.Col22.ToUpper();
                    if (tempImport.Col23 != null)
                        tempImport.Col23 = tempImport.Col23.ToUpper();
                    if (tempImport.Col24 != null)
                        tempImport.Col24 = tempImport.Col24.ToUpper();
                    if (tempImport.Col25 != null)
                        tempImport.Col25 = tempImport.Col25.ToUpper();

                }

                // Each column editor's EditValue names the target field for that column, and a
                // null value leaves the column unmapped. The cell text is trimmed before SetField
                // stores it.
                if (mCol01Edit.EditValue != null)
                    tempData.SetField(mCol01Edit.EditValue.ToString(), tempImport.Col01.Trim());
                if (mCol02Edit.EditValue != null)
                    tempData.SetField(mCol02Edit.EditValue.ToString(), tempImport.Col02.Trim());
                if (mCol03Edit.EditValue != null)
                    tempData.SetField(mCol03Edit.EditValue.ToString(), tempImport.Col03.Trim());
                if (mCol04Edit.EditValue != null)
                    tempData.SetField(mCol04Edit.EditValue.ToString(), tempImport.Col04.Trim());
                if (mCol05Edit.EditValue != null)
                    tempData.SetField(mCol05Edit.EditValue.ToString(), tempImport.Col05.Trim());
                if (mCol06Edit.EditValue != null)
                    tempData.SetField(mCol06Edit.EditValue.ToString(), tempImport.Col06.Trim());
                if (mCol07Edit.EditValue != null)
                    tempData.SetField(mCol07Edit.EditValue.ToString(), tempImport.Col07.Trim());
                if (mCol08Edit.EditValue != null)
                    tempData.SetField(mCol08Edit.EditValue.ToString(), tempImport.Col08.Trim());
                if (mCol09Edit.EditValue != null)
                    tempData.SetField(mCol09Edit.EditValue.ToString(), tempImport.Col09.Trim());
                if (mCol10Edit.EditValue != null)
                    tempData.SetField(mCol10Edit.EditValue.ToString(), tempImport.Col10.Trim());
                if (mCol11Edit.EditValue != null)
                    tempData.SetField(mCol11Edit.EditValue.ToString(), tempImport.Col11.Trim());
                if (mCol12Edit.EditValue != null)
                    tempData.SetField(mCol12Edit.EditValue.ToString(), tempImport.Col12.Trim());
                if (mCol13Edit.EditValue != null)
                    tempData.SetField(mCol13Edit.EditValue.ToString(), tempImport.Col13.Trim());
                if (mCol14Edit.EditValue != null)
                    tempData.SetField(mCol14Edit.EditValue.ToString(), tempImport.Col14.Trim());
                if (mCol15Edit.EditValue != null)
                    tempData.SetField(mCol15Edit.EditValue.ToString(), tempImport.Col15.Trim());
                if (mCol16Edit.EditValue != null)
                    tempData.SetField(mCol16Edit.EditValue.ToString(), tempImport.Col16.Trim());
                if (mCol17Edit.EditValue != null)
                    tempData.SetField(mCol17Edit.EditValue.ToString(), tempImport.Col17.Trim());
                if (mCol18Edit.EditValue != null)
                    tempData.SetField(mCol18Edit.EditValue.ToString(), tempImport.Col18.Trim());
                if (mCol19Edit.EditValue != null)
                    tempData.SetField(mCol19Edit.EditValue.ToString(), tempImport.Col19.Trim());
                if (mCol20Edit.EditValue != null)
                    tempData.SetField(mCol20Edit.EditValue.ToString(), tempImport.Col20.Trim());
                if (mCol21Edit.EditValue != null)
                    tempData.SetField(mCol21Edit.EditValue.ToString(), tempImport.Col21.Trim());
                if (mCol22Edit.EditValue != null)
                    tempData.SetField(mCol22Edit.EditValue.ToString(), tempImport.Col22.Trim());
                if (mCol23Edit.EditValue != null)
                    tempData.SetField(mCol23Edit.EditValue.ToString(), tempImport.Col23.Trim());
                if (mCol24Edit.EditValue != null)
                    tempData.SetField(mCol24Edit.EditValue.ToString(), tempImport.Col24.Trim());
                if (mCol25Edit.EditValue != null)
                    tempData.SetField(mCol25Edit.EditValue.ToString(), tempImport.Col25.Trim());

                // Falls back to the first non-empty barcode, in the order Barcode, Barcode2,
                // Barcode3, Barcode4. For example, ItemNumber "" with Barcode "" and Barcode2
                // "12345" gives ItemNumber "12345". The tests compare against "", so an ItemNumber
                // that is null does not take this path.
                if (tempData.ItemNumber == "")
                {
                    if (tempData.Barcode != "")
                        tempData.ItemNumber = tempData.Barcode;
                    else if (tempData.Barcode2 != "")
                        tempData.ItemNumber = tempData.Barcode2;
                    else if (tempData.Barcode3 != "")
                        tempData.ItemNumber = tempData.Barcode3;
                    else if (tempData.Barcode4 != "")
                        tempData.ItemNumber = tempData.Barcode4;

                }

                // Only records with an item number reach mConvertData and the preview grid. Blank
                // ones are kept in tempInventoryBlankSku unless skipping is checked. In both cases
                // they still go through the lookups below.
                if (tempData.ItemNumber != "")
                    mConvertData.Add(tempData);
                else
                {
                    if (!checkSkipBlankItemNumber.Checked)
                    {
                        tempInventoryBlankSku.Add(tempData);
                    }
                }


                #region Check for Exist Sku Item Number

                //Check for Exist Sku Item Number
                try
                {
                    // The database lookup key is lowercased, trimmed and cut to 30 characters. A
                    // 35-character item number is therefore checked by its first 30 characters, so
                    // two numbers that differ only after character 30 resolve to the same SKU.
                    String itemNumberKey = tempData.ItemNumber.ToLower().Trim();
                    if (itemNumberKey.Length > 30)
                        itemNumberKey = itemNumberKey.Substring(0, 30);
                    long? output = cInventory.checkSkuExists_PassThruQuery(itemNumberKey);

                    // An existing SKU gets its ItemNum stored and is marked as a duplicate that
                    // should not be created, and its item number is recorded once in the found
                    // list.
                    if (output.HasValue)
                    {
                        tempData.ItemNum = output;
                        tempData.ConfirmCreate = false;
                        tempData.isDuplicate = true;

                        if (!tempInventoryFound.Contains(tempData.ItemNumber))
                            tempInventoryFound.Add(tempData.ItemNumber);
                    }
                    else
                    {
                        if (checkMergeExisting.Checked)
                        {
                            Predicate<Inventory> fPredicate = pItem =>
                            {
                                if (cString.Trim(pItem.Description) != cString.Trim(tempData.Description))
                                    return false;

                                { if (tempData.Description2 != "" & tempData.Description2 != null) if (cString.Trim(pItem.Description2) != cString.Trim(tempData.Description2)) return false; }
                                { if (tempData.Description3 != "" & tempData.Description3 != null) if (cString.Trim(pItem.Description3) != cString.Trim(tempData.Description3)) return false; }
                                { if (tempData.Description4 != "" & tempData.Description4 != null) if (cString.Trim(pItem.Description4) != cString.Trim(tempData.Description4)) return false; }
                                { if (tempData.Size != "" & tempData.Size != null) if (cString.Trim(pItem.Size) != cString.Trim(tempData.Size)) return false; }
                                { if (tempData.Attribute != "" & tempData.Attribute != null) if (cString.Trim(pItem.Attribute) != cString.Trim(tempData.Attribute)) return false; }
                                { if (tempData.Attribute2 != "" & tempData.Attribute2 != null) if (cString.Trim(pItem.Attribute2) != cString.Trim(tempData.Attribute2)) return false; }

                                { if (tempData.Vendor != "" & tempData.Vendor != null) if (cString.Trim(pItem.VendorName) != cString.Trim(tempData.Vendor)) return false; }
                                { if (tempData.VendorAbvName != "" & tempData.VendorAbvName != null) if (cString.Trim(pItem.VendorAbvName) != cString.Trim(tempData.VendorAbvName)) return false; }
                                return true;
                            };

                            // When merging is on, getSingle looks for an existing inventory item
                            // for this record. If one is found, the record is flagged so its code
                            // is added as an alternate barcode to that item, identified by
                            // mainItemNum, instead of creating a new item.
                            Inventory tempInvPred = cInventory.getSingle(tempData);

                            if (!cInventory.isNullEntity(tempInvPred))
                            {
                                tempData.addAltBarcode = true;
                                tempData.mainItemNum = tempInvPred.ItemNum;
                            }
                        }

                    }

                    if (!tempInventoryCreate.Contains(tempData.ItemNumber))
                        tempInventoryCreate.Add(tempData.ItemNumber);

                }
                catch (Exception e)
                {
                    // A failure in this lookup is only logged at low severity. The row carries on
                    // to the department, category, subcategory and vendor checks and still stays
                    // in mConvertData.
                    cDebug.DefaultExceptionLogging(e, cDebug.LogSeverity.Low);
                }

                #endregion

                #region Check for Exist Departments

                try
                {

                    bool FoundDept = false;
                    // Unlike category, subcategory and vendor, the department is looked up without
                    // an empty check, so an empty department name is also searched for and can be
                    // listed for creation. A null Department throws at ToLower, and the catch
                    // below logs it.
                    String departmentKey = tempData.Department.ToLower().Trim();
                    if (departmentKey.Length > 30)
                        departmentKey = departmentKey.Substring(0, 30);

                    // Both sides are lowercased and trimmed, so an imported "  Shoes" gives the
                    // key "shoes", which matches an existing "Shoes". Only the imported key is cut
                    // to 30 characters, not the stored description.
                    var Dpt = mDepartment.Find(
                        x => x.Description.ToLower().Trim() == departmentKey);

                    // A description match counts only when the department also has a CompanyCode.
                    // Without one, the name is treated as missing and goes to the create list.
                    if (Dpt != null)
                        if (Dpt.CompanyCode.HasValue)
                        {
                            FoundDept = true;
                            tempData.DepartmentCode = Dpt.DepartmentCode;
                            // The found and create lists store the Department text as imported,
                            // not the normalised key. Names that differ only in case or spaces
                            // therefore appear as separate entries, even though they match the
                            // same record.
                            if (!tempDepartmentFound.Contains(tempData.Department))
                                tempDepartmentFound.Add(tempData.Department);
                        }
                    if (!FoundDept)
                        if (!tempDepartmentCreate.Contains(tempData.Department))
                            tempDepartmentCreate.Add(tempData.Department);
                }
                catch (Exception e)
                {
                    cDebug.DefaultExceptionLogging(e, cDebug.LogSeverity.Low);
                }
                #endregion

                #region Check for Exist Categories

                try
                {

                    bool FoundCatg = false;

                    // An empty or null category skips the lookup entirely, leaving CategoryCode
                    // unset and adding nothing to either list.
                    if (tempData.Category != "" && tempData.Category != null)
                    {
                        String categoryKey = tempData.Category.ToLower().Trim();
                        if (categoryKey.Length > 30)
                            categoryKey = categoryKey.Substring(0, 30);
                        var Catg = mCategory.Find(
                          x => x.Description.ToLower().Trim() == categoryKey);

                        if (Catg != null)
                            if (Catg.CompanyCode.HasValue)
                            {
                                FoundCatg = true;
                                tempData.CategoryCode = Catg.CategoryCode;
                                if (!tempCategoryFound.Contains(tempData.Category))
                                    tempCategoryFound.Add(tempData.Category);
                            }
                        if (!FoundCatg)
                            if (!tempCategoryCreate.Contains(tempData.Category))
                                tempCategoryCreate.Add(tempData.Category);
                    }
                }
                catch (Exception e)
                {
                    cDebug.DefaultExceptionLogging(e, cDebug.LogSeverity.Low);
                }
                #endregion

                #region Check for Exist SubCategories
                try
                {

                    bool FoundSubCatg = false;
                    if (tempData.SubCategory != "" && tempData.SubCategory != null)
                    {
                        String subCategoryKey = tempData.SubCategory.ToLower().Trim();
                        if (subCategoryKey.Length > 30)
                            subCategoryKey = subCategoryKey.Substring(0, 30);

                        var SubCatg = mSubCategory.Find(
                          x => x.Description.ToLower().Trim() == subCategoryKey);
                        if (SubCatg != null)
                            if (SubCatg.CompanyCode.HasValue)
                            {
                                FoundSubCatg = true;
                                // The subcategory is linked through its Id, whereas departments,
                                // categories and vendors use their code properties.
                                tempData.SubCatgCode = SubCatg.Id;
                                if (!tempSubCategoryFound.Contains(tempData.SubCategory))
                                    tempSubCategoryFound.Add(tempData.SubCategory);
                            }
                        if (!FoundSubCatg)
                            if (!tempSubCategoryCreate.Contains(tempData.SubCategory))
                                tempSubCategoryCreate.Add(tempData.SubCategory);
                    }
                }
                catch (Exception e)
                {
                    cDebug.DefaultExceptionLogging(e, cDebug.LogSeverity.Low);
                }
                #endregion

                #region Check for Exist Vendor
                try
                {
                    bool FoundVend = false;
                    // Vendors are matched on the Company name. If no vendor name is given, the
                    // code falls back to the abbreviation branch below.
                    if (tempData.Vendor != "" && tempData.Vendor != null)
                    {
                        String vendorKey = tempData.Vendor.ToLower().Trim();
                        if (vendorKey.Length > 30)
                            vendorKey = vendorKey.Substring(0, 30);
                        var Vend = mVendor.Find(x => x.Company.ToLower().Trim() == vendorKey);
                        if (Vend != null)
                            if (Vend.CompanyCode.HasValue)
                            {
                                FoundVend = true;
                                tempData.VendorCode = Vend.VendorCode;
                                if (!tempVendorFound.Contains(tempData.Vendor))
                                    tempVendorFound.Add(tempData.Vendor);
                            }
                        if (!FoundVend)
                            if (!tempVendorCreate.Contains(tempData.Vendor))
                                tempVendorCreate.Add(tempData.Vendor);
                    }
                    else if (tempData.VendorAbvName != "" && tempData.VendorAbvName != null)
                    {
                        // The abbreviation is copied into Vendor first, so later steps see a
                        // vendor name even when only the abbreviation was mapped.
                        tempData.Vendor = tempData.VendorAbvName;
                        String vendorAbvKey = tempData.VendorAbvName.ToLower().Trim();
                        if (vendorAbvKey.Length > 30)
                            vendorAbvKey = vendorAbvKey.Substring(0, 30);
                        // Here the key is compared with each vendor's VendorAbvName, and the
                        // abbreviation text is what the found and create lists record.
                        var Vend = mVendor.Find(x => x.VendorAbvName.ToLower().Trim() == vendorAbvKey);
                        if (Vend != null)
                            if (Vend.CompanyCode.HasValue)
                            {
                                FoundVend = true;
                                tempData.VendorCode = Vend.VendorCode;
                                if (!tempVendorFound.Contains(tempData.VendorAbvName))
                                    tempVendorFound.Add(tempData.VendorAbvName);
                            }
                        if (!FoundVend)
                            if (!tempVendorCreate.Contains(tempData.VendorAbvName))
                                tempVendorCreate.Add(tempData.VendorAbvName);
                    }
                }
                catch (Exception e)
                {
                    cDebug.DefaultExceptionLogging(e, cDebug.LogSeverity.Low);
                }
                #endregion

                // Detects repeats inside the file itself. The first row with an item number is
                // kept, and every later row with exactly the same text is marked as a duplicate
                // and not confirmed for creation. This comparison is case-sensitive, unlike the
                // database check. All blank item numbers share "", so every blank row after the
                // first one is also flagged.
                if (!tempImportSkuNums.Contains(tempData.ItemNumber))
                {
                    tempImportSkuNums.Add(tempData.ItemNumber);
                }
                else
                {
                    tempData.isDuplicate = true;
                    tempData.ConfirmCreate = false;

                }

            }


            // The grid is bound only after the loop has finished, so it shows the complete set of
            // records in one go.
            mConvertDataBS.DataSource = mConvertData;
            PopulatePreviewTextBoxes();
            cDebug.log_InvImport("Create Convert Table Time", startdate);

        }





        void PopulatePreviewTextBoxes()
        {
            // Each box shows how many distinct names ended up in the matching list during the last
            // CreateConvertTable run.
            textInventoryCreate.Text = tempInventoryCreate.Count.ToString();
            textInventoryFound.Text = tempInventoryFound.Count.ToString();


            textDepartmentCreate.Text = tempDepartmentCreate.Count.ToString();
            textDepartmentFound.Text = tempDepartmentFound.Count.ToString();

            textCategoryCreate.Text = tempCategoryCreate.Count.ToString();
            textCategoryFound.Text = tempCategoryFound.Count.ToString();


            textSubCategoryCreate.Text = tempSubCategoryCreate.Count.ToString();
            textSubCategoryFound.Text = tempSubCategoryFound.Count.ToString();

            textVendorCreate.Text = tempVendorCreate.Count.ToString();
            textVendorFound.Text = tempVendorFound.Count.ToString();


        }



        void ProcessImportItems()
        {
            DateTime startdate = DateTime.Now;
            // Refresh paints the confirm panel now, before the synchronous save work blocks the UI
            // thread.
            panelProcessing_Confirm.Visible = true;
            panelProcessing_Confirm.Refresh();

            mImported = new List<cDataImportConvert>();

            int temp = mConfirmData.Count;

            // Must run before the binding below, because ProcessCreateItems replaces
            // mImportErrorList. Binding first would leave the grid pointing at the previous run's
            // list.
            ProcessCreateItems();

            mImportedBS.DataSource = mImportErrorList;
        }




        #region ProcessCreateItems
        void ProcessCreateItems()
        {
            DateTime startdate = DateTime.Now;

            // These counters are reset to zero at the start of every run.
            tempCount = 0;
            inventoryCreated = 0;

            processedCount = 0;
            // The progress total counts confirmed rows plus blank-SKU rows. For example, 90
            // confirmed and 10 blank rows give 100, even though this loop only iterates
            // mConfirmData.
            processedTotal = mConfirmData.Count;

            if (tempInventoryBlankSku.Count > 0)
                processedTotal += tempInventoryBlankSku.Count;

            // Recreated on every run, so errors from an earlier import do not carry over into this
            // one.
            mImportErrorList = new List<cDataImportConvert>();
            EntityList<Entity> tempEntityList = new EntityList<Entity>();

            foreach (cDataImportConvert aData in mConfirmData)
            {
                // Entities produced for each confirmed row build up in one batch. When
                // CheckIntermediateSave returns true for the limits tempCountLimit1 and
                // tempCountLimit2, the batch is cleared so the same entities are not handed over
                // again.
                tempEntityList.AddRange(ProcessCreateItem_Single(aData));

                if (cPersMgr.CheckIntermediateSave(tempEntityList, tempCountLimit1, tempCountLimit2))
                    tempEntityList.Clear();

            }
            // Hands over whatever is left after the last intermediate save. This is every entity
            // when no intermediate save happened, and an empty list when the last row triggered
            // one.
            cPersMgr.SaveAllChanges_General(tempEntityList);

            cDebug.log_InvImport("ProcessCreateItems", startdate);
        }
        #endregion
    }
}

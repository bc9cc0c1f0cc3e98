/*
 * Turns one converted import row into inventory records, either by attaching extra barcodes to an
 * existing main item or by creating a new item along with any department, category, subcategory
 * and vendors it names. Lookups run against in-memory lists (mDepartment, mCategory, mSubCategory,
 * mVendor, existingInventory) and the barcode binding source. Each new entity is appended to its
 * list, so later rows in the same run find and reuse it instead of creating a duplicate. Creating
 * an entity bumps tempCount, and CheckIntermediateSave saves pending changes once that count
 * reaches a threshold, then resets it. Outcomes are tracked in counters, mImported,
 * mImportErrorList and a deduplicated exceptionList of messages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.XtraEditors.Registrator;
using IdeaBlade.Persistence;
using Model;
using System.Xml.Serialization;
using CsvHelper;
using ConstantContactWrapper;

using System.Transactions;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard : DevExpress.XtraEditors.XtraForm
    {
        #region ProcessCreateItem_Single
        /// <summary>
        /// Handles one row, and the row's addAltBarcode flag picks the branch. In the create branch
        /// any exception is caught per row, so a bad row lands in mImportErrorList and the caller
        /// can go on with the next row.
        /// </summary>
        private void ProcessCreateItem_Single(cDataImportConvert vData)
        {
            // Progress is advanced before any work is done, so rows that later fail still move the
            // progress display forward.
            processedCount++;
            SetProcessConfirm(processedCount, processedTotal);


            #region AltBarcode
            // Alternate-barcode rows create no item: every code on the row is attached to the
            // existing item identified by mainItemNum.
            if (vData.addAltBarcode)
            {

                #region activate inventory
                // Reactivation failures are only recorded in exceptionList; they do not stop the
                // barcodes below from being added.
                try
                {
                    Inventory mainItem = WindowsApplication2.Helper_Classes.cInventory.getSingle(mPersMgr, vData.mainItemNum, IdeaBlade.Persistence.QueryStrategy.Normal);
                    if (!WindowsApplication2.Helper_Classes.cInventory.isNullEntity(mainItem))
                    {
                        // The flag is only changed on the fetched entity; this block saves nothing
                        // itself.
                        if (mainItem.Inactive == true)
                            mainItem.Inactive = false;
                    }
                }
                catch (Exception e)
                {
                    // Messages are kept once each, so a failure repeated across many rows shows up
                    // as one entry.
                    string eMessage = e.Message;
                    if (!exceptionList.Contains(eMessage))
                        exceptionList.Add(eMessage);
                }
                #endregion



                //check number from ItemNumber
                if (vData.mainItemNum != null)
                {
                    // The row's own ItemNumber becomes an alternate barcode of the main item.
                    // AddBarcode returns false and creates nothing when mBarcodesBS already holds
                    // that code, so repeated codes are silently skipped.
                    AddBarcode(vData.mainItemNum, vData.ItemNumber);
                }

                //check number from barcode
                if (vData.Barcode != "")
                    AddBarcode(vData.mainItemNum, vData.Barcode);

                //check number from barcode2
                if (vData.Barcode2 != "")
                    AddBarcode(vData.mainItemNum, vData.Barcode2);

                //check number from barcode3
                if (vData.Barcode3 != "")
                    AddBarcode(vData.mainItemNum, vData.Barcode3);

                //check number from barcode4
                if (vData.Barcode4 != "")
                    AddBarcode(vData.mainItemNum, vData.Barcode4);
            }
            #endregion
            #region Create Item
            else
            {
                // Department, category, subcategory and vendors are resolved first because the
                // item creation below reads the codes they write back into vData.
                try
                {
                    // Holds whichever vendor entity was created most recently in this row; each
                    // vendor slot below overwrites it.
                    Vendor vendor = null;
                    #region Department
                    // The department is looked up only when the row carries no code. The match
                    // compares lowercased, trimmed descriptions, so a row value of "  Footwear "
                    // matches a stored "footwear".
                    if (vData.DepartmentCode == null)
                    {
                        string deptName = vData.Department;
                        // A null Department throws here, and the outer catch then files the row
                        // under mImportErrorList.
                        string deptName2 = deptName.ToLower().Trim();
                        // Only the first 30 characters of the lowered name are compared, so a
                        // 35-character name matches any description whose trimmed, lowered form
                        // equals those first 30 characters.
                        if (deptName2.Length > 30)
                            deptName2 = deptName2.Substring(0, 30);

                        Predicate<Model.Departments> deptPredicate = pDept =>
                        {
                            if (pDept.Description.ToLower().Trim() == deptName2)
                                return true;
                            else
                                return false;
                        };

                        bool createEntity = true;
                        // Find returns the first match or null. A match whose CompanyCode is null
                        // counts as no match, and a new department is created.
                        var existingEntity = mDepartment.Find(deptPredicate);
                        if (existingEntity?.CompanyCode != null)
                        {
                            createEntity = false;
                            vData.DepartmentCode = existingEntity.DepartmentCode;
                        }

                        if (createEntity)
                        {
                            // The new department gets the full row text (deptName), not the
                            // lowered and truncated lookup key.
                            var dept = Model.Departments.Create(mPersMgr, deptName,
                                    WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode));
                            tempCount++;

                            dept.Inactive = false;
                            vData.DepartmentCode = dept.DepartmentCode;
                            // Appending to mDepartment lets later rows with the same name resolve
                            // to this department instead of creating another.
                            mDepartment.Add(dept);
                        }
                    }
                    #endregion

                    #region Category
                    // An empty Category clears CategoryCode in the else branch. A null Category
                    // passes this test and throws at ToLower when no code is set, failing the row.
                    if (vData.Category != "")
                    {
                        if (vData.CategoryCode == null || vData.CategoryCode == "")
                        {
                            string catgName = vData.Category.ToLower().Trim();
                            if (catgName.Length > 30)
                                catgName = catgName.Substring(0, 30);

                            Predicate<Model.Categories> catgPredicate = pCatg =>
                            {
                                if (pCatg.Description.ToLower().Trim() == catgName)
                                    return true;
                                else
                                    return false;
                            };

                            bool createEntity = true;
                            var existingEntity = mCategory.Find(catgPredicate);

                            // As with departments, a match without a CompanyCode is ignored.
                            if (existingEntity?.CompanyCode != null)
                            {
                                createEntity = false;
                                vData.CategoryCode = existingEntity.CategoryCode;
                            }                           

                            if (createEntity)
                            {
                                // The category is tied to the DepartmentCode resolved above, so
                                // the department step must run first.
                                var catg = Model.Categories.Create(mPersMgr, vData.Category, 0,
                                    WindowsApplication2.Helper_Classes.cConvert.ToInt64(vData.DepartmentCode),
                                    WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode));
                                tempCount++;

                                catg.Inactive = false;
                                vData.CategoryCode = catg.CategoryCode;
                                // Cached for later rows, like departments.
                                mCategory.Add(catg);
                            }                              
                        }
                    }
                    else
                    {
                        // This null later passes the CategoryCode != "" test, so the item's
                        // CategoryCode is set to null.
                        vData.CategoryCode = null;
                    }
                    #endregion

                    #region SubCatg
                    //-------    subcategory    ---------
                    if (vData.SubCategory != "")
                    {
                        // SubCatgCode is nullable, and a lookup happens only when it has no value.
                        if (!vData.SubCatgCode.HasValue)
                        {
                            // Any failure while finding or creating the subcategory is caught and
                            // dropped. The row carries on with SubCatgCode unchanged, and the item
                            // is still created.
                            try
                            {
                                string subCatgName = vData.SubCategory.ToLower().Trim();
                                if (subCatgName.Length > 30)
                                    subCatgName = subCatgName.Substring(0, 30);

                                Predicate<Model.SubCategory> subcatgPredicate = pSub =>
                                {
                                    if (pSub.Description.ToLower().Trim() == subCatgName)
                                        return true;
                                    else
                                        return false;
                                };

                                bool createEntity = true;
                                var existingEntity = mSubCategory.Find(subcatgPredicate);
                                if (existingEntity?.CompanyCode != null)
                                {
                                    createEntity = false;
                                    vData.SubCatgCode = existingEntity.Id;
                                }

                                if (createEntity)
                                {
                                    // The subcategory is created from the name alone, and its
                                    // company and category are set afterwards. CategoryCode may be
                                    // null when the row had no category.
                                    var subCateg = Model.SubCategory.Create(mPersMgr, vData.SubCategory);
                                    subCateg.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
                                    subCateg.CategoryCode = vData.CategoryCode;
                                    // The Id read straight after Create is what the item's
                                    // SubCategoryId is later set to.
                                    vData.SubCatgCode = subCateg.Id;
                                    mSubCategory.Add(subCateg);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    #endregion

                    #region Vendor
                    //-------    vendor    ---------
                    if (vData.VendorAbvName != "" & vData.Vendor == "")
                        vData.Vendor = vData.VendorAbvName;

                    // A row with no vendor name is given the "-No Vendor-" placeholder, so the
                    // lookup below always has a name. Rows without a vendor all share one vendor
                    // under that name.
                    if (vData.Vendor == null || vData.Vendor == "")
                        vData.Vendor = "-No Vendor-";
                    {
                        // The block below is not tied to the if above and runs for every row. Only
                        // an existing VendorCode skips it.
                        if (vData.VendorCode == null || vData.VendorCode == "")
                        {
                            string vendName = vData.Vendor.ToLower().Trim();
                            if (vendName.Length > 30)
                                vendName = vendName.Substring(0, 30);

                            Predicate<Model.Vendor> venPredicate = pVendor =>
                            {
                                // Vendors are matched on their Company field, lowercased and
                                // trimmed, against the row name cut to 30 characters.
                                if (pVendor.Company.ToLower().Trim() == vendName)
                                    return true;
                                else
                                    return false;
                            };

                            bool createEntity = true;
                            var existingEntity = mVendor.Find(venPredicate);
                            // A found vendor counts only when it has a CompanyCode. Otherwise a
                            // new vendor is created even though one with that name exists.
                            if (existingEntity != null)
                            {
                                if (existingEntity.CompanyCode != null)
                                {
                                    vData.VendorCode = existingEntity.VendorCode;
                                    createEntity = false;
                                }
                            }

                            if (createEntity)
                            {
                                // The vendor is created under the untrimmed row name, and its new
                                // code is written back so the item below can reference it.
                                vendor = Model.Vendor.Create(mPersMgr, vData.Vendor,
                                    "", WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode));
                                tempCount++;

                                vendor.Inactive = false;
                                vData.VendorCode = vendor.VendorCode;

                                // Added to mVendor so that CreateInvVendAlt and CreateInvVend2 can
                                // find vendors created in this run.
                                mVendor.Add(vendor);
                            }
                        }
                    }

                    // Vendor slots 2 to 5 follow the primary steps but only run when the slot
                    // names a vendor and has no code. Here existence is tested with
                    // cVendor.isNullEntity, not with CompanyCode.
                    if ((vData.VendorCode2 == null || vData.VendorCode2 == "") & vData.Vendor2 != null && vData.Vendor2 != "")
                    {
                        string vendName = vData.Vendor2.ToLower().Trim();
                        if (vendName.Length > 30)
                            vendName = vendName.Substring(0, 30);

                        bool createEntity = true;
                        var existingEntity = mVendor.Find(x => x.Company.ToLower().Trim() == vendName);
                        if (!WindowsApplication2.Helper_Classes.cVendor.isNullEntity(existingEntity))
                        {
                            vData.VendorCode2 = existingEntity.VendorCode;
                            createEntity = false;
                        }

                        if (createEntity)
                        {
                            vendor = Model.Vendor.Create(mPersMgr, vData.Vendor2,
                                "", WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode));
                            tempCount++;

                            vendor.Inactive = false;
                            vData.VendorCode2 = vendor.VendorCode;

                            mVendor.Add(vendor);
                        }
                    }

                    // Slot 3 is resolved the same way as slot 2 and writes its code to
                    // VendorCode3.
                    if ((vData.VendorCode3 == null || vData.VendorCode3 == "") & vData.Vendor3 != null && vData.Vendor3 != "")
                    {
                        string vendName = vData.Vendor3.ToLower().Trim();
                        if (vendName.Length > 30)
                            vendName = vendName.Substring(0, 30);

                        bool createEntity = true;
                        var existingEntity = mVendor.Find(x => x.Company.ToLower().Trim() == vendName);
                        if (!WindowsApplication2.Helper_Classes.cVendor.isNullEntity(existingEntity))
                        {
                            vData.VendorCode3 = existingEntity.VendorCode;
                            createEntity = false;
                        }

                        if (createEntity)
                        {
                            vendor = Model.Vendor.Create(mPersMgr, vData.Vendor3,
                                "", WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode));
                            tempCount++;

                            vendor.Inactive = false;
                            vData.VendorCode3 = vendor.VendorCode;

                            mVendor.Add(vendor);
                        }
                    }


                    // Slot 4 is resolved the same way and writes its code to VendorCode4.
                    if ((vData.VendorCode4 == null || vData.VendorCode4 == "") & vData.Vendor4 != null && vData.Vendor4 != "")
                    {
                        string vendName = vData.Vendor4.ToLower().Trim();
                        if (vendName.Length > 30)
                            vendName = vendName.Substring(0, 30);

                        bool createEntity = true;
                        var existingEntity = mVendor.Find(x => x.Company.ToLower().Trim() == vendName);
                        if (!WindowsApplication2.Helper_Classes.cVendor.isNullEntity(existingEntity))
                        {
                            vData.VendorCode4 = existingEntity.VendorCode;
                            createEntity = false;
                        }
                        if (createEntity)
                        {
                            vendor = Model.Vendor.Create(mPersMgr, vData.Vendor4,
                                "", WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode));
                            tempCount++;

                            vendor.Inactive = false;
                            vData.VendorCode4 = vendor.VendorCode;

                            mVendor.Add(vendor);
                        }
                    }


                    // Slot 5 is resolved the same way and writes its code to VendorCode5.
                    if ((vData.VendorCode5 == null || vData.VendorCode5 == "") & vData.Vendor5 != null && vData.Vendor5 != "")
                    {
                        string vendName = vData.Vendor5.ToLower().Trim();
                        if (vendName.Length > 30)
                            vendName = vendName.Substring(0, 30);

                        bool createEntity = true;
                        var existingEntity = mVendor.Find(x => x.Company.ToLower().Trim() == vendName);
                        if (!WindowsApplication2.Helper_Classes.cVendor.isNullEntity(existingEntity))
                        {
                            vData.VendorCode5 = existingEntity.VendorCode;
                            createEntity = false;
                        }
                        if (createEntity)
                        {
                            vendor = Model.Vendor.Create(mPersMgr, vData.Vendor5,
                                "", WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode));
                            tempCount++;

                            vendor.Inactive = false;
                            vData.VendorCode5 = vendor.VendorCode;

                            mVendor.Add(vendor);
                        }
                    }
                    #endregion

                    #region item
                    // --------   item    --------
                    if (vData.ItemNum == null)
                    {
                        // The Sku lookup key is lowercased, trimmed and cut to 30 characters. A
                        // null ItemNumber throws here and fails the row.
                        string itemNum = vData.ItemNumber.ToLower().Trim();
                        if (itemNum.Length > 30)
                            itemNum = itemNum.Substring(0, 30);

                        Predicate<Model.Inventory> invPredicate = pItem =>
                        {
                            if (pItem.Sku.ToLower().Trim() == itemNum)
                                return true;
                            else
                                return false;
                        };

                        bool createEntity = true;
                        // existingInventory is searched by Sku. An existing item with a
                        // CompanyCode stops creation without touching inventorySkipped.
                        var existingEntity = existingInventory.Find(invPredicate);
                            if (existingEntity?.CompanyCode != null)
                                createEntity = false;
                            else if (mBarcodesBS.Find("Barcode", vData.ItemNumber) >= 0)
                            {
                                createEntity = false;
                                inventorySkipped++;
                            }
                        


                        if (createEntity)
                        {
                            // The item is created under the untrimmed ItemNumber as its Sku, with
                            // the current company and employee.
                            Inventory xInv = Model.Inventory.Create(mPersMgr, vData.Description,
                                vData.ItemNumber, WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode), 0, false, WindowsApplication2.Helper_Classes.cEmployee.EmployeeId);
                            tempCount++;

                            // Web and flash flags are set explicitly rather than left to Create's
                            // defaults.
                            xInv.IsWebOnly = false;
                            xInv.Size = vData.Size;
                            xInv.Attribute = vData.Attribute;
                            xInv.Attribute2 = vData.Attribute2;

                            xInv.IsFlashItem = vData.IsFlashItem;
                            xInv.IsWebItem = false;
                            xInv.IsWebOnly = false;
                            xInv.InitialPriceLocked = false;

                            // Optional text fields are copied only when non-empty, so blank cells
                            // keep the values Create set. A null passes the test and is assigned
                            // as null.
                            if (vData.Description2 != "")
                            {
                                xInv.Description2 = vData.Description2;
                            }
                            if (vData.Description3 != "")
                            {
                                xInv.Description3 = vData.Description3;
                            }
                            if (vData.Description4 != "")
                            {
                                xInv.Description4 = vData.Description4;
                            }

                            // The department code is converted to long here because the row stores
                            // it in string form.
                            if (vData.DepartmentCode != null)
                            {
                                xInv.DepartmentCode = WindowsApplication2.Helper_Classes.cConvert.ToInt64(vData.DepartmentCode);
                            }

                            if (vData.CategoryCode !="")
                            {
                                xInv.CategoryCode = vData.CategoryCode;
                            }

                            // Set only when the subcategory step produced an Id.
                            if (vData.SubCatgCode != null)
                            {
                                xInv.SubCategoryId = vData.SubCatgCode;
                            }

                            // Numeric cells are converted with cConvert only when non-empty, so a
                            // blank Min or Max leaves the default from Create.
                            if (vData.Min != "")
                            {
                                xInv.Min = WindowsApplication2.Helper_Classes.cConvert.ToInt(vData.Min);
                            }
                            if (vData.Max != "")
                            {
                                xInv.Max = WindowsApplication2.Helper_Classes.cConvert.ToInt(vData.Max);
                            }

                            if (vData.Cost != "")
                            {
                                xInv.Cost = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.Cost);
                            }
                            if (vData.Price != "")
                            {
                                // The same Price fills both Price and InitialPrice, so a new item
                                // starts with the two equal. InitialPriceLocked was set false
                                // above.
                                xInv.Price = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.Price);
                                xInv.InitialPrice = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.Price);
                            }
                            if (vData.MSRP != "")
                            {
                                xInv.MSRP = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.MSRP);
                            }
                            if (vData.MinPrice != "")
                            {
                                xInv.MinPrice = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.MinPrice);
                            }
                            if (vData.PriceLevel1 != "")
                            {
                                xInv.PriceLevel1 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.PriceLevel1);
                            }
                            if (vData.PriceLevel2 != "")
                            {
                                xInv.PriceLevel2 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.PriceLevel2);
                            }
                            if (vData.PriceLevel3 != "")
                            {
                                xInv.PriceLevel3 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.PriceLevel3);
                            }
                            if (vData.PriceLevel4 != "")
                            {
                                xInv.PriceLevel4 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.PriceLevel4);
                            }
                            if (vData.PriceLevel5 != "")
                            {
                                xInv.PriceLevel5 = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vData.PriceLevel5);
                            }

                            // VendorCode is normally non-empty at this point because of the
                            // placeholder logic. The primary link takes its cost and vendor item
                            // number from the row's Cost and VendorItemNum.
                            if (vData.VendorCode != "")
                            {
                                xInv.VendorCode = vData.VendorCode;

                                CreateInvVendAlt(xInv, vData);
                            }
                            if (vData.VendorCode2 != "")
                            {
                                // Missing cost or item number becomes "", which CreateInvVend2
                                // treats as "leave unset".
                                string vendorCost = vData.VendorCost2 ?? "";
                                string vendorItemNum = vData.VendorItemNum2 ?? "";

                                // CreateInvVend2 creates the link only when a vendor with this
                                // code is in mVendor.
                                CreateInvVend2(xInv, vData.VendorCode2, vendorItemNum, vendorCost);
                            }
                            if (vData.VendorCode3 != "")
                            {
                                string vendorCost = vData.VendorCost3 ?? "";
                                string vendorItemNum = vData.VendorItemNum3 ?? "";

                                CreateInvVend2(xInv, vData.VendorCode3, vendorItemNum, vendorCost);
                            }
                            if (vData.VendorCode4 != "")
                            {
                                string vendorCost = vData.VendorCost4 ?? "";
                                string vendorItemNum = vData.VendorItemNum4 ?? "";

                                CreateInvVend2(xInv, vData.VendorCode4, vendorItemNum, vendorCost);
                            }
                            if (vData.VendorCode5 != "")
                            {
                                string vendorCost = vData.VendorCost5 ?? "";
                                string vendorItemNum = vData.VendorItemNum5 ?? "";

                                CreateInvVend2(xInv, vData.VendorCode5, vendorItemNum, vendorCost);
                            }
                            // VendorItemNum goes on the item as well as on the primary InvVend
                            // link created above.
                            if (vData.VendorItemNum != "")
                            {
                                xInv.VendorItemNum = vData.VendorItemNum;
                            }
                            if (vData.MfgPartNum != "")
                            {
                                xInv.MfgPartNum = vData.MfgPartNum;
                            }

                            // The item's own Sku is registered as a barcode first. A Sku whose
                            // barcode already exists is counted as skipped before the item is
                            // created.
                            AddBarcode(xInv);
                            // The item is recorded as created once its Sku barcode step has run,
                            // whether or not that barcode was new.
                            mInventory.Add(xInv);
                            inventoryCreated++;
                            //barcode

                            if (vData.Barcode != "")
                            {
                                // Extra barcodes link to the new item through xInv.ItemNum. Codes
                                // already present in mBarcodesBS are skipped.
                                AddBarcode(xInv, vData.Barcode);
                            }

                            if (vData.Barcode2 != "")
                            {
                                AddBarcode(xInv, vData.Barcode2);
                            }

                            if (vData.Barcode3 != "")
                            {
                                AddBarcode(xInv, vData.Barcode3);
                            }

                            if (vData.Barcode4 != "")
                            {
                                AddBarcode(xInv, vData.Barcode4);
                            }
                            // LastSaleDate is copied only when present, so otherwise LastSold
                            // keeps the value Create set.
                            if (vData.LastSaleDate != null)
                                xInv.LastSold = vData.LastSaleDate;

                            // Only the exact string "False" makes an item non-taxable. "false",
                            // "0", "" or null all give IsTaxable = true.
                            if (vData.IsTaxable == "False")
                                xInv.IsTaxable = false;
                            else
                                xInv.IsTaxable = true;

                            if (vData.UDF1 != "")
                            {
                                xInv.Udf1 = vData.UDF1;
                            }
                            if (vData.UDF2 != "")
                            {
                                xInv.Udf2 = vData.UDF2;
                            }
                            if (vData.UDF3 != "")
                            {
                                xInv.Udf3 = vData.UDF3;
                            }
                            if (vData.UDF4 != "")
                            {
                                xInv.Udf4 = vData.UDF4;
                            }
                            if (vData.UDF5 != "")
                            {
                                xInv.Udf5 = vData.UDF5;
                            }

                            if (vData.LongNotes != "")
                            {
                                xInv.Notes = vData.LongNotes;
                            }
                            if (vData.NotesInternal != "")
                            {
                                xInv.NotesInternal = vData.NotesInternal;
                            }
                            // Brand follows the same copy-only-when-non-empty rule as the other
                            // text fields.
                            if (vData.Brand != "") xInv.Brand = vData.Brand;

                            // Guards against adding the item a second time, since it was already
                            // added above.
                            if (!mInventory.Contains(xInv)) { mInventory.Add(xInv); }

                            // Counts every entity created for this item, including those that
                            // never called the save check themselves, such as departments,
                            // categories and vendors.
                            CheckIntermediateSave();
                        }
                    }
                    #endregion

                    // This runs for every row that reaches here without throwing, including rows
                    // whose item already existed and was not created. Alternate-barcode rows never
                    // reach this list.
                    mImported.Add(vData);
                    vData.CreateSuccessful = true;

                }
                catch (Exception e)
                {
                    // The whole row is recorded as failed, but entities created for it before the
                    // exception stay in the lists and the persistence manager.
                    mImportErrorList.Add(vData);
                    string eMessage = e.Message;
                    if (!exceptionList.Contains(eMessage))
                        exceptionList.Add(eMessage);
                }
            }

            #endregion
        }

        #endregion

        #region AddBarcode
        /// <summary>
        /// Registers the item's own Sku as a barcode. It returns false and creates nothing when any
        /// entry in mBarcodesBS already has that Barcode value.
        /// </summary>
        private bool AddBarcode(Inventory aInv)
        {
            int index = mBarcodesBS.Find("Barcode", aInv.Sku);

            if (index >= 0)
            {
                return false;
            }

            // The barcode is created through xMainForm.mPersMgr and linked to the item by ItemNum,
            // with the current company code.
            Barcodes barcode = Model.Barcodes.Create(xMainForm.mPersMgr, aInv.Sku, WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode), aInv.ItemNum);
            barcode.Inactive = false;
            tempCount++;
            // Each new barcode counts toward tempCount, and the save check runs right after.
            mBarcodes.Add(barcode);

            CheckIntermediateSave();

            return true;
        }

        /// <summary>
        /// Overload for the alternate-barcode path, where only the main item's number is known. The
        /// nullable itemNum is converted with cConvert.ToInt64 before it is stored on the barcode.
        /// </summary>
        private bool AddBarcode(long? itemNum, string aBarcode)
        {
            int index = mBarcodesBS.Find("Barcode", aBarcode);

            if (index >= 0)
            {
                return false;
            }

            Barcodes barcode = Model.Barcodes.Create(xMainForm.mPersMgr, aBarcode, WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode), WindowsApplication2.Helper_Classes.cConvert.ToInt64(itemNum));
            barcode.Inactive = false;
            tempCount++;
            mBarcodes.Add(barcode);

            CheckIntermediateSave();

            return true;
        }

        /// <summary>
        /// Overload for a newly created item's extra barcode columns. It links by aInv.ItemNum and
        /// skips codes already in mBarcodesBS.
        /// </summary>
        private bool AddBarcode(Inventory aInv, string aBarcode)
        {
            int index = mBarcodesBS.Find("Barcode", aBarcode);

            if (index >= 0)
            {
                return false;
            }

            Barcodes barcode = Model.Barcodes.Create(xMainForm.mPersMgr, aBarcode, WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode), aInv.ItemNum);
            barcode.Inactive = false;
            tempCount++;
            mBarcodes.Add(barcode);

            CheckIntermediateSave();

            return true;
        }
        #endregion

        #region CreateInvVend
        /// <summary>
        /// save invVend and if vendCost and vendItemName
        /// </summary>
        private void CreateInvVend (Inventory aInv, cDataImportConvert aItem)
        {
            // Vendor existence is checked through the mVendorBS binding source on its VendorCode
            // column rather than through the mVendor list. Any exception while creating the link
            // is caught and dropped.
            if (aItem.VendorCode != "")
            {
                try
                {
                    int index = mVendorBS.Find("VendorCode", aItem.VendorCode);
                    if (index >= 0)
                    {
                        // The link joins company, item number and vendor code. The row's Cost is
                        // stored as the vendor cost when present.
                        InvVend xVI = Model.InvVend.Create(mPersMgr,
                            WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode),
                            WindowsApplication2.Helper_Classes.cConvert.ToInt64(aInv.ItemNum), aItem.VendorCode);

                        if (aItem.VendorItemNum != null && aItem.VendorItemNum != "")
                            xVI.VendorItemName = aItem.VendorItemNum;
                        if (aItem.Cost != null && aItem.Cost != "")
                            xVI.VendorCost = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(aItem.Cost);


                        mInvVend.Add(xVI);
                        tempCount++;
                        CheckIntermediateSave();
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Links the item to one secondary vendor, but only when mVendor holds a vendor with that
        /// exact code, including vendors created earlier in this run. Empty vendorItemNum or
        /// vendorCost leaves the matching InvVend field unset. Exceptions are caught and dropped.
        /// </summary>
        private void CreateInvVend2(Inventory aInv, string vendorCode, string vendorItemNum, string vendorCost)
        {
            if (vendorCode != "")
            {
                try
                {
                    var matchingVendors = mVendor.FindAll(x => x.VendorCode == vendorCode);

                    // More than one matching vendor still produces a single link.
                    if (matchingVendors.Count > 0)
                    {
                        InvVend xVI = Model.InvVend.Create(mPersMgr,
                            WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode),
                            WindowsApplication2.Helper_Classes.cConvert.ToInt64(aInv.ItemNum), vendorCode);

                        if (vendorItemNum != null && vendorItemNum != "")
                            xVI.VendorItemName = vendorItemNum;
                        if (vendorCost != null && vendorCost != "")
                            xVI.VendorCost = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(vendorCost);


                        // Each link counts toward tempCount and can trigger an intermediate save.
                        mInvVend.Add(xVI);
                        tempCount++;
                        CheckIntermediateSave();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Links the item to the row's primary vendor, matched by exact VendorCode in mVendor. The
        /// row's item Cost becomes the vendor cost, and VendorItemNum becomes the vendor item name.
        /// </summary>
        private void CreateInvVendAlt(Inventory aInv, cDataImportConvert aItem)
        {
            if (aItem.VendorCode != "")
            {
                try
                {

                    Predicate<Vendor> find = pVendor =>
                    {
                        if (pVendor.VendorCode == aItem.VendorCode)
                            return true;
                        else
                            return false;
                    };
                    var matchingVendors = mVendor.FindAll(find);

                    // When no vendor in mVendor has the code, no link is made and nothing is
                    // reported.
                    if (matchingVendors.Count > 0)
                    {
                        InvVend xVI = Model.InvVend.Create(mPersMgr,
                            WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode),
                            WindowsApplication2.Helper_Classes.cConvert.ToInt64(aInv.ItemNum), aItem.VendorCode);

                        if (aItem.VendorItemNum != null && aItem.VendorItemNum != "")
                            xVI.VendorItemName = aItem.VendorItemNum;
                        if (aItem.Cost != null && aItem.Cost != "")
                            xVI.VendorCost = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(aItem.Cost);


                        mInvVend.Add(xVI);
                        tempCount++;
                        CheckIntermediateSave();
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        #region CheckIntermediateSave
        /// <summary>
        /// Saves when tempCount equals tempCountLimit1 exactly or reaches tempCountLimit2.
        /// Department, category and vendor creation raise tempCount without calling this check, so
        /// the count can jump past limit1. If limit1 were 100 and a row took the count from 99 to
        /// 101 before a check, the equality would miss, and the save would wait until
        /// tempCountLimit2.
        /// </summary>
        private void CheckIntermediateSave()
        {
            if (tempCount == tempCountLimit1 || tempCount >= tempCountLimit2)
            {
                // Before each save, the batch size is set to tempCountLimit1, so pending changes
                // are sent in batches of that size.
                mPersMgr.DefaultSaveOptions.UpdateBatchSize = tempCountLimit1;
                SaveAllChanges();
                // Reset only after a save that did not throw. An exception from SaveAllChanges
                // leaves the count as it is and reaches the caller, which for item rows is the
                // row's catch.
                tempCount = 0;
            }
        }
        #endregion
    }
}

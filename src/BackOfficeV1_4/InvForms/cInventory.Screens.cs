/*
 * Runs the company-scoped item queries that the inventory screens rely on: plain lists, single
 * look-ups by number, by SKU or barcode, or by an import row's fields, plus the paged, filtered
 * query behind the item list. Every query first restricts rows to cCompany.CompanyCode. Several
 * methods build on getList and on the getSingle and isNullEntity members of the rest of the class.
 * When nothing is found, most of them return null or the manager's null item rather than throwing.
 * BuildPagedQuery logs any error and hands back null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.Setup.Coupons_And_Sales;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The item queries that the inventory, purchasing, import and sale-coupon screens call: lists,
    /// look-ups by SKU, the paged query of the item list, new items and style rows.
    /// </summary>
    public partial class cInventory
    {
        /// <summary>Every item of the company.</summary>
        public static EntityList<Inventory> getList(PersistenceManager pPersMgr)
        {
            return getList(pPersMgr, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Fetches every item of the current company with the given strategy into a fresh
        /// EntityList on each call, so callers can add or remove entries without sharing a list
        /// with other callers.
        /// </summary>
        public static EntityList<Inventory> getList(PersistenceManager pPersMgr, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            EntityList<Inventory> ret = new EntityList<Inventory>();
            ret.ReplaceRange(pPersMgr.GetEntities<Inventory>(query, pStrategy));
            return ret;
        }

        /// <summary>The item with this number through the main manager, or the null item.</summary>
        public static Inventory getSingle(long? pItemNum)
        {
            // Always goes through cPersMgr.mPersMgr with the default strategy; code working in
            // another manager needs the overload that takes one.
            return getSingle(cPersMgr.mPersMgr, pItemNum, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// A stored item that matches an import row: same main description, and the same other
        /// descriptions, size, attributes and vendor wherever the row gives one; else the null item.
        /// </summary>
        public static Inventory getSingle(cDataImportConvert pData)
        {
            // Description is always a clause, even when the row's value is empty. Each other field
            // only narrows the query when the row supplies it. All values are trimmed first.
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InventoryDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, cString.Trim(pData.Description));
            AddIfGiven(query, InventoryDataRow.Description2EntityColumn, pData.Description2);
            AddIfGiven(query, InventoryDataRow.Description3EntityColumn, pData.Description3);
            AddIfGiven(query, InventoryDataRow.Description4EntityColumn, pData.Description4);
            AddIfGiven(query, InventoryDataRow.SizeEntityColumn, pData.Size);
            AddIfGiven(query, InventoryDataRow.AttributeEntityColumn, pData.Attribute);
            AddIfGiven(query, InventoryDataRow.Attribute2EntityColumn, pData.Attribute2);

            // Vendor name and abbreviation are not query columns here, so they are compared in
            // memory through each candidate's Vendor. The first candidate that passes both checks
            // is returned.
            foreach (Inventory item in cPersMgr.mPersMgr.GetEntities<Inventory>(query, cCompany.DefaultStrategy))
            {
                if (!string.IsNullOrEmpty(pData.Vendor) && cString.Trim(item.Vendor?.Company) != cString.Trim(pData.Vendor))
                    continue;
                if (!string.IsNullOrEmpty(pData.VendorAbvName) && cString.Trim(item.Vendor?.VendorAbvName) != cString.Trim(pData.VendorAbvName))
                    continue;
                return item;
            }
            // When nothing matches, the result is the manager's null item rather than null, so
            // callers test it with isNullEntity.
            return cPersMgr.mPersMgr.GetNullEntity<Inventory>();
        }

        /// <summary>
        /// Adds an equality clause on the trimmed value only when the value is non-empty, so an
        /// empty import field matches any stored value in that column.
        /// </summary>
        static void AddIfGiven(RdbQuery pQuery, EntityColumn pColumn, string pValue)
        {
            if (!string.IsNullOrEmpty(pValue))
                pQuery.AddClause(pColumn, EntityQueryOp.EQ, cString.Trim(pValue));
        }

        /// <summary>A new item of the company, made by the current employee, on the main manager.</summary>
        public static Inventory CreateNew()
        {
            // Created in the main manager with the company code converted to a number and the
            // current employee; the new item starts active and taxable.
            Inventory item = Inventory.Create(cPersMgr.mPersMgr, "", "", cConvert.ToInt64(cCompany.CompanyCode), false, cEmployee.EmployeeId);
            item.Inactive = false;
            item.IsTaxable = true;
            return item;
        }

        /// <summary>
        /// The item number of the item whose SKU (lowercased and trimmed, as the callers pass it)
        /// or one of whose barcodes is this text; null when none.
        /// </summary>
        public static long? checkSkuExists_PassThruQuery(string pSku)
        {
            // Null or empty text returns null at once, before any query runs.
            if (string.IsNullOrEmpty(pSku))
                return null;
            // Both the SKU query and the barcode query use this trimmed, lowercased text, so "
            // ABC1 " is searched as "abc1" in each.
            string sku = pSku.Trim().ToLower();

            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku);
            // The SKU wins over the barcode: the barcode table is only queried when no item has
            // this SKU.
            Inventory item = cPersMgr.mPersMgr.GetEntity<Inventory>(query, QueryStrategy.Normal);
            if (!isNullEntity(item))
                return item.ItemNum;

            RdbQuery bQuery = new RdbQuery(typeof(Barcodes));
            bQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            bQuery.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, sku);
            Barcodes barcode = cPersMgr.mPersMgr.GetEntity<Barcodes>(bQuery, QueryStrategy.Normal);
            if (barcode != null && !barcode.IsNullEntity)
                return barcode.ItemNum;

            return null;
        }

        /// <summary>The item number when an item with this number exists; null when none.</summary>
        public static long? checkSkuExists_PassThruQuery(long? pItemNum)
        {
            // Without a number there is nothing to look up, so null returns without a query.
            if (!pItemNum.HasValue)
                return null;
            // Once the item is found, the method returns the number it was given, not one read
            // back from the item.
            return isNullEntity(getSingle(cPersMgr.mPersMgr, pItemNum, QueryStrategy.Normal)) ? null : pItemNum;
        }

        /// <summary>The item with this SKU (or barcode), or null when there is none.</summary>
        public static Inventory CheckSkuExists_item(PersistenceManager pPersMgr, long? pItemNum, string pSku)
        {
            // A given item number takes precedence, and the SKU is only resolved when pItemNum is
            // null. So if both are passed and they disagree, the numbered item is returned.
            long? itemNum = pItemNum ?? checkSkuExists_PassThruQuery(pSku);
            if (!itemNum.HasValue)
                return null;
            // The number found by the SKU look-up, which always searches the main manager, is read
            // again here in the caller's manager pPersMgr.
            Inventory item = getSingle(pPersMgr, itemNum, QueryStrategy.Normal);
            return isNullEntity(item) ? null : item;
        }

        /// <summary>
        /// Sets the item's last cost to the cost it had before a receiving that is being undone,
        /// and returns the change-history row of that change (the null entity when nothing changed).
        /// </summary>
        public static InvChangeHistory Set_LastCost(Inventory pItem, decimal pOldLastCost)
        {
            // Nothing is changed or recorded for the null item, or when the cost already equals
            // the old one.
            if (isNullEntity(pItem) || pItem.LastCost == pOldLastCost)
                return null;

            // The current cost is captured as text before the assignment, so the history row holds
            // the cost being replaced. Undoing a receiving that moved the cost from 4.50 to 5.00
            // records 5.00 as the old value and 4.50 as the new one under the field LastCost.
            string oldValue = cConvert.ToString(pItem.LastCost);
            pItem.LastCost = pOldLastCost;
            // The history row is created in the item's own persistence manager, the one that holds
            // the changed item.
            return InvChangeHistory.Create(pItem.PersistenceManager, cCompany.CompanyCode, cEmployee.EmployeeId, pItem.ItemNum,
                "LastCost", oldValue, cConvert.ToString(pOldLastCost), DateTime.Now);
        }

        /// <summary>The purchase-order line data of one item, or null when the item isn't there.</summary>
        public static cInventorySearch getPoAdd(PersistenceManager pPersMgr, long? pItemNum)
        {
            // A missing item gives null instead of a search row built from the null item.
            Inventory item = getSingle(pPersMgr, pItemNum, cCompany.DefaultStrategy);
            return isNullEntity(item) ? null : new cInventorySearch(item);
        }

        /// <summary>The company's distinct, non-empty values of Description2, 3 or 4, sorted.</summary>
        public static List<string> getUniqueDescriptions(PersistenceManager pPersMgr, int pDescriptionNum)
        {
            // Picks which field to read; any number other than 2, 3 or 4 (such as 0 or 1) reads
            // the main Description.
            Func<Inventory, string> field;
            switch (pDescriptionNum)
            {
                case 2: field = x => x.Description2; break;
                case 3: field = x => x.Description3; break;
                case 4: field = x => x.Description4; break;
                default: field = x => x.Description; break;
            }

            // Reads every item of the company and works in memory. Values are trimmed, blanks are
            // dropped and duplicates are removed with case-sensitive equality, so "Shoe" and
            // "shoe" both remain. The rest are sorted with the default string comparer.
            return getList(pPersMgr).Select(x => cString.Trim(field(x)))
                .Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>The company's distinct styles: description with the names of its groups and vendor.</summary>
        public static IEnumerable<StyleView> getStyles()
        {
            // Items without a main description are skipped. The rest are reduced to five names and
            // grouped on all five, keeping one row per distinct combination. A missing subcategory
            // becomes an empty string, so it groups with items whose subcategory description is
            // empty; other missing names stay null.
            return getList(cPersMgr.mPersMgr)
                .Where(x => !string.IsNullOrEmpty(x.Description))
                .Select(x => new StyleView
                {
                    Description = x.Description,
                    Department = x.Departments?.Description,
                    Category = x.Categories?.Description,
                    SubCategory = x.SubCategory?.Description ?? "",
                    Vendor = x.Vendor?.Company
                })
                .GroupBy(x => new { x.Description, x.Department, x.Category, x.SubCategory, x.Vendor })
                .Select(g => g.First())
                .ToList();
        }

        /// <summary>The active items that meet any one of a sale's or coupon's filters.</summary>
        public static EntityList<Inventory> GetSaleCouponEligable(PersistenceManager pPersMgr, EntityList<SaleCouponFilter> pFilters)
        {
            // Inactive filters and exclude filters are dropped before matching, so only the
            // remaining include filters decide eligibility.
            return GetSaleCouponEligable(pPersMgr, pFilters.Where(x => x.Inactive != true && x.ExcludeFilter != true)
                .Select(x => new cSaleCouponFilter { FilterDescription = x.FilterDescription, FilterField = x.FilterField }).ToList());
        }

        public static EntityList<Inventory> GetSaleCouponEligable(PersistenceManager pPersMgr, List<cSaleCouponFilter> pFilters)
        {
            EntityList<Inventory> ret = new EntityList<Inventory>();
            // No filters yields an empty list, not every item.
            if (pFilters == null || pFilters.Count == 0)
                return ret;

            // Loads all company items and tests each one in memory. An item is added once if any
            // filter matches it. Items flagged inactive are never added, and an Inactive value of
            // null counts as active.
            foreach (Inventory item in getList(pPersMgr))
            {
                if (item.Inactive == true)
                    continue;
                if (pFilters.Any(f => MatchesSaleFilter(item, f.FilterField, f.FilterDescription)))
                    ret.Add(item);
            }
            return ret;
        }

        /// <summary>Whether an item meets one filter; the filter types are those of cSaleCouponHeader.GetSaleFilterTypes.</summary>
        static bool MatchesSaleFilter(Inventory pItem, string pType, string pValue)
        {
            // Both sides are trimmed and compared ignoring case, so a Department filter of " shoes
            // " matches an item whose department description is "Shoes". A filter type not listed
            // here matches nothing.
            string value = cString.Trim(pValue);
            Func<string, bool> same = s => string.Equals(cString.Trim(s), value, StringComparison.OrdinalIgnoreCase);
            switch (pType)
            {
                // "Item Number" compares against the item's Sku text, not its numeric ItemNum.
                case "Item Number": return same(pItem.Sku);
                case "Description": return same(pItem.Description);
                case "Description 2": return same(pItem.Description2);
                case "Description 3": return same(pItem.Description3);
                case "Description 4": return same(pItem.Description4);
                case "Department": return same(pItem.Departments?.Description);
                case "Category": return same(pItem.Categories?.Description);
                case "Subcategory": return same(pItem.SubCategory?.Description);
                case "Vendor": return same(pItem.Vendor?.Company);
                case "Udf1": return same(pItem.Udf1);
                case "Udf2": return same(pItem.Udf2);
                case "Udf3": return same(pItem.Udf3);
                case "Udf4": return same(pItem.Udf4);
                case "Udf5": return same(pItem.Udf5);
                case "InvState": return same(pItem.Status);
            }
            return false;
        }

        /// <summary>
        /// One page of the inventory list for the filter: each criterion whose check flag is set
        /// adds its clause; numeric criteria compare (or, for Between, span var1 to var2). Null on
        /// an error, which is logged.
        /// </summary>
        public static PagedRdbQuery BuildPagedQuery(cInvBuildFilter pFilter, int pageId)
        {
            // Stays null if anything below throws; the exception is logged at low severity, and
            // callers must handle a null query.
            PagedRdbQuery ret = null;
            try
            {
                RdbQuery query = new RdbQuery(typeof(Inventory));
                query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

                // Text criteria use the operator their _Type names, as resolved by
                // cInvBuildFilterTypes.getOpType. A checked criterion with empty text adds no
                // clause.
                AddText(query, pFilter.Sku_Check, pFilter.Sku_Type, InventoryDataRow.SkuEntityColumn, pFilter.Sku);
                AddText(query, pFilter.Descrip_Check, pFilter.Descrip_Type, InventoryDataRow.DescriptionEntityColumn, pFilter.Descrip);
                AddText(query, pFilter.Descrip2_Check, pFilter.Descrip2_Type, InventoryDataRow.Description2EntityColumn, pFilter.Descrip2);
                AddText(query, pFilter.Descrip3_Check, pFilter.Descrip3_Type, InventoryDataRow.Description3EntityColumn, pFilter.Descrip3);
                AddText(query, pFilter.Descrip4_Check, pFilter.Descrip4_Type, InventoryDataRow.Description4EntityColumn, pFilter.Descrip4);
                AddText(query, pFilter.Size_Check, pFilter.Size_Type, InventoryDataRow.SizeEntityColumn, pFilter.Size);
                AddText(query, pFilter.Attribute_Check, pFilter.Attribute_Type, InventoryDataRow.AttributeEntityColumn, pFilter.Attribute);
                AddText(query, pFilter.Attribute2_Check, pFilter.Attribute2_Type, InventoryDataRow.Attribute2EntityColumn, pFilter.Attribute2);
                AddText(query, pFilter.Udf1_Check, pFilter.Udf1_Type, InventoryDataRow.Udf1EntityColumn, pFilter.Udf1);
                AddText(query, pFilter.Udf2_Check, pFilter.Udf2_Type, InventoryDataRow.Udf2EntityColumn, pFilter.Udf2);
                AddText(query, pFilter.Udf3_Check, pFilter.Udf3_Type, InventoryDataRow.Udf3EntityColumn, pFilter.Udf3);
                AddText(query, pFilter.Udf4_Check, pFilter.Udf4_Type, InventoryDataRow.Udf4EntityColumn, pFilter.Udf4);
                AddText(query, pFilter.Udf5_Check, pFilter.Udf5_Type, InventoryDataRow.Udf5EntityColumn, pFilter.Udf5);
                AddText(query, pFilter.MfgPartNum_Check, pFilter.MfgPartNum_Type, InventoryDataRow.MfgPartNumEntityColumn, pFilter.MfgPartNum);
                AddText(query, pFilter.Brand_Check, pFilter.Brand_Type, InventoryDataRow.BrandEntityColumn, pFilter.Brand);
                AddText(query, pFilter.ExtendedSku_Check, pFilter.ExtendedSku_Type, InventoryDataRow.ExtendedSkuEntityColumn, pFilter.ExtendedSku);
                // The mappings criterion has no type setting of its own and always uses the
                // contains operator.
                AddText(query, pFilter.MappingString_Check, cInvBuildFilterTypes.typeContains, InventoryDataRow.MappingsEntityColumn, pFilter.MappingString);

                // These equality criteria apply whenever their check flag is set. Category is
                // converted to text before the comparison, while Department and Vendor are passed
                // as they are.
                if (pFilter.Inactive_Check)
                    query.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, pFilter.Inactive);
                if (pFilter.Department_Check)
                    query.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, pFilter.Department);
                if (pFilter.Category_Check)
                    query.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, cConvert.ToString(pFilter.Category));
                if (pFilter.Vendor_Check)
                    query.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, pFilter.Vendor);
                if (pFilter.StyleParentItemNum_Check)
                    query.AddClause(InventoryDataRow.StyleParentItemNumEntityColumn, EntityQueryOp.EQ, pFilter.StyleParentItemNum);
                if (pFilter.IsUOMSubItem_Check)
                    query.AddClause(InventoryDataRow.IsUOMSubItemEntityColumn, EntityQueryOp.EQ, pFilter.IsUOMSubItem);
                if (pFilter.UseUnitOfMeasure_Check)
                    query.AddClause(InventoryDataRow.UseUnitOfMeasureEntityColumn, EntityQueryOp.EQ, pFilter.UseUnitOfMeasure);

                // Numeric criteria go through AddNumber, which decides how a missing first or
                // second value is handled.
                AddNumber(query, pFilter.Cost_Check, pFilter.Cost_Type, InventoryDataRow.CostEntityColumn, pFilter.Cost_var1, pFilter.Cost_var2);
                AddNumber(query, pFilter.AvgCost_Check, pFilter.AvgCost_Type, InventoryDataRow.AvgCostEntityColumn, pFilter.AvgCost_var1, pFilter.AvgCost_var2);
                AddNumber(query, pFilter.Price_Check, pFilter.Price_Type, InventoryDataRow.PriceEntityColumn, pFilter.Price_var1, pFilter.Price_var2);
                AddNumber(query, pFilter.PriceLevel1_Check, pFilter.PriceLevel1_Type, InventoryDataRow.PriceLevel1EntityColumn, pFilter.PriceLevel1_var1, pFilter.PriceLevel1_var2);
                AddNumber(query, pFilter.PriceLevel2_Check, pFilter.PriceLevel2_Type, InventoryDataRow.PriceLevel2EntityColumn, pFilter.PriceLevel2_var1, pFilter.PriceLevel2_var2);
                AddNumber(query, pFilter.PriceLevel3_Check, pFilter.PriceLevel3_Type, InventoryDataRow.PriceLevel3EntityColumn, pFilter.PriceLevel3_var1, pFilter.PriceLevel3_var2);
                AddNumber(query, pFilter.PriceLevel4_Check, pFilter.PriceLevel4_Type, InventoryDataRow.PriceLevel4EntityColumn, pFilter.PriceLevel4_var1, pFilter.PriceLevel4_var2);
                AddNumber(query, pFilter.PriceLevel5_Check, pFilter.PriceLevel5_Type, InventoryDataRow.PriceLevel5EntityColumn, pFilter.PriceLevel5_var1, pFilter.PriceLevel5_var2);
                AddNumber(query, pFilter.InitialPrice_Check, pFilter.InitialPrice_Type, InventoryDataRow.InitialPriceEntityColumn, pFilter.InitialPrice_var1, pFilter.InitialPrice_var2);
                AddNumber(query, pFilter.MarkupCost_Check, pFilter.MarkupCost_Type, InventoryDataRow.MarkupCostEntityColumn, pFilter.MarkupCost_var1, pFilter.MarkupCost_var2);
                AddNumber(query, pFilter.Msrp_Check, pFilter.Msrp_Type, InventoryDataRow.MsrpEntityColumn, pFilter.Msrp_var1, pFilter.Msrp_var2);

                // Yes/no criteria go through AddFlag, so a checked criterion with no chosen value
                // leaves its column unfiltered.
                AddFlag(query, pFilter.EnforceSN_Check, InventoryDataRow.EnforceSNEntityColumn, pFilter.EnforceSN);
                AddFlag(query, pFilter.IsFlashItem_Check, InventoryDataRow.IsFlashItemEntityColumn, pFilter.IsFlashItem);
                AddFlag(query, pFilter.IsKit_Check, InventoryDataRow.IsKitEntityColumn, pFilter.IsKit);
                AddFlag(query, pFilter.IsPackage_Check, InventoryDataRow.IsPackageEntityColumn, pFilter.IsPackage);
                AddFlag(query, pFilter.IsStyleMainItem_Check, InventoryDataRow.IsStyleMainItemEntityColumn, pFilter.IsStyleMainItem);
                AddFlag(query, pFilter.IsTaxable_Check, InventoryDataRow.IsTaxableEntityColumn, pFilter.IsTaxable);
                AddFlag(query, pFilter.NonReturnable_Check, InventoryDataRow.NonReturnableEntityColumn, pFilter.NonReturnable);
                AddFlag(query, pFilter.Nondiscount_Check, InventoryDataRow.NondiscountEntityColumn, pFilter.Nondiscount);
                AddFlag(query, pFilter.IsWebItem_Check, InventoryDataRow.IsWebItemEntityColumn, pFilter.IsWebItem);
                AddFlag(query, pFilter.InitialPriceLocked_Check, InventoryDataRow.InitialPriceLockedEntityColumn, pFilter.InitialPriceLocked);
                AddFlag(query, pFilter.AllowNormPo_Check, InventoryDataRow.AllowNormPoEntityColumn, pFilter.AllowNormPo);
                AddFlag(query, pFilter.AllowSalePo_Check, InventoryDataRow.AllowSalePoEntityColumn, pFilter.AllowSalePo);
                AddFlag(query, pFilter.AllowSales_Check, InventoryDataRow.AllowSalesEntityColumn, pFilter.AllowSales);
                AddFlag(query, pFilter.AllowSalesOrder_Check, InventoryDataRow.AllowSalesOrderEntityColumn, pFilter.AllowSalesOrder);
                AddFlag(query, pFilter.AllowServiceOrder_Check, InventoryDataRow.AllowServiceOrderEntityColumn, pFilter.AllowServiceOrder);
                AddFlag(query, pFilter.AllowTransfer_Check, InventoryDataRow.AllowTransferEntityColumn, pFilter.AllowTransfer);

                // The "exclude" options leave out items that are explicitly barred from that use.
                if (pFilter.ExcludeNonNormPo) query.AddClause(InventoryDataRow.AllowNormPoEntityColumn, EntityQueryOp.NE, false);
                if (pFilter.ExcludeNonSalePo) query.AddClause(InventoryDataRow.AllowSalePoEntityColumn, EntityQueryOp.NE, false);
                if (pFilter.ExcludeNonSales) query.AddClause(InventoryDataRow.AllowSalesEntityColumn, EntityQueryOp.NE, false);
                if (pFilter.ExcludeNonSalesOrder) query.AddClause(InventoryDataRow.AllowSalesOrderEntityColumn, EntityQueryOp.NE, false);
                if (pFilter.ExcludeNonServiceOrder) query.AddClause(InventoryDataRow.AllowServiceOrderEntityColumn, EntityQueryOp.NE, false);
                if (pFilter.ExcludeNonTransfer) query.AddClause(InventoryDataRow.AllowTransferEntityColumn, EntityQueryOp.NE, false);

                // Ordering by SKU fixes the row order that paging splits, so a given page is the
                // same slice each time the query runs on unchanged data.
                query.AddOrderBy(InventoryDataRow.SkuEntityColumn);

                ret = new PagedRdbQuery(query);
                // Page size comes from the inventory settings. Non-overlapping pages keep each row
                // on a single page, and pageId selects which page the query returns.
                ret.PageSize = Settings.InvSettings.Default.InvPageSize;
                ret.PagesShouldOverlap = false;
                ret.CurrentPage = pageId;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

            return ret;
        }

        static void AddText(RdbQuery pQuery, bool pCheck, string pType, EntityColumn pColumn, string pValue)
        {
            // Both the check flag and a non-empty value are required; otherwise no clause is
            // added.
            if (!pCheck || string.IsNullOrEmpty(pValue))
                return;
            pQuery.AddClause(pColumn, cInvBuildFilterTypes.getOpType(pType), pValue);
        }

        static void AddNumber(RdbQuery pQuery, bool pCheck, string pType, EntityColumn pColumn, decimal? pValue1, decimal? pValue2)
        {
            // A missing first value means no clause, even when the criterion is checked.
            if (!pCheck || !pValue1.HasValue)
                return;
            EntityQueryOp op = cInvBuildFilterTypes.getOpType(pType);
            // Between with no second value is open-ended: Cost between 10 and null becomes 10 to
            // decimal.MaxValue, that is, a cost of at least 10. Every other operator ignores the
            // second value.
            if (op == EntityQueryOp.Between)
                pQuery.AddClause(pColumn, op, pValue1.Value, pValue2 ?? decimal.MaxValue);
            else
                pQuery.AddClause(pColumn, op, pValue1.Value);
        }

        /// <summary>
        /// Adds an equality clause only when the criterion is checked and a value was chosen; an
        /// unset value leaves the column unfiltered.
        /// </summary>
        static void AddFlag(RdbQuery pQuery, bool pCheck, EntityColumn pColumn, bool? pValue)
        {
            if (pCheck && pValue.HasValue)
                pQuery.AddClause(pColumn, EntityQueryOp.EQ, pValue.Value);
        }
    }
}

/*
 * Wraps an Inventory entity in a flat, list-ready row object. The constructors copy the entity's
 * fields and replace nulls with empty strings, zeros or true/false defaults. They resolve
 * department, category and vendor names either through the entity's related objects or through
 * dictionaries the caller passes in. The BuildList overloads run cInventory.CheckUpdateStatus on
 * each entity before wrapping it, then pass their start time to cDebug.log_General. The wrapped
 * entity stays in the Inventory property, so Modified reports its live row state and Update
 * re-copies most fields after the entity changes.
 */
using System;
using System.Collections.Generic;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// A snapshot of one Inventory row for list display. The copied values do not follow later
    /// edits to the entity until Update is called, while Modified reads the entity directly.
    /// </summary>
    public class cInvListItem
    {
        /// <summary>
        /// Reads the related Departments, Categories, Vendor and parent-style objects through the
        /// entity itself, so any of those reads may fail. Each lookup sits in its own try block,
        /// and any exception leaves that name as "".
        /// </summary>
        public cInvListItem(Inventory pItem, bool includeCompQty = true)
        {
            Inventory = pItem;
            ItemNum = pItem.ItemNum;
            Sku = pItem.Sku;
            Description = pItem.Description;
            Description2 = pItem.Description2 ?? "";
            Description3 = pItem.Description3 ?? "";
            Description4 = pItem.Description4 ?? "";
            Size = pItem.Size ?? "";
            Attribute = pItem.Attribute ?? "";
            Attribute2 = pItem.Attribute2 ?? "";
            Price = pItem.Price;
            Cost = pItem.Cost;
            try
            {
                // A null DepartmentCode skips the related object and gives "". A set code whose
                // Departments object is missing or fails to load is caught below and also gives
                // "".
                DepartmentName = pItem.DepartmentCode != null ? cString.Trim(pItem.Departments.Description) : "";
            }
            catch
            {
                DepartmentName = "";
            }
            try
            {
                CategoryName = pItem.CategoryCode != null ? cString.Trim(pItem.Categories.Description) : "";
            }
            catch
            {
                CategoryName = "";
            }
            try
            {
                VendorName = pItem.VendorCode != null ? cString.Trim(pItem.Vendor.Company) : "";
            }
            catch
            {
                VendorName = "";
            }
            UseUnitOfMeasure = pItem.UseUnitOfMeasure;
            IsUOMSubItem = pItem.IsUOMSubItem;
            EnforceSN = pItem.EnforceSN;
            // A null OnHandTemp becomes 0, so OHQty is never null, unlike TempQty, which no
            // constructor sets.
            OHQty = pItem.OnHandTemp ?? 0m;
            // The six Allow flags default to true when the entity holds null. The other yes/no
            // flags below default to false, and the amounts default to 0.
            AllowNormPo = Inventory.AllowNormPo ?? true;
            AllowSalePo = Inventory.AllowSalePo ?? true;
            AllowSales = Inventory.AllowSales ?? true;
            AllowSalesOrder = Inventory.AllowSalesOrder ?? true;
            AllowServiceOrder = Inventory.AllowServiceOrder ?? true;
            AllowTransfer = Inventory.AllowTransfer ?? true;
            AvgCost = Inventory.AvgCost ?? 0m;
            Brand = Inventory.Brand;
            // Only the chosen branch of the conditional runs. With includeCompQty false,
            // CompanyQty on the entity is not read at all and 0 is stored.
            CompanyQty = includeCompQty? (long)Inventory.CompanyQty : 0;
            CreateDate = Inventory.CreateDate;
            CreatedBy = Inventory.CreatedBy;
            Dep_Cat_Sub = Inventory.Dep_Cat_Sub;
            EmpSpiffAmt = Inventory.EmpSpiffAmt ?? 0m;
            EnforceSN = Inventory.EnforceSN;
            ExtendedSku = Inventory.ExtendedSku;
            Inactive = Inventory.Inactive ?? false;
            InitialPrice = Inventory.InitialPrice ?? 0m;
            InitialPriceLocked = Inventory.InitialPriceLocked ?? false;
            IsFlashItem = Inventory.IsFlashItem ?? false;
            IsKit = Inventory.IsKit ?? false;
            IsPackage = Inventory.IsPackage ?? false;
            IsStyleMainItem = Inventory.IsStyleMainItem ?? false;
            IsTaxable = Inventory.IsTaxable ?? false;
            IsWebItem = Inventory.IsWebItem ?? false;
            MappingString = Inventory.Mappings ?? "";
            Margin = Inventory.MarginAmt;
            MarkupCost = Inventory.MarkupCost ?? 0m;
            MfgPartNum = Inventory.MfgPartNum;
            ModifyDate = Inventory.ModifyDate;
            Msrp = Inventory.Msrp ?? 0m;
            NonReturnable = Inventory.NonReturnable ?? false;
            Nondiscount = Inventory.Nondiscount ?? false;
            OnHandDest = Inventory.OnHandDest;
            OnOrderTemp2 = Inventory.OnOrderTemp2;
            ParentSku = "";
            // ParentSku is read from the parent entity reached through Inventory.Inventory, and
            // only when StyleParentItemNum is set. If that read throws, the empty catch keeps the
            // "" set just above, and SkuExtended then falls back to Sku.
            if (Inventory.StyleParentItemNum != null) { try { ParentSku = Inventory.Inventory.Sku ?? ""; } catch { } }
            PriceLevel1 = Inventory.PriceLevel1 ?? 0m;
            PriceLevel2 = Inventory.PriceLevel2 ?? 0m;
            PriceLevel3 = Inventory.PriceLevel3 ?? 0m;
            PriceLevel4 = Inventory.PriceLevel4 ?? 0m;
            PriceLevel5 = Inventory.PriceLevel5 ?? 0m;
            SkuDescSizeAttr = Inventory.SkuDescSizeAttr;
            Status = Inventory.Status;
            StyleDescription = Inventory.StyleDescription;
            Udf1 = Inventory.Udf1;
            Udf2 = Inventory.Udf2;
            Udf3 = Inventory.Udf3;
            Udf4 = Inventory.Udf4;
            Udf5 = Inventory.Udf5;
            UseUnitOfMeasure = Inventory.UseUnitOfMeasure;
            VendorAbvName = Inventory.VendorAbvName;
            // This overload takes the vendor item number from DefaultVendorItemNum, whereas the
            // dictionary overload and Update read VendorItemNum.
            VendorItemNum = Inventory.DefaultVendorItemNum;

        }
        /// <summary>
        /// Does the same copying as the first constructor, except that the three names come from
        /// the caller's dictionaries rather than from related objects. A null dictionary makes
        /// ContainsKey throw, and the surrounding catch turns that into "".
        /// </summary>
        public cInvListItem(Inventory pItem, Dictionary<long, string> deptNames, Dictionary<string, string> catgNames, Dictionary<string, string> vendNames, 
            bool includeCompQty = true)
        {
            Inventory = pItem;
            ItemNum = pItem.ItemNum;
            Sku = pItem.Sku;
            Description = pItem.Description;
            Description2 = pItem.Description2 ?? "";
            Description3 = pItem.Description3 ?? "";
            Description4 = pItem.Description4 ?? "";
            Size = pItem.Size ?? "";
            Attribute = pItem.Attribute ?? "";
            Attribute2 = pItem.Attribute2 ?? "";
            Price = pItem.Price;
            Cost = pItem.Cost;
            try
            {
                // DepartmentCode is the long key; the ?? 0 only satisfies the type, since the null
                // test runs first. Example: code 12 with deptNames {12: "Shoes"} gives
                // cString.Trim("Shoes"), while a code 12 missing from the map gives "".
                DepartmentName = pItem.DepartmentCode != null ? deptNames.ContainsKey(pItem.DepartmentCode ?? 0) ? cString.Trim(deptNames[pItem.DepartmentCode ?? 0]) : "" : "";
            }
            catch
            {
                DepartmentName = "";
            }
            try
            {
                // The lookup key is CategoryCode, and the null test is on CategoryCode too. A null
                // CategoryCode gives "".
                CategoryName = pItem.CategoryCode != null && catgNames.ContainsKey(pItem.CategoryCode) ? cString.Trim(catgNames[pItem.CategoryCode]) : "";
            }
            catch
            {
                CategoryName = "";
            }
            try
            {
                // The lookup key is VendorCode, and the null test is on VendorCode too. A null
                // VendorCode gives "".
                VendorName = pItem.VendorCode != null && vendNames.ContainsKey(pItem.VendorCode) ? cString.Trim(vendNames[pItem.VendorCode]) : "";
            }
            catch
            {
                VendorName = "";
            }
            UseUnitOfMeasure = pItem.UseUnitOfMeasure;
            IsUOMSubItem = pItem.IsUOMSubItem;
            EnforceSN = pItem.EnforceSN;
            OHQty = pItem.OnHandTemp ?? 0m;
            AllowNormPo = Inventory.AllowNormPo ?? true;
            AllowSalePo = Inventory.AllowSalePo ?? true;
            AllowSales = Inventory.AllowSales ?? true;
            AllowSalesOrder = Inventory.AllowSalesOrder ?? true;
            AllowServiceOrder = Inventory.AllowServiceOrder ?? true;
            AllowTransfer = Inventory.AllowTransfer ?? true;
            AvgCost = Inventory.AvgCost ?? 0m;
            Brand = Inventory.Brand;
            CompanyQty = includeCompQty? (long)Inventory.CompanyQty : 0;
            CreateDate = Inventory.CreateDate;
            CreatedBy = Inventory.CreatedBy;
            Dep_Cat_Sub = Inventory.Dep_Cat_Sub;
            EmpSpiffAmt = Inventory.EmpSpiffAmt ?? 0m;
            EnforceSN = Inventory.EnforceSN;
            ExtendedSku = Inventory.ExtendedSku;
            Inactive = Inventory.Inactive ?? false;
            InitialPrice = Inventory.InitialPrice ?? 0m;
            InitialPriceLocked = Inventory.InitialPriceLocked ?? false;
            IsFlashItem = Inventory.IsFlashItem ?? false;
            IsKit = Inventory.IsKit ?? false;
            IsPackage = Inventory.IsPackage ?? false;
            IsStyleMainItem = Inventory.IsStyleMainItem ?? false;
            IsTaxable = Inventory.IsTaxable ?? false;
            IsWebItem = Inventory.IsWebItem ?? false;
            MappingString = Inventory.Mappings ?? "";
            Margin = Inventory.MarginAmt;
            MarkupCost = Inventory.MarkupCost ?? 0m;
            MfgPartNum = Inventory.MfgPartNum;
            ModifyDate = Inventory.ModifyDate;
            Msrp = Inventory.Msrp ?? 0m;
            NonReturnable = Inventory.NonReturnable ?? false;
            Nondiscount = Inventory.Nondiscount ?? false;
            OnHandDest = Inventory.OnHandDest;
            OnOrderTemp2 = Inventory.OnOrderTemp2;
            ParentSku = "";
            if (Inventory.StyleParentItemNum != null) { try { ParentSku = Inventory.Inventory.Sku ?? ""; } catch { } }
            PriceLevel1 = Inventory.PriceLevel1 ?? 0m;
            PriceLevel2 = Inventory.PriceLevel2 ?? 0m;
            PriceLevel3 = Inventory.PriceLevel3 ?? 0m;
            PriceLevel4 = Inventory.PriceLevel4 ?? 0m;
            PriceLevel5 = Inventory.PriceLevel5 ?? 0m;
            SkuDescSizeAttr = Inventory.SkuDescSizeAttr;
            Status = Inventory.Status;
            StyleDescription = Inventory.StyleDescription;
            Udf1 = Inventory.Udf1;
            Udf2 = Inventory.Udf2;
            Udf3 = Inventory.Udf3;
            Udf4 = Inventory.Udf4;
            Udf5 = Inventory.Udf5;
            UseUnitOfMeasure = Inventory.UseUnitOfMeasure;
            VendorAbvName = Inventory.VendorAbvName;
            // Reads VendorItemNum, not DefaultVendorItemNum as the first constructor does.
            VendorItemNum = Inventory.VendorItemNum;
        }

        /// <summary>
        /// The wrapped entity, which Modified and Update read. Update throws a
        /// NullReferenceException if it is null.
        /// </summary>
        public Inventory Inventory { get; set; }
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public decimal? Price { get; set; }
        public decimal? Cost { get; set; }
        /// <summary>
        /// Holds a resolved name rather than a code, or "" when the code is null or cannot be
        /// resolved.
        /// </summary>
        public string DepartmentName { get; set; }
        public string CategoryName { get; set; }
        public string VendorName { get; set; }
        public bool? UseUnitOfMeasure { get; set; }
        public bool? IsUOMSubItem { get; set; }
        /// <summary>
        /// Nothing in this class sets TempQty, so it stays null unless a caller assigns it.
        /// </summary>
        public decimal? TempQty { get; set; }
        public decimal OHQty { get; set; }
        public bool? EnforceSN { get; set; }

        public bool? AllowNormPo { get; set; }
        public bool ? AllowSalePo { get; set; }
        public bool? AllowSales { get; set; }
        public bool? AllowSalesOrder { get; set; }
        public bool? AllowServiceOrder { get; set; }
        public bool? AllowTransfer { get; set; }
        public decimal AvgCost { get; set; }
        public string Brand { get; set; }
        /// <summary>
        /// Is 0 when the item was built with includeCompQty false, so a 0 here does not always mean
        /// the company holds no quantity.
        /// </summary>
        public long CompanyQty { get; set; }
        public DateTime? CreateDate { get; set; }
        public long? CreatedBy { get; set; }
        /// <summary>
        /// Filled only by the BuildList overload without dictionaries, from the user name list
        /// keyed by CreatedBy; otherwise it stays null.
        /// </summary>
        public string CreatedByUser { get; set; }
        public string Dep_Cat_Sub { get; set; }
        public decimal EmpSpiffAmt { get; set; }
        public string ExtendedSku { get; set; }
        public bool Inactive { get; set; }
        public decimal InitialPrice { get; set; }
        public bool InitialPriceLocked { get; set; }
        public bool IsFlashItem { get; set; }
        public bool IsKit { get; set; }
        public bool IsPackage { get; set; }
        public bool IsStyleMainItem { get; set; }
        public bool IsTaxable { get; set; }
        public bool IsWebItem { get; set; }
        public decimal Margin { get; set; }
        public decimal MarkupCost { get; set; }
        public string MfgPartNum { get; set; }
        public DateTime? ModifyDate { get; set; }
        public decimal Msrp { get; set; }
        public bool NonReturnable { get; set; }
        public bool Nondiscount { get; set; }
        public decimal? OnHandDest { get; set; }
        public decimal? OnOrderTemp2 { get; set; }
        /// <summary>
        /// Stays "" unless the entity has a style parent whose Sku could be read.
        /// </summary>
        public string ParentSku { get; set; }
        public decimal PriceLevel1 { get; set; }
        public decimal PriceLevel2 { get; set; }
        public decimal PriceLevel3 { get; set; }
        public decimal PriceLevel4 { get; set; }
        public decimal PriceLevel5 { get; set; }
        public string SkuDescSizeAttr { get; set; }
        /// <summary>
        /// Starts from ParentSku when it is set, otherwise from Sku, then appends the trimmed Size,
        /// Attribute and Attribute2. Example: Sku "A100", ParentSku "", Size "M ", Attribute "Red"
        /// and Attribute2 "" give "A100MRed"; with ParentSku "P7" the result is "P7MRed". Size and
        /// both Attribute values must be non-null, which the constructors and Update ensure by
        /// defaulting them to "".
        /// </summary>
        public string SkuExtended { 
            get
            {
                string vSku = Sku;
                if (ParentSku != "")
                    vSku = ParentSku;
                vSku += Size.Trim();
                vSku += Attribute.Trim();
                vSku += Attribute2.Trim();
                return vSku;
            }
        }
        public string Status { get; set; }
        public string MappingString { get; set; }
        public string StyleDescription { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        /// <summary>
        /// Kept separately from UseUnitOfMeasure and never set in this class, so it stays false
        /// unless assigned elsewhere.
        /// </summary>
        public bool UseUOM { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }

        /// <summary>
        /// Runs cInventory.CheckUpdateStatus on each entity before wrapping it, so the copied
        /// values include whatever that call changes. Names come from each entity's related
        /// objects. The employee user name list is fetched once, before the loop, and used to fill
        /// CreatedByUser. The output keeps the order of pList.
        /// </summary>
        public static List<cInvListItem> BuildList(IEnumerable<Inventory> pList, bool includeCompQty = true)
        {
            var refT = DateTime.Now;
            var rList = new List<cInvListItem>();
            var userList = cEmployee.getUsernameList(cPersMgr.mPersMgr);
            foreach (Inventory lItem in pList)
            {
                cInventory.CheckUpdateStatus(lItem);
                var nItem = new cInvListItem(lItem, includeCompQty);
                // A null CreatedBy maps to -1, which is looked up like any other key. When no
                // entry matches, CreatedByUser stays null.
                long lCreatedBy = nItem.CreatedBy ?? -1;
                if (userList.ContainsKey(lCreatedBy))
                    nItem.CreatedByUser = userList[lCreatedBy];
                rList.Add(nItem);
            }
            // refT is taken before the loop, so the log call receives the start time of the whole
            // build.
            cDebug.log_General("Build Inventory List", refT);
            return rList;
        }
        /// <summary>
        /// Works like the other overload but uses the caller's name dictionaries. It never fetches
        /// the user list, so CreatedByUser stays null on every item.
        /// </summary>
        public static List<cInvListItem> BuildList(IEnumerable<Inventory> pList, Dictionary<long, string> deptNames, Dictionary<string, string> catgNames, 
            Dictionary<string, string> vendNames, bool includeCompQty = true)
        {
            var refT = DateTime.Now;
            var rList = new List<cInvListItem>();
            foreach (Inventory lItem in pList)
            {
                cInventory.CheckUpdateStatus(lItem);
                rList.Add(new cInvListItem(lItem, deptNames, catgNames, vendNames, includeCompQty));
            }
            cDebug.log_General("Build Inventory List", refT);
            return rList;
        }
        /// <summary>
        /// Returns true only when the wrapped entity's RowState is Added or Modified. A null
        /// entity, one that cInventory.isNullEntity flags, or any other row state, such as
        /// Unchanged or Deleted, gives false.
        /// </summary>
        public bool Modified
        {
            get
            {
                if (Inventory == null)
                    return false;
                else if (cInventory.isNullEntity(Inventory))
                    return false;
                else if (Inventory.RowState == System.Data.DataRowState.Added)
                    return true;
                else if (Inventory.RowState == System.Data.DataRowState.Modified)
                    return true;
                else return false;
            }
        }
        /// <summary>
        /// Re-copies most fields from the wrapped entity after it has been edited. Unlike the
        /// constructors, it reads names straight from the related objects with no cString.Trim or
        /// null-code test, can leave Description2 to Description4 null, and always reads
        /// CompanyQty. ItemNum, OHQty, ParentSku, ExtendedSku, Inactive, MappingString,
        /// SkuDescSizeAttr, IsUOMSubItem, OnHandDest, OnOrderTemp2 and CreatedByUser keep their
        /// earlier values.
        /// </summary>
        public void Update()
        {
            Sku = Inventory.Sku;
            Description = Inventory.Description;
            Description2 = Inventory.Description2;
            Description3 = Inventory.Description3;
            Description4 = Inventory.Description4;
            Size = Inventory.Size ?? "";
            Attribute = Inventory.Attribute ?? "";
            Attribute2 = Inventory.Attribute2 ?? "";
            Price = Inventory.Price;
            Cost = Inventory.Cost;
            try
            {
                // Any failure, such as a missing Departments object, leaves DepartmentName as "".
                DepartmentName = Inventory.Departments.Description;
            }
            catch
            {
                DepartmentName = "";
            }
            try
            {
                CategoryName = Inventory.Categories.Description;
            }
            catch
            {
                CategoryName = "";
            }
            try
            {
                VendorName = Inventory.Vendor.Company;
            }
            catch
            {
                VendorName = "";
            }
            AllowNormPo = Inventory.AllowNormPo ?? true;
            AllowSalePo = Inventory.AllowSalePo ?? true;
            AllowSales = Inventory.AllowSales ?? true;
            AllowSalesOrder = Inventory.AllowSalesOrder ?? true;
            AllowServiceOrder = Inventory.AllowServiceOrder ?? true;
            AllowTransfer = Inventory.AllowTransfer ?? true;
            AvgCost = Inventory.AvgCost ?? 0m;
            Brand = Inventory.Brand;
            // Always cast here, whatever includeCompQty choice was made at construction.
            CompanyQty = (long)Inventory.CompanyQty;
            CreateDate = Inventory.CreateDate;
            CreatedBy = Inventory.CreatedBy;
            Dep_Cat_Sub = Inventory.Dep_Cat_Sub;
            EmpSpiffAmt = Inventory.EmpSpiffAmt ?? 0m;
            EnforceSN = Inventory.EnforceSN;
            InitialPrice = Inventory.InitialPrice ?? 0m;
            InitialPriceLocked = Inventory.InitialPriceLocked ?? false;
            IsFlashItem = Inventory.IsFlashItem ?? false;
            IsKit = Inventory.IsKit ?? false;
            IsPackage = Inventory.IsPackage ?? false;
            IsStyleMainItem = Inventory.IsStyleMainItem ?? false;
            IsTaxable = Inventory.IsTaxable ?? false;
            IsWebItem = Inventory.IsWebItem ?? false;
            Margin = Inventory.MarginAmt;
            MarkupCost = Inventory.MarkupCost ?? 0m;
            MfgPartNum = Inventory.MfgPartNum;
            ModifyDate = Inventory.ModifyDate;
            Msrp = Inventory.Msrp ?? 0m;
            NonReturnable = Inventory.NonReturnable ?? false;
            Nondiscount = Inventory.Nondiscount ?? false;
            PriceLevel1 = Inventory.PriceLevel1 ?? 0m;
            PriceLevel2 = Inventory.PriceLevel2 ?? 0m;
            PriceLevel3 = Inventory.PriceLevel3 ?? 0m;
            PriceLevel4 = Inventory.PriceLevel4 ?? 0m;
            PriceLevel5 = Inventory.PriceLevel5 ?? 0m;
            Status = Inventory.Status;
            StyleDescription = Inventory.StyleDescription;
            Udf1 = Inventory.Udf1;
            Udf2 = Inventory.Udf2;
            Udf3 = Inventory.Udf3;
            Udf4 = Inventory.Udf4;
            Udf5 = Inventory.Udf5;
            UseUnitOfMeasure = Inventory.UseUnitOfMeasure;
            VendorAbvName = Inventory.VendorAbvName;
            VendorItemNum = Inventory.VendorItemNum;
        }
    }

    /// <summary>
    /// A plain holder that pairs an entityId with five Udf values and a vendor item number; it has
    /// no behavior of its own.
    /// </summary>
    public class cUdfVendItemNum
    {
        public long entityId { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        public string VendorItemNum { get; set; }
    }
}

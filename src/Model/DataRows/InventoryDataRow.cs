// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InventoryDataRow : Entity
  {
    /// <summary>
    /// Abstract; the protected constructor forwards the DataRowBuilder to Entity, which holds the
    /// column storage used by every accessor below.
    /// </summary>
    protected InventoryDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// ItemNum, not an Id column, is the only descriptor here with true as its last argument. It is
    /// a non-null long, while InvWebField.ItemNum, which holds an item number, is long?.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(Inventory), "ItemNum", typeof(long), true);
    /// <summary>
    /// The Allow... flags are bool?, so each has a null state besides true and false.
    /// ApplyRestockingFee just below is a plain bool, so check each column's nullability before
    /// writing code against it.
    /// </summary>
    public static readonly EntityColumn AllowNormPoEntityColumn = new EntityColumn(typeof(Inventory), "AllowNormPo", typeof(bool?), false);
    public static readonly EntityColumn AllowSalePoEntityColumn = new EntityColumn(typeof(Inventory), "AllowSalePo", typeof(bool?), false);
    public static readonly EntityColumn AllowSalesEntityColumn = new EntityColumn(typeof(Inventory), "AllowSales", typeof(bool?), false);
    public static readonly EntityColumn AllowSalesOrderEntityColumn = new EntityColumn(typeof(Inventory), "AllowSalesOrder", typeof(bool?), false);
    public static readonly EntityColumn AllowServiceOrderEntityColumn = new EntityColumn(typeof(Inventory), "AllowServiceOrder", typeof(bool?), false);
    public static readonly EntityColumn AllowTransferEntityColumn = new EntityColumn(typeof(Inventory), "AllowTransfer", typeof(bool?), false);
    public static readonly EntityColumn ApplyRestockingFeeEntityColumn = new EntityColumn(typeof(Inventory), "ApplyRestockingFee", typeof(bool), false);
    /// <summary>
    /// Attribute and Attribute2 are separate free strings, and nothing here validates or combines
    /// them.
    /// </summary>
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(Inventory), "Attribute", typeof(string), false);
    public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(Inventory), "Attribute2", typeof(string), false);
    /// <summary>
    /// AvgCost, Cost and LastCost are all decimal? and independent, and no setter in this class
    /// derives one from another or updates them together.
    /// </summary>
    public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(Inventory), "AvgCost", typeof(decimal?), false);
    public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(Inventory), "Brand", typeof(string), false);
    /// <summary>
    /// CategoryCode is a string, while DepartmentCode and SubCategoryId are long?. The matching
    /// names sit in their own string columns, so a code and its name can disagree unless the caller
    /// writes both.
    /// </summary>
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Inventory), "CategoryCode", typeof(string), false);
    public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(Inventory), "CategoryName", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Inventory), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CompanyQty is a non-null decimal, so it always reads as a number, and fractions such as 0.5
    /// are kept.
    /// </summary>
    public static readonly EntityColumn CompanyQtyEntityColumn = new EntityColumn(typeof(Inventory), "CompanyQty", typeof(decimal), false);
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(Inventory), "Cost", typeof(decimal?), false);
    /// <summary>
    /// CreateDate is a non-null DateTime and CreatedBy a non-null long, while ModifyDate is
    /// DateTime?, so only the modify date can be absent.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(Inventory), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Inventory), "CreatedBy", typeof(long), false);
    public static readonly EntityColumn DefaultReturnTypeEntityColumn = new EntityColumn(typeof(Inventory), "DefaultReturnType", typeof(string), false);
    public static readonly EntityColumn DefaultVendorItemNumEntityColumn = new EntityColumn(typeof(Inventory), "DefaultVendorItemNum", typeof(string), false);
    /// <summary>
    /// Dep_Cat_Sub is its own stored string, and nothing here computes it from the department,
    /// category or subcategory columns.
    /// </summary>
    public static readonly EntityColumn Dep_Cat_SubEntityColumn = new EntityColumn(typeof(Inventory), "Dep_Cat_Sub", typeof(string), false);
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Inventory), "DepartmentCode", typeof(long?), false);
    public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(Inventory), "DepartmentName", typeof(string), false);
    /// <summary>
    /// DepartmentName and DeptName are two distinct columns with separate descriptors, so writing
    /// one leaves the other unchanged.
    /// </summary>
    public static readonly EntityColumn DeptNameEntityColumn = new EntityColumn(typeof(Inventory), "DeptName", typeof(string), false);
    /// <summary>
    /// Description through Description4 are four independent string columns, and no setter copies
    /// or trims between them.
    /// </summary>
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Inventory), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(Inventory), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(Inventory), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(Inventory), "Description4", typeof(string), false);
    public static readonly EntityColumn EmpSpiffAmtEntityColumn = new EntityColumn(typeof(Inventory), "EmpSpiffAmt", typeof(decimal?), false);
    /// <summary>
    /// EnforceSN is a plain bool, unlike most of the bool? flags around it, so it always reads true
    /// or false.
    /// </summary>
    public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn(typeof(Inventory), "EnforceSN", typeof(bool), false);
    public static readonly EntityColumn ExtendedSkuEntityColumn = new EntityColumn(typeof(Inventory), "ExtendedSku", typeof(string), false);
    public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(Inventory), "ImageUrl", typeof(string), false);
    /// <summary>
    /// Inventory and InvWebField each have their own Inactive column, and nothing here copies one
    /// into the other.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Inventory), "Inactive", typeof(bool?), false);
    /// <summary>
    /// InitialMarkup and InitialMarkupAmt are non-null decimals, while InitialPrice is decimal? and
    /// InitialPriceLocked is bool?. None of these setters recomputes the others.
    /// </summary>
    public static readonly EntityColumn InitialMarkupEntityColumn = new EntityColumn(typeof(Inventory), "InitialMarkup", typeof(decimal), false);
    public static readonly EntityColumn InitialMarkupAmtEntityColumn = new EntityColumn(typeof(Inventory), "InitialMarkupAmt", typeof(decimal), false);
    public static readonly EntityColumn InitialPriceEntityColumn = new EntityColumn(typeof(Inventory), "InitialPrice", typeof(decimal?), false);
    public static readonly EntityColumn InitialPriceLockedEntityColumn = new EntityColumn(typeof(Inventory), "InitialPriceLocked", typeof(bool?), false);
    /// <summary>
    /// InvWebFieldId is long?, matching the type of InvWebField.Id. Being nullable, unlike on
    /// mappings and price levels, it lets an item have no web field key.
    /// </summary>
    public static readonly EntityColumn InvWebFieldIdEntityColumn = new EntityColumn(typeof(Inventory), "InvWebFieldId", typeof(long?), false);
    /// <summary>
    /// IsARPayment, IsFoodItem and IsNonInventory are plain bools, while IsFlashItem and IsKit
    /// beside them are bool?, so the flags in this group differ in whether null is possible.
    /// </summary>
    public static readonly EntityColumn IsARPaymentEntityColumn = new EntityColumn(typeof(Inventory), "IsARPayment", typeof(bool), false);
    public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(Inventory), "IsFlashItem", typeof(bool?), false);
    public static readonly EntityColumn IsFoodItemEntityColumn = new EntityColumn(typeof(Inventory), "IsFoodItem", typeof(bool), false);
    public static readonly EntityColumn IsKitEntityColumn = new EntityColumn(typeof(Inventory), "IsKit", typeof(bool?), false);
    public static readonly EntityColumn IsNonInventoryEntityColumn = new EntityColumn(typeof(Inventory), "IsNonInventory", typeof(bool), false);
    public static readonly EntityColumn IsPackageEntityColumn = new EntityColumn(typeof(Inventory), "IsPackage", typeof(bool?), false);
    public static readonly EntityColumn IsStyleMainItemEntityColumn = new EntityColumn(typeof(Inventory), "IsStyleMainItem", typeof(bool?), false);
    public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(Inventory), "IsTaxable", typeof(bool?), false);
    /// <summary>
    /// IsUOMSubItem is a plain bool, and UseUnitOfMeasure and UseUOMPrompt are plain bools too, so
    /// none of the unit-of-measure switches can be null.
    /// </summary>
    public static readonly EntityColumn IsUOMSubItemEntityColumn = new EntityColumn(typeof(Inventory), "IsUOMSubItem", typeof(bool), false);
    /// <summary>
    /// IsWebItem is bool? while IsWebOnly is a plain bool, so the two web flags have different
    /// empty states.
    /// </summary>
    public static readonly EntityColumn IsWebItemEntityColumn = new EntityColumn(typeof(Inventory), "IsWebItem", typeof(bool?), false);
    public static readonly EntityColumn IsWebOnlyEntityColumn = new EntityColumn(typeof(Inventory), "IsWebOnly", typeof(bool), false);
    public static readonly EntityColumn ItemDimensionsEntityColumn = new EntityColumn(typeof(Inventory), "ItemDimensions", typeof(string), false);
    /// <summary>
    /// ItemWeight is decimal? while ItemDimensions is a free string, so only the weight can be used
    /// in arithmetic without parsing.
    /// </summary>
    public static readonly EntityColumn ItemWeightEntityColumn = new EntityColumn(typeof(Inventory), "ItemWeight", typeof(decimal?), false);
    public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(Inventory), "LastCost", typeof(decimal?), false);
    /// <summary>
    /// LastRcvd is a non-null DateTime but LastSold is DateTime?, so only LastSold can report that
    /// no date has been stored.
    /// </summary>
    public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(Inventory), "LastRcvd", typeof(DateTime), false);
    public static readonly EntityColumn LastSoldEntityColumn = new EntityColumn(typeof(Inventory), "LastSold", typeof(DateTime?), false);
    /// <summary>
    /// Mappings is a single string column on the item and is separate from the InvWebMapping rows
    /// reached through InvWebField; nothing here keeps the two in step.
    /// </summary>
    public static readonly EntityColumn MappingsEntityColumn = new EntityColumn(typeof(Inventory), "Mappings", typeof(string), false);
    /// <summary>
    /// MarginAmt is a non-null decimal, while MarkupCost and MarkupCostPerc are decimal?, and none
    /// is computed from cost or price in this class.
    /// </summary>
    public static readonly EntityColumn MarginAmtEntityColumn = new EntityColumn(typeof(Inventory), "MarginAmt", typeof(decimal), false);
    public static readonly EntityColumn MarkupCostEntityColumn = new EntityColumn(typeof(Inventory), "MarkupCost", typeof(decimal?), false);
    public static readonly EntityColumn MarkupCostPercEntityColumn = new EntityColumn(typeof(Inventory), "MarkupCostPerc", typeof(decimal?), false);
    /// <summary>
    /// Max and Min are non-null ints, and no check here keeps Min at or below Max, so a row with
    /// Min 10 and Max 5 is stored as given.
    /// </summary>
    public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(Inventory), "Max", typeof(int), false);
    public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(Inventory), "MfgPartNum", typeof(string), false);
    public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(Inventory), "Min", typeof(int), false);
    /// <summary>
    /// MinPrice is decimal?, and no setter compares Price against it.
    /// </summary>
    public static readonly EntityColumn MinPriceEntityColumn = new EntityColumn(typeof(Inventory), "MinPrice", typeof(decimal?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Inventory), "ModifyDate", typeof(DateTime?), false);
    /// <summary>
    /// MSRP and Msrp differ only in case yet are separate columns, one decimal and one decimal?. C#
    /// tells the properties apart by case, so picking the wrong one reads or writes a different
    /// stored value.
    /// </summary>
    public static readonly EntityColumn MSRPEntityColumn = new EntityColumn(typeof(Inventory), "MSRP", typeof(decimal), false);
    public static readonly EntityColumn MsrpEntityColumn = new EntityColumn(typeof(Inventory), "Msrp", typeof(decimal?), false);
    public static readonly EntityColumn NondiscountEntityColumn = new EntityColumn(typeof(Inventory), "Nondiscount", typeof(bool?), false);
    public static readonly EntityColumn NonReturnableEntityColumn = new EntityColumn(typeof(Inventory), "NonReturnable", typeof(bool?), false);
    public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(Inventory), "Notes", typeof(string), false);
    public static readonly EntityColumn NotesInternalEntityColumn = new EntityColumn(typeof(Inventory), "NotesInternal", typeof(string), false);
    /// <summary>
    /// OnHandDest, OnHandTemp and OnOrderTemp2 are all decimal? and independent of CompanyQty, and
    /// nothing here totals them.
    /// </summary>
    public static readonly EntityColumn OnHandDestEntityColumn = new EntityColumn(typeof(Inventory), "OnHandDest", typeof(decimal?), false);
    public static readonly EntityColumn OnHandTempEntityColumn = new EntityColumn(typeof(Inventory), "OnHandTemp", typeof(decimal?), false);
    public static readonly EntityColumn OnOrderTemp2EntityColumn = new EntityColumn(typeof(Inventory), "OnOrderTemp2", typeof(decimal?), false);
    /// <summary>
    /// orderQty keeps its lower-case first letter in both the property and the column name string,
    /// and callers must use it as written.
    /// </summary>
    public static readonly EntityColumn orderQtyEntityColumn = new EntityColumn(typeof(Inventory), "orderQty", typeof(decimal?), false);
    /// <summary>
    /// PMargin runs from 0 to 5 (six columns) while PriceLevel runs from 1 to 5 (five columns), so
    /// the two sets do not pair one to one by number. PMarginAsMarkup is a single plain bool for
    /// the whole row.
    /// </summary>
    public static readonly EntityColumn PMargin0EntityColumn = new EntityColumn(typeof(Inventory), "PMargin0", typeof(decimal?), false);
    public static readonly EntityColumn PMargin1EntityColumn = new EntityColumn(typeof(Inventory), "PMargin1", typeof(decimal?), false);
    public static readonly EntityColumn PMargin2EntityColumn = new EntityColumn(typeof(Inventory), "PMargin2", typeof(decimal?), false);
    public static readonly EntityColumn PMargin3EntityColumn = new EntityColumn(typeof(Inventory), "PMargin3", typeof(decimal?), false);
    public static readonly EntityColumn PMargin4EntityColumn = new EntityColumn(typeof(Inventory), "PMargin4", typeof(decimal?), false);
    public static readonly EntityColumn PMargin5EntityColumn = new EntityColumn(typeof(Inventory), "PMargin5", typeof(decimal?), false);
    public static readonly EntityColumn PMarginAsMarkupEntityColumn = new EntityColumn(typeof(Inventory), "PMarginAsMarkup", typeof(bool), false);
    /// <summary>
    /// Price is separate from InitialPrice and PriceLevel1 to PriceLevel5, all decimal?, and
    /// writing one leaves the others unchanged.
    /// </summary>
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(Inventory), "Price", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel1EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel1", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel2EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel2", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel3EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel3", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel4EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel4", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel5EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel5", typeof(decimal?), false);
    /// <summary>
    /// PromoEligibleAfter is DateTime?, so null is a possible state and must be handled before any
    /// date comparison.
    /// </summary>
    public static readonly EntityColumn PromoEligibleAfterEntityColumn = new EntityColumn(typeof(Inventory), "PromoEligibleAfter", typeof(DateTime?), false);
    /// <summary>
    /// SellByWeight is declared as a non-null decimal, so it is read and compared as a number, not
    /// as a bool.
    /// </summary>
    public static readonly EntityColumn SellByWeightEntityColumn = new EntityColumn(typeof(Inventory), "SellByWeight", typeof(decimal), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(Inventory), "Size", typeof(string), false);
    /// <summary>
    /// Sku, ExtendedSku, SkuDescSizeAttr and MfgPartNum are independent strings. SkuDescSizeAttr is
    /// stored, not built here from Sku, Description, Size or Attribute.
    /// </summary>
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(Inventory), "Sku", typeof(string), false);
    public static readonly EntityColumn SkuDescSizeAttrEntityColumn = new EntityColumn(typeof(Inventory), "SkuDescSizeAttr", typeof(string), false);
    /// <summary>
    /// Status is a free string with no set of allowed values enforced in this class.
    /// </summary>
    public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(Inventory), "Status", typeof(string), false);
    public static readonly EntityColumn StyleDescriptionEntityColumn = new EntityColumn(typeof(Inventory), "StyleDescription", typeof(string), false);
    /// <summary>
    /// StyleParentItemNum is long? while UOMParentItemNum is a non-null long, so only the style
    /// parent number can be null.
    /// </summary>
    public static readonly EntityColumn StyleParentItemNumEntityColumn = new EntityColumn(typeof(Inventory), "StyleParentItemNum", typeof(long?), false);
    public static readonly EntityColumn SubCategoryIdEntityColumn = new EntityColumn(typeof(Inventory), "SubCategoryId", typeof(long?), false);
    public static readonly EntityColumn SubCategoryNameEntityColumn = new EntityColumn(typeof(Inventory), "SubCategoryName", typeof(string), false);
    /// <summary>
    /// TempQty is decimal? here but a non-null decimal on InvWebField.
    /// </summary>
    public static readonly EntityColumn TempQtyEntityColumn = new EntityColumn(typeof(Inventory), "TempQty", typeof(decimal?), false);
    /// <summary>
    /// Udf1 through Udf5 are five plain string columns with no typing or checks here.
    /// </summary>
    public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(Inventory), "Udf1", typeof(string), false);
    public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(Inventory), "Udf2", typeof(string), false);
    public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(Inventory), "Udf3", typeof(string), false);
    public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(Inventory), "Udf4", typeof(string), false);
    public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(Inventory), "Udf5", typeof(string), false);
    public static readonly EntityColumn UOMParentItemNumEntityColumn = new EntityColumn(typeof(Inventory), "UOMParentItemNum", typeof(long), false);
    /// <summary>
    /// UOMQtyMultiplyer is decimal?, so lifted arithmetic applies: 4 * UOMQtyMultiplyer gives null
    /// when the column is null, not 4 or 0.
    /// </summary>
    public static readonly EntityColumn UOMQtyMultiplyerEntityColumn = new EntityColumn(typeof(Inventory), "UOMQtyMultiplyer", typeof(decimal?), false);
    public static readonly EntityColumn UseUnitOfMeasureEntityColumn = new EntityColumn(typeof(Inventory), "UseUnitOfMeasure", typeof(bool), false);
    public static readonly EntityColumn UseUOMPromptEntityColumn = new EntityColumn(typeof(Inventory), "UseUOMPrompt", typeof(bool), false);
    /// <summary>
    /// The vendor columns (VendorAbvName, VendorCode, VendorItemNum, VendorName and
    /// DefaultVendorItemNum) are stored strings, separate from the Vendor parent objects at the end
    /// of the class.
    /// </summary>
    public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(Inventory), "VendorAbvName", typeof(string), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(Inventory), "VendorCode", typeof(string), false);
    public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(Inventory), "VendorItemNum", typeof(string), false);
    public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(Inventory), "VendorName", typeof(string), false);

    /// <summary>
    /// Like every property here, ItemNum is virtual and only reads or writes its own column, so
    /// overriding it in a subclass changes behaviour without changing storage.
    /// </summary>
    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      // Reassigning the key column goes through SetColumnValue like any other, and nothing in this
      // class blocks it.
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual bool? AllowNormPo
    {
      get { return GetColumnValue<bool?>(AllowNormPoEntityColumn); }
      set { SetColumnValue(AllowNormPoEntityColumn, value); }
    }

    public virtual bool? AllowSalePo
    {
      get { return GetColumnValue<bool?>(AllowSalePoEntityColumn); }
      set { SetColumnValue(AllowSalePoEntityColumn, value); }
    }

    public virtual bool? AllowSales
    {
      get { return GetColumnValue<bool?>(AllowSalesEntityColumn); }
      set { SetColumnValue(AllowSalesEntityColumn, value); }
    }

    public virtual bool? AllowSalesOrder
    {
      get { return GetColumnValue<bool?>(AllowSalesOrderEntityColumn); }
      set { SetColumnValue(AllowSalesOrderEntityColumn, value); }
    }

    public virtual bool? AllowServiceOrder
    {
      get { return GetColumnValue<bool?>(AllowServiceOrderEntityColumn); }
      set { SetColumnValue(AllowServiceOrderEntityColumn, value); }
    }

    public virtual bool? AllowTransfer
    {
      get { return GetColumnValue<bool?>(AllowTransferEntityColumn); }
      set { SetColumnValue(AllowTransferEntityColumn, value); }
    }

    /// <summary>
    /// A plain bool, so a row with no stored preference still reads as false or true, never null.
    /// </summary>
    public virtual bool ApplyRestockingFee
    {
      get { return GetColumnValue<bool>(ApplyRestockingFeeEntityColumn); }
      set { SetColumnValue(ApplyRestockingFeeEntityColumn, value); }
    }

    public virtual string Attribute
    {
      get { return GetColumnValue<string>(AttributeEntityColumn); }
      set { SetColumnValue(AttributeEntityColumn, value); }
    }

    public virtual string Attribute2
    {
      get { return GetColumnValue<string>(Attribute2EntityColumn); }
      set { SetColumnValue(Attribute2EntityColumn, value); }
    }

    public virtual decimal? AvgCost
    {
      get { return GetColumnValue<decimal?>(AvgCostEntityColumn); }
      set { SetColumnValue(AvgCostEntityColumn, value); }
    }

    public virtual string Brand
    {
      get { return GetColumnValue<string>(BrandEntityColumn); }
      set { SetColumnValue(BrandEntityColumn, value); }
    }

    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    public virtual string CategoryName
    {
      get { return GetColumnValue<string>(CategoryNameEntityColumn); }
      set { SetColumnValue(CategoryNameEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual decimal CompanyQty
    {
      get { return GetColumnValue<decimal>(CompanyQtyEntityColumn); }
      set { SetColumnValue(CompanyQtyEntityColumn, value); }
    }

    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual long CreatedBy
    {
      get { return GetColumnValue<long>(CreatedByEntityColumn); }
      set { SetColumnValue(CreatedByEntityColumn, value); }
    }

    public virtual string DefaultReturnType
    {
      get { return GetColumnValue<string>(DefaultReturnTypeEntityColumn); }
      set { SetColumnValue(DefaultReturnTypeEntityColumn, value); }
    }

    public virtual string DefaultVendorItemNum
    {
      get { return GetColumnValue<string>(DefaultVendorItemNumEntityColumn); }
      set { SetColumnValue(DefaultVendorItemNumEntityColumn, value); }
    }

    public virtual string Dep_Cat_Sub
    {
      get { return GetColumnValue<string>(Dep_Cat_SubEntityColumn); }
      set { SetColumnValue(Dep_Cat_SubEntityColumn, value); }
    }

    public virtual long? DepartmentCode
    {
      get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); }
      set { SetColumnValue(DepartmentCodeEntityColumn, value); }
    }

    public virtual string DepartmentName
    {
      get { return GetColumnValue<string>(DepartmentNameEntityColumn); }
      set { SetColumnValue(DepartmentNameEntityColumn, value); }
    }

    public virtual string DeptName
    {
      get { return GetColumnValue<string>(DeptNameEntityColumn); }
      set { SetColumnValue(DeptNameEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual string Description2
    {
      get { return GetColumnValue<string>(Description2EntityColumn); }
      set { SetColumnValue(Description2EntityColumn, value); }
    }

    public virtual string Description3
    {
      get { return GetColumnValue<string>(Description3EntityColumn); }
      set { SetColumnValue(Description3EntityColumn, value); }
    }

    public virtual string Description4
    {
      get { return GetColumnValue<string>(Description4EntityColumn); }
      set { SetColumnValue(Description4EntityColumn, value); }
    }

    public virtual decimal? EmpSpiffAmt
    {
      get { return GetColumnValue<decimal?>(EmpSpiffAmtEntityColumn); }
      set { SetColumnValue(EmpSpiffAmtEntityColumn, value); }
    }

    public virtual bool EnforceSN
    {
      get { return GetColumnValue<bool>(EnforceSNEntityColumn); }
      set { SetColumnValue(EnforceSNEntityColumn, value); }
    }

    public virtual string ExtendedSku
    {
      get { return GetColumnValue<string>(ExtendedSkuEntityColumn); }
      set { SetColumnValue(ExtendedSkuEntityColumn, value); }
    }

    public virtual string ImageUrl
    {
      get { return GetColumnValue<string>(ImageUrlEntityColumn); }
      set { SetColumnValue(ImageUrlEntityColumn, value); }
    }

    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual decimal InitialMarkup
    {
      get { return GetColumnValue<decimal>(InitialMarkupEntityColumn); }
      set { SetColumnValue(InitialMarkupEntityColumn, value); }
    }

    public virtual decimal InitialMarkupAmt
    {
      get { return GetColumnValue<decimal>(InitialMarkupAmtEntityColumn); }
      set { SetColumnValue(InitialMarkupAmtEntityColumn, value); }
    }

    public virtual decimal? InitialPrice
    {
      get { return GetColumnValue<decimal?>(InitialPriceEntityColumn); }
      set { SetColumnValue(InitialPriceEntityColumn, value); }
    }

    public virtual bool? InitialPriceLocked
    {
      get { return GetColumnValue<bool?>(InitialPriceLockedEntityColumn); }
      set { SetColumnValue(InitialPriceLockedEntityColumn, value); }
    }

    /// <summary>
    /// Can be written directly, or through the InvWebField setter below, which fills this row's key
    /// columns from the parent object.
    /// </summary>
    public virtual long? InvWebFieldId
    {
      get { return GetColumnValue<long?>(InvWebFieldIdEntityColumn); }
      set { SetColumnValue(InvWebFieldIdEntityColumn, value); }
    }

    public virtual bool IsARPayment
    {
      get { return GetColumnValue<bool>(IsARPaymentEntityColumn); }
      set { SetColumnValue(IsARPaymentEntityColumn, value); }
    }

    public virtual bool? IsFlashItem
    {
      get { return GetColumnValue<bool?>(IsFlashItemEntityColumn); }
      set { SetColumnValue(IsFlashItemEntityColumn, value); }
    }

    public virtual bool IsFoodItem
    {
      get { return GetColumnValue<bool>(IsFoodItemEntityColumn); }
      set { SetColumnValue(IsFoodItemEntityColumn, value); }
    }

    public virtual bool? IsKit
    {
      get { return GetColumnValue<bool?>(IsKitEntityColumn); }
      set { SetColumnValue(IsKitEntityColumn, value); }
    }

    public virtual bool IsNonInventory
    {
      get { return GetColumnValue<bool>(IsNonInventoryEntityColumn); }
      set { SetColumnValue(IsNonInventoryEntityColumn, value); }
    }

    public virtual bool? IsPackage
    {
      get { return GetColumnValue<bool?>(IsPackageEntityColumn); }
      set { SetColumnValue(IsPackageEntityColumn, value); }
    }

    public virtual bool? IsStyleMainItem
    {
      get { return GetColumnValue<bool?>(IsStyleMainItemEntityColumn); }
      set { SetColumnValue(IsStyleMainItemEntityColumn, value); }
    }

    public virtual bool? IsTaxable
    {
      get { return GetColumnValue<bool?>(IsTaxableEntityColumn); }
      set { SetColumnValue(IsTaxableEntityColumn, value); }
    }

    public virtual bool IsUOMSubItem
    {
      get { return GetColumnValue<bool>(IsUOMSubItemEntityColumn); }
      set { SetColumnValue(IsUOMSubItemEntityColumn, value); }
    }

    public virtual bool? IsWebItem
    {
      get { return GetColumnValue<bool?>(IsWebItemEntityColumn); }
      set { SetColumnValue(IsWebItemEntityColumn, value); }
    }

    public virtual bool IsWebOnly
    {
      get { return GetColumnValue<bool>(IsWebOnlyEntityColumn); }
      set { SetColumnValue(IsWebOnlyEntityColumn, value); }
    }

    public virtual string ItemDimensions
    {
      get { return GetColumnValue<string>(ItemDimensionsEntityColumn); }
      set { SetColumnValue(ItemDimensionsEntityColumn, value); }
    }

    public virtual decimal? ItemWeight
    {
      get { return GetColumnValue<decimal?>(ItemWeightEntityColumn); }
      set { SetColumnValue(ItemWeightEntityColumn, value); }
    }

    public virtual decimal? LastCost
    {
      get { return GetColumnValue<decimal?>(LastCostEntityColumn); }
      set { SetColumnValue(LastCostEntityColumn, value); }
    }

    public virtual DateTime LastRcvd
    {
      get { return GetColumnValue<DateTime>(LastRcvdEntityColumn); }
      set { SetColumnValue(LastRcvdEntityColumn, value); }
    }

    public virtual DateTime? LastSold
    {
      get { return GetColumnValue<DateTime?>(LastSoldEntityColumn); }
      set { SetColumnValue(LastSoldEntityColumn, value); }
    }

    public virtual string Mappings
    {
      get { return GetColumnValue<string>(MappingsEntityColumn); }
      set { SetColumnValue(MappingsEntityColumn, value); }
    }

    /// <summary>
    /// Always a number, since the type is non-null decimal, even for an item with no Cost or Price
    /// stored.
    /// </summary>
    public virtual decimal MarginAmt
    {
      get { return GetColumnValue<decimal>(MarginAmtEntityColumn); }
      set { SetColumnValue(MarginAmtEntityColumn, value); }
    }

    public virtual decimal? MarkupCost
    {
      get { return GetColumnValue<decimal?>(MarkupCostEntityColumn); }
      set { SetColumnValue(MarkupCostEntityColumn, value); }
    }

    public virtual decimal? MarkupCostPerc
    {
      get { return GetColumnValue<decimal?>(MarkupCostPercEntityColumn); }
      set { SetColumnValue(MarkupCostPercEntityColumn, value); }
    }

    public virtual int Max
    {
      get { return GetColumnValue<int>(MaxEntityColumn); }
      set { SetColumnValue(MaxEntityColumn, value); }
    }

    public virtual string MfgPartNum
    {
      get { return GetColumnValue<string>(MfgPartNumEntityColumn); }
      set { SetColumnValue(MfgPartNumEntityColumn, value); }
    }

    public virtual int Min
    {
      get { return GetColumnValue<int>(MinEntityColumn); }
      set { SetColumnValue(MinEntityColumn, value); }
    }

    public virtual decimal? MinPrice
    {
      get { return GetColumnValue<decimal?>(MinPriceEntityColumn); }
      set { SetColumnValue(MinPriceEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// The non-null decimal MSRP; reading it never needs a null check, unlike Msrp just below.
    /// </summary>
    public virtual decimal MSRP
    {
      get { return GetColumnValue<decimal>(MSRPEntityColumn); }
      set { SetColumnValue(MSRPEntityColumn, value); }
    }

    /// <summary>
    /// The decimal? Msrp; reading it may give null, and it is stored apart from MSRP.
    /// </summary>
    public virtual decimal? Msrp
    {
      get { return GetColumnValue<decimal?>(MsrpEntityColumn); }
      set { SetColumnValue(MsrpEntityColumn, value); }
    }

    public virtual bool? Nondiscount
    {
      get { return GetColumnValue<bool?>(NondiscountEntityColumn); }
      set { SetColumnValue(NondiscountEntityColumn, value); }
    }

    public virtual bool? NonReturnable
    {
      get { return GetColumnValue<bool?>(NonReturnableEntityColumn); }
      set { SetColumnValue(NonReturnableEntityColumn, value); }
    }

    public virtual string Notes
    {
      get { return GetColumnValue<string>(NotesEntityColumn); }
      set { SetColumnValue(NotesEntityColumn, value); }
    }

    public virtual string NotesInternal
    {
      get { return GetColumnValue<string>(NotesInternalEntityColumn); }
      set { SetColumnValue(NotesInternalEntityColumn, value); }
    }

    public virtual decimal? OnHandDest
    {
      get { return GetColumnValue<decimal?>(OnHandDestEntityColumn); }
      set { SetColumnValue(OnHandDestEntityColumn, value); }
    }

    public virtual decimal? OnHandTemp
    {
      get { return GetColumnValue<decimal?>(OnHandTempEntityColumn); }
      set { SetColumnValue(OnHandTempEntityColumn, value); }
    }

    public virtual decimal? OnOrderTemp2
    {
      get { return GetColumnValue<decimal?>(OnOrderTemp2EntityColumn); }
      set { SetColumnValue(OnOrderTemp2EntityColumn, value); }
    }

    /// <summary>
    /// Reads the lower-case orderQty column; the getter's decimal? type argument matches its
    /// descriptor.
    /// </summary>
    public virtual decimal? orderQty
    {
      get { return GetColumnValue<decimal?>(orderQtyEntityColumn); }
      set { SetColumnValue(orderQtyEntityColumn, value); }
    }

    public virtual decimal? PMargin0
    {
      get { return GetColumnValue<decimal?>(PMargin0EntityColumn); }
      set { SetColumnValue(PMargin0EntityColumn, value); }
    }

    public virtual decimal? PMargin1
    {
      get { return GetColumnValue<decimal?>(PMargin1EntityColumn); }
      set { SetColumnValue(PMargin1EntityColumn, value); }
    }

    public virtual decimal? PMargin2
    {
      get { return GetColumnValue<decimal?>(PMargin2EntityColumn); }
      set { SetColumnValue(PMargin2EntityColumn, value); }
    }

    public virtual decimal? PMargin3
    {
      get { return GetColumnValue<decimal?>(PMargin3EntityColumn); }
      set { SetColumnValue(PMargin3EntityColumn, value); }
    }

    public virtual decimal? PMargin4
    {
      get { return GetColumnValue<decimal?>(PMargin4EntityColumn); }
      set { SetColumnValue(PMargin4EntityColumn, value); }
    }

    public virtual decimal? PMargin5
    {
      get { return GetColumnValue<decimal?>(PMargin5EntityColumn); }
      set { SetColumnValue(PMargin5EntityColumn, value); }
    }

    /// <summary>
    /// One switch for the whole row, not one per PMargin column.
    /// </summary>
    public virtual bool PMarginAsMarkup
    {
      get { return GetColumnValue<bool>(PMarginAsMarkupEntityColumn); }
      set { SetColumnValue(PMarginAsMarkupEntityColumn, value); }
    }

    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual decimal? PriceLevel1
    {
      get { return GetColumnValue<decimal?>(PriceLevel1EntityColumn); }
      set { SetColumnValue(PriceLevel1EntityColumn, value); }
    }

    public virtual decimal? PriceLevel2
    {
      get { return GetColumnValue<decimal?>(PriceLevel2EntityColumn); }
      set { SetColumnValue(PriceLevel2EntityColumn, value); }
    }

    public virtual decimal? PriceLevel3
    {
      get { return GetColumnValue<decimal?>(PriceLevel3EntityColumn); }
      set { SetColumnValue(PriceLevel3EntityColumn, value); }
    }

    public virtual decimal? PriceLevel4
    {
      get { return GetColumnValue<decimal?>(PriceLevel4EntityColumn); }
      set { SetColumnValue(PriceLevel4EntityColumn, value); }
    }

    public virtual decimal? PriceLevel5
    {
      get { return GetColumnValue<decimal?>(PriceLevel5EntityColumn); }
      set { SetColumnValue(PriceLevel5EntityColumn, value); }
    }

    public virtual DateTime? PromoEligibleAfter
    {
      get { return GetColumnValue<DateTime?>(PromoEligibleAfterEntityColumn); }
      set { SetColumnValue(PromoEligibleAfterEntityColumn, value); }
    }

    /// <summary>
    /// Read as decimal to match its descriptor; testing it as a flag means comparing it with a
    /// number such as 0.
    /// </summary>
    public virtual decimal SellByWeight
    {
      get { return GetColumnValue<decimal>(SellByWeightEntityColumn); }
      set { SetColumnValue(SellByWeightEntityColumn, value); }
    }

    public virtual string Size
    {
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    public virtual string Sku
    {
      get { return GetColumnValue<string>(SkuEntityColumn); }
      set { SetColumnValue(SkuEntityColumn, value); }
    }

    public virtual string SkuDescSizeAttr
    {
      get { return GetColumnValue<string>(SkuDescSizeAttrEntityColumn); }
      set { SetColumnValue(SkuDescSizeAttrEntityColumn, value); }
    }

    public virtual string Status
    {
      get { return GetColumnValue<string>(StatusEntityColumn); }
      set { SetColumnValue(StatusEntityColumn, value); }
    }

    public virtual string StyleDescription
    {
      get { return GetColumnValue<string>(StyleDescriptionEntityColumn); }
      set { SetColumnValue(StyleDescriptionEntityColumn, value); }
    }

    public virtual long? StyleParentItemNum
    {
      get { return GetColumnValue<long?>(StyleParentItemNumEntityColumn); }
      set { SetColumnValue(StyleParentItemNumEntityColumn, value); }
    }

    public virtual long? SubCategoryId
    {
      get { return GetColumnValue<long?>(SubCategoryIdEntityColumn); }
      set { SetColumnValue(SubCategoryIdEntityColumn, value); }
    }

    public virtual string SubCategoryName
    {
      get { return GetColumnValue<string>(SubCategoryNameEntityColumn); }
      set { SetColumnValue(SubCategoryNameEntityColumn, value); }
    }

    public virtual decimal? TempQty
    {
      get { return GetColumnValue<decimal?>(TempQtyEntityColumn); }
      set { SetColumnValue(TempQtyEntityColumn, value); }
    }

    public virtual string Udf1
    {
      get { return GetColumnValue<string>(Udf1EntityColumn); }
      set { SetColumnValue(Udf1EntityColumn, value); }
    }

    public virtual string Udf2
    {
      get { return GetColumnValue<string>(Udf2EntityColumn); }
      set { SetColumnValue(Udf2EntityColumn, value); }
    }

    public virtual string Udf3
    {
      get { return GetColumnValue<string>(Udf3EntityColumn); }
      set { SetColumnValue(Udf3EntityColumn, value); }
    }

    public virtual string Udf4
    {
      get { return GetColumnValue<string>(Udf4EntityColumn); }
      set { SetColumnValue(Udf4EntityColumn, value); }
    }

    public virtual string Udf5
    {
      get { return GetColumnValue<string>(Udf5EntityColumn); }
      set { SetColumnValue(Udf5EntityColumn, value); }
    }

    public virtual long UOMParentItemNum
    {
      get { return GetColumnValue<long>(UOMParentItemNumEntityColumn); }
      set { SetColumnValue(UOMParentItemNumEntityColumn, value); }
    }

    /// <summary>
    /// Returns null rather than a default when nothing is stored, so any multiply that uses it must
    /// pick a fallback such as 1 first.
    /// </summary>
    public virtual decimal? UOMQtyMultiplyer
    {
      get { return GetColumnValue<decimal?>(UOMQtyMultiplyerEntityColumn); }
      set { SetColumnValue(UOMQtyMultiplyerEntityColumn, value); }
    }

    public virtual bool UseUnitOfMeasure
    {
      get { return GetColumnValue<bool>(UseUnitOfMeasureEntityColumn); }
      set { SetColumnValue(UseUnitOfMeasureEntityColumn, value); }
    }

    public virtual bool UseUOMPrompt
    {
      get { return GetColumnValue<bool>(UseUOMPromptEntityColumn); }
      set { SetColumnValue(UseUOMPromptEntityColumn, value); }
    }

    public virtual string VendorAbvName
    {
      get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
      set { SetColumnValue(VendorAbvNameEntityColumn, value); }
    }

    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    public virtual string VendorItemNum
    {
      get { return GetColumnValue<string>(VendorItemNumEntityColumn); }
      set { SetColumnValue(VendorItemNumEntityColumn, value); }
    }

    public virtual string VendorName
    {
      get { return GetColumnValue<string>(VendorNameEntityColumn); }
      set { SetColumnValue(VendorNameEntityColumn, value); }
    }

    /// <summary>
    /// Barcodeses is the property name as written, and it returns the Barcodes children of this
    /// item through the Inventory_Barcodes relation.
    /// </summary>
    public RelatedEntityList<Barcodes> Barcodeses
    {
      get { return GetChildren<Barcodes>(EntityRelations.Inventory_Barcodes); }
    }

    /// <summary>
    /// The parent lookups Categories, CompanyInfo, Departments, SubCategory and Vendor have no
    /// setter, so they change only when the row's own columns are written. The property Categories
    /// shares its name with its type.
    /// </summary>
    public Categories Categories
    {
      get { return GetParent<Categories>(EntityRelations.Categories_Inventory); }
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Inventory); }
    }

    public Departments Departments
    {
      get { return GetParent<Departments>(EntityRelations.Departments_Inventory); }
    }

    /// <summary>
    /// Read-only child list, fetched anew through GetChildren on each get.
    /// </summary>
    public RelatedEntityList<InvStoreQuantity> InvStoreQuantities
    {
      get { return GetChildren<InvStoreQuantity>(EntityRelations.Inventory_InvStoreQuantity); }
    }

    /// <summary>
    /// Read-only child list through the Inventory_InvVend relation.
    /// </summary>
    public RelatedEntityList<InvVend> InvVends
    {
      get { return GetChildren<InvVend>(EntityRelations.Inventory_InvVend); }
    }

    /// <summary>
    /// The only parent property with a setter.
    /// </summary>
    public InvWebField InvWebField
    {
      get { return GetParent<InvWebField>(EntityRelations.InvWebField_Inventory); }
      // The setter does not store the object. It hands the relation, the new parent and this row's
      // SetColumnValue to EntityParents.CopyKeys, so the parent's key values are written into this
      // row's own columns.
      set { EntityParents.CopyKeys(EntityRelations.InvWebField_Inventory, value, SetColumnValue); }
    }

    /// <summary>
    /// Inventory_Inventory_2 relates Inventory to itself, so this returns other Inventory rows as
    /// children of this one.
    /// </summary>
    public RelatedEntityList<Inventory> Inventories_2
    {
      get { return GetChildren<Inventory>(EntityRelations.Inventory_Inventory_2); }
    }

    /// <summary>
    /// A parent of the same type through the separate Inventory_Inventory relation. It has no
    /// setter, so it changes only through the row's columns.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_Inventory); }
    }

    public SubCategory SubCategory
    {
      get { return GetParent<SubCategory>(EntityRelations.SubCategory_Inventory); }
    }

    /// <summary>
    /// Reads the Vendor_Inventory relation.
    /// </summary>
    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_Inventory); }
    }

    /// <summary>
    /// Uses the same Vendor_Inventory relation as Vendor, so both properties return the same
    /// parent.
    /// </summary>
    public Vendor VendorInfo
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_Inventory); }
    }
  }
}

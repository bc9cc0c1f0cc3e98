// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class _viewReceiptsViewDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected, so only a subclass can build rows of this abstract partial
    /// type. The DataRowBuilder is passed to the Entity base, which owns the values behind all the
    /// properties below.
    /// </summary>
    protected _viewReceiptsViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// These fifty-two static descriptors are keyed to _viewReceiptsView and shared by every row.
    /// Unlike the other views, Id here is declared as long, and it is still the only column passing
    /// true as the trailing flag.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Id", typeof(long), true);
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Attribute", typeof(string), false);
    public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Attribute2", typeof(string), false);
    /// <summary>
    /// AvgCost and Cost are decimal? here, although _viewInventory declares them as plain decimal.
    /// Copying a value from this view into inventory-typed code needs .Value or
    /// GetValueOrDefault(), and the latter turns a null into 0.
    /// </summary>
    public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "AvgCost", typeof(decimal?), false);
    public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Barcode", typeof(string), false);
    public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Brand", typeof(string), false);
    public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Category", typeof(string), false);
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "CategoryCode", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Cost", typeof(decimal?), false);
    /// <summary>
    /// CreatedBy is a non-nullable long, while EmployeeId is long?. CreatedBy always returns a
    /// number, but EmployeeId may be null.
    /// </summary>
    public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "CreatedBy", typeof(long), false);
    public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "CustomerName", typeof(string), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Department", typeof(string), false);
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "DepartmentCode", typeof(long?), false);
    /// <summary>
    /// This view has no plain Description column, only Description2 to Description4 alongside
    /// InvDesc and RecDesc. Code written against the Description property of the other views has no
    /// same-named counterpart here.
    /// </summary>
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Description4", typeof(string), false);
    /// <summary>
    /// DiscPerc is a non-nullable decimal, so it always returns a value, whereas the price and tax
    /// columns around it are nullable.
    /// </summary>
    public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "DiscPerc", typeof(decimal), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "EmployeeId", typeof(long?), false);
    public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "ExtPrice", typeof(decimal?), false);
    /// <summary>
    /// ExtPriceAdj is a separate decimal? column next to ExtPrice. This type does not derive one
    /// from the other; each property reads only its own column.
    /// </summary>
    public static readonly EntityColumn ExtPriceAdjEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "ExtPriceAdj", typeof(decimal?), false);
    public static readonly EntityColumn InvDescEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "InvDesc", typeof(string), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// IsFlashItem is a plain bool, so the property can only return true or false.
    /// </summary>
    public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "IsFlashItem", typeof(bool), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "ItemNum", typeof(long), false);
    /// <summary>
    /// LastRcvd and LastSold are stored as strings, not dates. Date arithmetic needs a parse first,
    /// and sorting them as text compares character by character, so "10" sorts before "9".
    /// </summary>
    public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "LastRcvd", typeof(string), false);
    public static readonly EntityColumn LastSoldEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "LastSold", typeof(string), false);
    /// <summary>
    /// LocationId and StoreNum are strings, unlike the numeric code columns, so matching them
    /// against numbers elsewhere needs an explicit conversion.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "LocationId", typeof(string), false);
    public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "MfgPartNum", typeof(string), false);
    public static readonly EntityColumn OrigPriceEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "OrigPrice", typeof(decimal?), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Price", typeof(decimal?), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Quantity", typeof(decimal?), false);
    public static readonly EntityColumn RecCostEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "RecCost", typeof(decimal?), false);
    public static readonly EntityColumn RecDescEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "RecDesc", typeof(string), false);
    public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "ReceiptDateTime", typeof(DateTime?), false);
    /// <summary>
    /// ReceiptNum is a long and RecNumFull is a separate string column. Neither property builds one
    /// from the other; each reads its own column.
    /// </summary>
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "ReceiptNum", typeof(long), false);
    /// <summary>
    /// ReceiptType is a raw long with no mapping to named values in this type, so callers compare
    /// numbers directly.
    /// </summary>
    public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "ReceiptType", typeof(long), false);
    public static readonly EntityColumn RecNumFullEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "RecNumFull", typeof(string), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Size", typeof(string), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Sku", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "StoreName", typeof(string), false);
    public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "StoreNum", typeof(string), false);
    public static readonly EntityColumn StyleDescriptionEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "StyleDescription", typeof(string), false);
    public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "SubCategory", typeof(string), false);
    /// <summary>
    /// This view names its subcategory key SubCatgId and types it as long. _viewInventory calls the
    /// same kind of column SubCategoryId as long, and the OTB views call it SubCategoryId as int?.
    /// </summary>
    public static readonly EntityColumn SubCatgIdEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "SubCatgId", typeof(long), false);
    /// <summary>
    /// Tax is decimal?. Adding it to ExtPrice with + yields null if either value is null, so 8 +
    /// null is null.
    /// </summary>
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Tax", typeof(decimal?), false);
    public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "UserName", typeof(string), false);
    public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "Vendor", typeof(string), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "VendorCode", typeof(string), false);
    /// <summary>
    /// VoidBy is a non-nullable long and VoidTime a non-nullable DateTime, so neither property can
    /// return null for a row. ReceiptDateTime, by contrast, is nullable.
    /// </summary>
    public static readonly EntityColumn VoidByEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "VoidBy", typeof(long), false);
    public static readonly EntityColumn VoidReasonEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "VoidReason", typeof(string), false);
    public static readonly EntityColumn VoidTimeEntityColumn = new EntityColumn(typeof(_viewReceiptsView), "VoidTime", typeof(DateTime), false);

    /// <summary>
    /// Id is long here, whereas the OTB views use int. Comparing ids across views widens the int
    /// side, and a long above int.MaxValue has no match there.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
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

    public virtual string Barcode
    {
      get { return GetColumnValue<string>(BarcodeEntityColumn); }
      set { SetColumnValue(BarcodeEntityColumn, value); }
    }

    public virtual string Brand
    {
      get { return GetColumnValue<string>(BrandEntityColumn); }
      set { SetColumnValue(BrandEntityColumn, value); }
    }

    public virtual string Category
    {
      get { return GetColumnValue<string>(CategoryEntityColumn); }
      set { SetColumnValue(CategoryEntityColumn, value); }
    }

    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual long CreatedBy
    {
      get { return GetColumnValue<long>(CreatedByEntityColumn); }
      set { SetColumnValue(CreatedByEntityColumn, value); }
    }

    public virtual string CustomerName
    {
      get { return GetColumnValue<string>(CustomerNameEntityColumn); }
      set { SetColumnValue(CustomerNameEntityColumn, value); }
    }

    public virtual string Department
    {
      get { return GetColumnValue<string>(DepartmentEntityColumn); }
      set { SetColumnValue(DepartmentEntityColumn, value); }
    }

    /// <summary>
    /// DepartmentCode is long? here, int? in the OTB views and the long DeptCode in _viewInventory.
    /// The same department may therefore appear under three CLR types.
    /// </summary>
    public virtual long? DepartmentCode
    {
      get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); }
      set { SetColumnValue(DepartmentCodeEntityColumn, value); }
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

    public virtual decimal DiscPerc
    {
      get { return GetColumnValue<decimal>(DiscPercEntityColumn); }
      set { SetColumnValue(DiscPercEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual decimal? ExtPrice
    {
      get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
      set { SetColumnValue(ExtPriceEntityColumn, value); }
    }

    public virtual decimal? ExtPriceAdj
    {
      get { return GetColumnValue<decimal?>(ExtPriceAdjEntityColumn); }
      set { SetColumnValue(ExtPriceAdjEntityColumn, value); }
    }

    public virtual string InvDesc
    {
      get { return GetColumnValue<string>(InvDescEntityColumn); }
      set { SetColumnValue(InvDescEntityColumn, value); }
    }

    /// <summary>
    /// InvGroupId is long? here but plain long in _viewInventory, so a join on it must skip null
    /// rows and compare the underlying long values.
    /// </summary>
    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual bool IsFlashItem
    {
      get { return GetColumnValue<bool>(IsFlashItemEntityColumn); }
      set { SetColumnValue(IsFlashItemEntityColumn, value); }
    }

    /// <summary>
    /// ItemNum is a non-nullable long, the same as in _viewInventory, so the two views can be
    /// matched on it without conversion.
    /// </summary>
    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual string LastRcvd
    {
      get { return GetColumnValue<string>(LastRcvdEntityColumn); }
      set { SetColumnValue(LastRcvdEntityColumn, value); }
    }

    public virtual string LastSold
    {
      get { return GetColumnValue<string>(LastSoldEntityColumn); }
      set { SetColumnValue(LastSoldEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual string MfgPartNum
    {
      get { return GetColumnValue<string>(MfgPartNumEntityColumn); }
      set { SetColumnValue(MfgPartNumEntityColumn, value); }
    }

    public virtual decimal? OrigPrice
    {
      get { return GetColumnValue<decimal?>(OrigPriceEntityColumn); }
      set { SetColumnValue(OrigPriceEntityColumn, value); }
    }

    /// <summary>
    /// OrigPrice and Price are separate decimal? columns, and the property reads Price only. If
    /// either one is null, a difference such as OrigPrice - Price is also null.
    /// </summary>
    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    /// <summary>
    /// Quantity is decimal?, so summing it with LINQ's Sum skips the nulls, while multiplying it
    /// with Price by hand gives null whenever either value is null.
    /// </summary>
    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual decimal? RecCost
    {
      get { return GetColumnValue<decimal?>(RecCostEntityColumn); }
      set { SetColumnValue(RecCostEntityColumn, value); }
    }

    public virtual string RecDesc
    {
      get { return GetColumnValue<string>(RecDescEntityColumn); }
      set { SetColumnValue(RecDescEntityColumn, value); }
    }

    /// <summary>
    /// ReceiptDateTime is DateTime?, unlike VoidTime. Reading .Value on a row without a date
    /// throws, so check HasValue before taking the date.
    /// </summary>
    public virtual DateTime? ReceiptDateTime
    {
      get { return GetColumnValue<DateTime?>(ReceiptDateTimeEntityColumn); }
      set { SetColumnValue(ReceiptDateTimeEntityColumn, value); }
    }

    public virtual long ReceiptNum
    {
      get { return GetColumnValue<long>(ReceiptNumEntityColumn); }
      set { SetColumnValue(ReceiptNumEntityColumn, value); }
    }

    public virtual long ReceiptType
    {
      get { return GetColumnValue<long>(ReceiptTypeEntityColumn); }
      set { SetColumnValue(ReceiptTypeEntityColumn, value); }
    }

    public virtual string RecNumFull
    {
      get { return GetColumnValue<string>(RecNumFullEntityColumn); }
      set { SetColumnValue(RecNumFullEntityColumn, value); }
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

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual string StoreNum
    {
      get { return GetColumnValue<string>(StoreNumEntityColumn); }
      set { SetColumnValue(StoreNumEntityColumn, value); }
    }

    public virtual string StyleDescription
    {
      get { return GetColumnValue<string>(StyleDescriptionEntityColumn); }
      set { SetColumnValue(StyleDescriptionEntityColumn, value); }
    }

    public virtual string SubCategory
    {
      get { return GetColumnValue<string>(SubCategoryEntityColumn); }
      set { SetColumnValue(SubCategoryEntityColumn, value); }
    }

    public virtual long SubCatgId
    {
      get { return GetColumnValue<long>(SubCatgIdEntityColumn); }
      set { SetColumnValue(SubCatgIdEntityColumn, value); }
    }

    public virtual decimal? Tax
    {
      get { return GetColumnValue<decimal?>(TaxEntityColumn); }
      set { SetColumnValue(TaxEntityColumn, value); }
    }

    public virtual string UserName
    {
      get { return GetColumnValue<string>(UserNameEntityColumn); }
      set { SetColumnValue(UserNameEntityColumn, value); }
    }

    public virtual string Vendor
    {
      get { return GetColumnValue<string>(VendorEntityColumn); }
      set { SetColumnValue(VendorEntityColumn, value); }
    }

    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    public virtual long VoidBy
    {
      get { return GetColumnValue<long>(VoidByEntityColumn); }
      set { SetColumnValue(VoidByEntityColumn, value); }
    }

    public virtual string VoidReason
    {
      get { return GetColumnValue<string>(VoidReasonEntityColumn); }
      set { SetColumnValue(VoidReasonEntityColumn, value); }
    }

    public virtual DateTime VoidTime
    {
      get { return GetColumnValue<DateTime>(VoidTimeEntityColumn); }
      set { SetColumnValue(VoidTimeEntityColumn, value); }
    }
  }
}

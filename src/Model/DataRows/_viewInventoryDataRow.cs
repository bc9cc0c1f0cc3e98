// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class _viewInventoryDataRow : Entity
  {
    /// <summary>
    /// Rows of this abstract type can only be created through a subclass, because the constructor
    /// is protected. The DataRowBuilder is passed straight to the Entity base, which holds the row
    /// storage that every property below reads and writes. The class is partial and marked
    /// serializable, so more members can be declared in other parts and an instance can be
    /// serialized along with its column values.
    /// </summary>
    protected _viewInventoryDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each descriptor is static and readonly. It is built once, when the type is first used, and
    /// shared by every row. The getters and setters pass these exact objects to the base class to
    /// name the column. All thirty-one descriptors are keyed to _viewInventory rather than to this
    /// base type. Among them, only Id passes true as the trailing flag.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(_viewInventory), "Id", typeof(int), true);
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(_viewInventory), "Attribute", typeof(string), false);
    public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(_viewInventory), "Attribute2", typeof(string), false);
    /// <summary>
    /// AvgCost and Cost are plain decimal here, unlike Price and LocationOHQty further down. The
    /// CLR type in each descriptor must match the type argument in the matching getter. If one side
    /// is changed and the other is not, the declared type and the requested type no longer agree.
    /// </summary>
    public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(_viewInventory), "AvgCost", typeof(decimal), false);
    public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(_viewInventory), "Brand", typeof(string), false);
    public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(_viewInventory), "Category", typeof(string), false);
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(_viewInventory), "CategoryCode", typeof(string), false);
    /// <summary>
    /// CompanyCode is the only long? among the code columns; DeptCode, InvGroupId, ItemNum and
    /// SubCategoryId are plain long. Callers can therefore test CompanyCode for null, but the other
    /// code columns never report a missing value that way.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(_viewInventory), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(_viewInventory), "Cost", typeof(decimal), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(_viewInventory), "Department", typeof(string), false);
    public static readonly EntityColumn DeptCodeEntityColumn = new EntityColumn(typeof(_viewInventory), "DeptCode", typeof(long), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(_viewInventory), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(_viewInventory), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(_viewInventory), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(_viewInventory), "Description4", typeof(string), false);
    public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(_viewInventory), "DisplayName", typeof(string), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(_viewInventory), "Inactive", typeof(bool), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(_viewInventory), "InvGroupId", typeof(long), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(_viewInventory), "ItemNum", typeof(long), false);
    /// <summary>
    /// LocationOHQty and Price are nullable decimals, while OnOrderQty is not. Arithmetic that
    /// mixes them lifts to decimal?, so LocationOHQty + OnOrderQty is null whenever LocationOHQty
    /// is null, even if OnOrderQty is 5.
    /// </summary>
    public static readonly EntityColumn LocationOHQtyEntityColumn = new EntityColumn(typeof(_viewInventory), "LocationOHQty", typeof(decimal?), false);
    public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(_viewInventory), "OnOrderQty", typeof(decimal), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(_viewInventory), "Price", typeof(decimal?), false);
    public static readonly EntityColumn QuantityInactiveEntityColumn = new EntityColumn(typeof(_viewInventory), "QuantityInactive", typeof(bool), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(_viewInventory), "Size", typeof(string), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(_viewInventory), "Sku", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(_viewInventory), "StoreName", typeof(string), false);
    public static readonly EntityColumn StyleDescriptionEntityColumn = new EntityColumn(typeof(_viewInventory), "StyleDescription", typeof(string), false);
    public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(_viewInventory), "SubCategory", typeof(string), false);
    public static readonly EntityColumn SubCategoryIdEntityColumn = new EntityColumn(typeof(_viewInventory), "SubCategoryId", typeof(long), false);
    public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(_viewInventory), "Vendor", typeof(string), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(_viewInventory), "VendorCode", typeof(string), false);

    /// <summary>
    /// Every property follows one pattern. The getter asks the base Entity for the column value
    /// typed as T, and the setter writes it through SetColumnValue. No value is cached in a field,
    /// so every read and write goes through the base class. The properties are virtual, so a
    /// subclass can wrap them, but it must still reach these bodies or the column methods to touch
    /// the row.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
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

    public virtual decimal AvgCost
    {
      get { return GetColumnValue<decimal>(AvgCostEntityColumn); }
      set { SetColumnValue(AvgCostEntityColumn, value); }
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

    /// <summary>
    /// The getter requests long?, matching the descriptor, so this property can return null for a
    /// row without a company code.
    /// </summary>
    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual decimal Cost
    {
      get { return GetColumnValue<decimal>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual string Department
    {
      get { return GetColumnValue<string>(DepartmentEntityColumn); }
      set { SetColumnValue(DepartmentEntityColumn, value); }
    }

    /// <summary>
    /// DeptCode is long here, but the same data is DepartmentCode as int? in the OTB views and
    /// long? in _viewReceiptsView. Joining those rows to inventory by department needs a widening
    /// conversion and a null check. A DepartmentCode of 12 as int? matches a DeptCode of 12L once
    /// widened, and a null matches nothing.
    /// </summary>
    public virtual long DeptCode
    {
      get { return GetColumnValue<long>(DeptCodeEntityColumn); }
      set { SetColumnValue(DeptCodeEntityColumn, value); }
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

    public virtual string DisplayName
    {
      get { return GetColumnValue<string>(DisplayNameEntityColumn); }
      set { SetColumnValue(DisplayNameEntityColumn, value); }
    }

    /// <summary>
    /// Inactive and QuantityInactive are separate non-nullable bool columns, so each property
    /// returns only true or false.
    /// </summary>
    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// ItemNum is a non-nullable long here, but the OTB views declare it int?. A value above
    /// int.MaxValue (2,147,483,647) fits this column but has no equal in those views.
    /// </summary>
    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual decimal? LocationOHQty
    {
      get { return GetColumnValue<decimal?>(LocationOHQtyEntityColumn); }
      set { SetColumnValue(LocationOHQtyEntityColumn, value); }
    }

    public virtual decimal OnOrderQty
    {
      get { return GetColumnValue<decimal>(OnOrderQtyEntityColumn); }
      set { SetColumnValue(OnOrderQtyEntityColumn, value); }
    }

    /// <summary>
    /// Price is decimal? while Cost is plain decimal. A missing price can therefore come back as
    /// null, whereas Cost always returns a decimal.
    /// </summary>
    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual bool QuantityInactive
    {
      get { return GetColumnValue<bool>(QuantityInactiveEntityColumn); }
      set { SetColumnValue(QuantityInactiveEntityColumn, value); }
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

    /// <summary>
    /// SubCategoryId is long here. The OTB views declare it int?, and _viewReceiptsView calls it
    /// SubCatgId, so code that matches rows across these views must map both the name and the type.
    /// </summary>
    public virtual long SubCategoryId
    {
      get { return GetColumnValue<long>(SubCategoryIdEntityColumn); }
      set { SetColumnValue(SubCategoryIdEntityColumn, value); }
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
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvViewDataRow : Entity
  {
    /// <summary>
    /// This protected constructor passes the builder unchanged to Entity. No instance fields are
    /// declared, so every value below lives in the base and is reached through GetColumnValue and
    /// SetColumnValue.
    /// </summary>
    protected InvViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is int and is the only descriptor built with true as its last argument. Every other
    /// column is a string or a nullable value type, so apart from Id no property here is guaranteed
    /// to return a value.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvView), "Id", typeof(int), true);
    /// <summary>
    /// The columns are registered under typeof(InvView). Each property passes to GetColumnValue the
    /// same type its descriptor declares, so a type change must be made in both places.
    /// </summary>
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(InvView), "Attribute", typeof(string), false);
    public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(InvView), "Attribute2", typeof(string), false);
    /// <summary>
    /// AvgCost and Cost are separate decimal? columns; this class does not derive one from the
    /// other.
    /// </summary>
    public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(InvView), "AvgCost", typeof(decimal?), false);
    public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(InvView), "Brand", typeof(string), false);
    public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(InvView), "Category", typeof(string), false);
    /// <summary>
    /// There are five separate inactive flags, CatgInactive, DeptInactive, Inactive,
    /// QuantityInactive and VendInactive, all bool?. The class does not combine them, so a caller
    /// wanting an overall inactive test must check each one and decide how to treat null.
    /// </summary>
    public static readonly EntityColumn CatgInactiveEntityColumn = new EntityColumn(typeof(InvView), "CatgInactive", typeof(bool?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvView), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(InvView), "Cost", typeof(decimal?), false);
    /// <summary>
    /// DefectiveQty, DemoQty, LastRcvdQty, LocationOHQty and OnOrderQty are long? here, although
    /// the first three are plain long in InvStoreQuantity.
    /// </summary>
    public static readonly EntityColumn DefectiveQtyEntityColumn = new EntityColumn(typeof(InvView), "DefectiveQty", typeof(long?), false);
    public static readonly EntityColumn DemoQtyEntityColumn = new EntityColumn(typeof(InvView), "DemoQty", typeof(long?), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(InvView), "Department", typeof(string), false);
    public static readonly EntityColumn DeptInactiveEntityColumn = new EntityColumn(typeof(InvView), "DeptInactive", typeof(bool?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(InvView), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(InvView), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(InvView), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(InvView), "Description4", typeof(string), false);
    /// <summary>
    /// DisplayName is its own string column; nothing here builds it from Description or the other
    /// text columns.
    /// </summary>
    public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(InvView), "DisplayName", typeof(string), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvView), "Inactive", typeof(bool?), false);
    /// <summary>
    /// InitialPrice, Price, StorePrice and PriceLevel1 to PriceLevel5 are independent decimal?
    /// columns, and no property falls back from one to another when a value is null.
    /// </summary>
    public static readonly EntityColumn InitialPriceEntityColumn = new EntityColumn(typeof(InvView), "InitialPrice", typeof(decimal?), false);
    public static readonly EntityColumn IsWebOnlyEntityColumn = new EntityColumn(typeof(InvView), "IsWebOnly", typeof(bool?), false);
    /// <summary>
    /// LastRcvd and LastSold are DateTime? here but plain DateTime in InvStoreQuantity.
    /// </summary>
    public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(InvView), "LastRcvd", typeof(DateTime?), false);
    public static readonly EntityColumn LastRcvdQtyEntityColumn = new EntityColumn(typeof(InvView), "LastRcvdQty", typeof(long?), false);
    public static readonly EntityColumn LastSoldEntityColumn = new EntityColumn(typeof(InvView), "LastSold", typeof(DateTime?), false);
    public static readonly EntityColumn LocationOHQtyEntityColumn = new EntityColumn(typeof(InvView), "LocationOHQty", typeof(long?), false);
    /// <summary>
    /// Max and Min are both decimal?, and this class does not check their order.
    /// </summary>
    public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(InvView), "Max", typeof(decimal?), false);
    public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(InvView), "Min", typeof(decimal?), false);
    public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(InvView), "OnOrderQty", typeof(long?), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(InvView), "Price", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel1EntityColumn = new EntityColumn(typeof(InvView), "PriceLevel1", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel2EntityColumn = new EntityColumn(typeof(InvView), "PriceLevel2", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel3EntityColumn = new EntityColumn(typeof(InvView), "PriceLevel3", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel4EntityColumn = new EntityColumn(typeof(InvView), "PriceLevel4", typeof(decimal?), false);
    public static readonly EntityColumn PriceLevel5EntityColumn = new EntityColumn(typeof(InvView), "PriceLevel5", typeof(decimal?), false);
    public static readonly EntityColumn QuantityInactiveEntityColumn = new EntityColumn(typeof(InvView), "QuantityInactive", typeof(bool?), false);
    public static readonly EntityColumn RegionNameEntityColumn = new EntityColumn(typeof(InvView), "RegionName", typeof(string), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(InvView), "Size", typeof(string), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(InvView), "Sku", typeof(string), false);
    public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(InvView), "StorePrice", typeof(decimal?), false);
    public static readonly EntityColumn StyleDescriptionEntityColumn = new EntityColumn(typeof(InvView), "StyleDescription", typeof(string), false);
    public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(InvView), "SubCategory", typeof(string), false);
    /// <summary>
    /// Udf1 to Udf5 are five plain string columns with no shared logic; each property reads and
    /// writes only its own column.
    /// </summary>
    public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(InvView), "Udf1", typeof(string), false);
    public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(InvView), "Udf2", typeof(string), false);
    public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(InvView), "Udf3", typeof(string), false);
    public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(InvView), "Udf4", typeof(string), false);
    public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(InvView), "Udf5", typeof(string), false);
    public static readonly EntityColumn VendInactiveEntityColumn = new EntityColumn(typeof(InvView), "VendInactive", typeof(bool?), false);
    public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(InvView), "Vendor", typeof(string), false);
    public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(InvView), "VendorAbvName", typeof(string), false);
    public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(InvView), "VendorItemNum", typeof(string), false);

    /// <summary>
    /// Each property below is a pass-through: the getter calls GetColumnValue and the setter calls
    /// SetColumnValue. None caches, rounds or validates, and all are virtual, so a derived entity
    /// can override them.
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

    /// <summary>
    /// AvgCost comes back as decimal?, and C# arithmetic with a null decimal? yields null. A caller
    /// computing with it must decide on a value for the empty case first.
    /// </summary>
    public virtual decimal? AvgCost
    {
      get { return GetColumnValue<decimal?>(AvgCostEntityColumn); }
      set { SetColumnValue(AvgCostEntityColumn, value); }
    }

    /// <summary>
    /// Brand, Category, Department and SubCategory are plain strings. This class declares no
    /// relation properties, so no parent entity is resolved for any of them.
    /// </summary>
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

    /// <summary>
    /// CatgInactive can be null as well as true or false, so testing it with == true treats null
    /// the same as false.
    /// </summary>
    public virtual bool? CatgInactive
    {
      get { return GetColumnValue<bool?>(CatgInactiveEntityColumn); }
      set { SetColumnValue(CatgInactiveEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// Cost here is decimal?, while InvStoreQuantity.Cost is a plain decimal. Copying this value
    /// into that column needs a null check, while the reverse direction converts implicitly.
    /// </summary>
    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    /// <summary>
    /// DefectiveQty here is long?, so copying it into InvStoreQuantity's plain long DefectiveQty
    /// needs a null check first.
    /// </summary>
    public virtual long? DefectiveQty
    {
      get { return GetColumnValue<long?>(DefectiveQtyEntityColumn); }
      set { SetColumnValue(DefectiveQtyEntityColumn, value); }
    }

    public virtual long? DemoQty
    {
      get { return GetColumnValue<long?>(DemoQtyEntityColumn); }
      set { SetColumnValue(DemoQtyEntityColumn, value); }
    }

    public virtual string Department
    {
      get { return GetColumnValue<string>(DepartmentEntityColumn); }
      set { SetColumnValue(DepartmentEntityColumn, value); }
    }

    public virtual bool? DeptInactive
    {
      get { return GetColumnValue<bool?>(DeptInactiveEntityColumn); }
      set { SetColumnValue(DeptInactiveEntityColumn, value); }
    }

    /// <summary>
    /// Description through Description4 are four separate strings; nothing in this class joins them
    /// or falls back from one to another.
    /// </summary>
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
    /// Inactive is bool? here but plain bool in InvStoreQuantity, so moving the value between the
    /// two rows needs the same null handling.
    /// </summary>
    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual decimal? InitialPrice
    {
      get { return GetColumnValue<decimal?>(InitialPriceEntityColumn); }
      set { SetColumnValue(InitialPriceEntityColumn, value); }
    }

    /// <summary>
    /// IsWebOnly is likewise bool? here and plain bool in InvStoreQuantity.
    /// </summary>
    public virtual bool? IsWebOnly
    {
      get { return GetColumnValue<bool?>(IsWebOnlyEntityColumn); }
      set { SetColumnValue(IsWebOnlyEntityColumn, value); }
    }

    public virtual DateTime? LastRcvd
    {
      get { return GetColumnValue<DateTime?>(LastRcvdEntityColumn); }
      set { SetColumnValue(LastRcvdEntityColumn, value); }
    }

    public virtual long? LastRcvdQty
    {
      get { return GetColumnValue<long?>(LastRcvdQtyEntityColumn); }
      set { SetColumnValue(LastRcvdQtyEntityColumn, value); }
    }

    public virtual DateTime? LastSold
    {
      get { return GetColumnValue<DateTime?>(LastSoldEntityColumn); }
      set { SetColumnValue(LastSoldEntityColumn, value); }
    }

    /// <summary>
    /// LocationOHQty and OnOrderQty are long? both here and in InvStoreQuantity, so they copy
    /// across without conversion.
    /// </summary>
    public virtual long? LocationOHQty
    {
      get { return GetColumnValue<long?>(LocationOHQtyEntityColumn); }
      set { SetColumnValue(LocationOHQtyEntityColumn, value); }
    }

    public virtual decimal? Max
    {
      get { return GetColumnValue<decimal?>(MaxEntityColumn); }
      set { SetColumnValue(MaxEntityColumn, value); }
    }

    public virtual decimal? Min
    {
      get { return GetColumnValue<decimal?>(MinEntityColumn); }
      set { SetColumnValue(MinEntityColumn, value); }
    }

    public virtual long? OnOrderQty
    {
      get { return GetColumnValue<long?>(OnOrderQtyEntityColumn); }
      set { SetColumnValue(OnOrderQtyEntityColumn, value); }
    }

    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    /// <summary>
    /// PriceLevel1 to PriceLevel5 are written independently; setting one level leaves the others
    /// and Price unchanged.
    /// </summary>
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

    public virtual bool? QuantityInactive
    {
      get { return GetColumnValue<bool?>(QuantityInactiveEntityColumn); }
      set { SetColumnValue(QuantityInactiveEntityColumn, value); }
    }

    /// <summary>
    /// RegionName is a string column on this row; InvStoreQuantity carries StoreName and LocationId
    /// instead and has no RegionName.
    /// </summary>
    public virtual string RegionName
    {
      get { return GetColumnValue<string>(RegionNameEntityColumn); }
      set { SetColumnValue(RegionNameEntityColumn, value); }
    }

    public virtual string Size
    {
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    /// <summary>
    /// Sku is declared only on this row; neither InvStoreQuantity nor InvVend has a Sku column, and
    /// this row has no ItemNum column.
    /// </summary>
    public virtual string Sku
    {
      get { return GetColumnValue<string>(SkuEntityColumn); }
      set { SetColumnValue(SkuEntityColumn, value); }
    }

    /// <summary>
    /// StorePrice is decimal? here but plain decimal in InvStoreQuantity.
    /// </summary>
    public virtual decimal? StorePrice
    {
      get { return GetColumnValue<decimal?>(StorePriceEntityColumn); }
      set { SetColumnValue(StorePriceEntityColumn, value); }
    }

    /// <summary>
    /// StyleDescription is separate from Description through Description4, and its setter writes
    /// only its own column.
    /// </summary>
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

    public virtual bool? VendInactive
    {
      get { return GetColumnValue<bool?>(VendInactiveEntityColumn); }
      set { SetColumnValue(VendInactiveEntityColumn, value); }
    }

    /// <summary>
    /// Vendor is a string read through VendorEntityColumn. It shares its name with the Vendor
    /// entity type used by InvVend, so inside this class a plain reference to Vendor resolves to
    /// this property, not to that type.
    /// </summary>
    public virtual string Vendor
    {
      get { return GetColumnValue<string>(VendorEntityColumn); }
      set { SetColumnValue(VendorEntityColumn, value); }
    }

    public virtual string VendorAbvName
    {
      get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
      set { SetColumnValue(VendorAbvNameEntityColumn, value); }
    }

    public virtual string VendorItemNum
    {
      get { return GetColumnValue<string>(VendorItemNumEntityColumn); }
      set { SetColumnValue(VendorItemNumEntityColumn, value); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class POViewDataRow : Entity
  {
    /// <summary>
    /// Entity rows are built from a DataRowBuilder, as an ADO.NET DataRow is, so the constructor
    /// only hands it on to Entity. Because it is protected and the class is abstract, only a
    /// derived entity class can call it.
    /// </summary>
    protected POViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each descriptor gives the entity type (POView), the stored column name and the CLR type of
    /// its values. Among these columns, only Id has true as the last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POView), "Id", typeof(int), true);
    /// <summary>
    /// Rows are looked up by this quoted name, as EntityParents.CopyKeys does when it indexes a
    /// parent row by ColumnName. Renaming the field or property leaves the stored column as it is,
    /// but editing the string points the descriptor at a different column.
    /// </summary>
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(POView), "Attribute", typeof(string), false);
    public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(POView), "Attribute2", typeof(string), false);
    public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(POView), "Brand", typeof(string), false);
    /// <summary>
    /// CancelDate is declared as plain DateTime, not DateTime?, and its getter asks for the same
    /// type, so there is no null to stand for a missing date. Keep the type here and the type
    /// argument in the property in step if either one changes.
    /// </summary>
    public static readonly EntityColumn CancelDateEntityColumn = new EntityColumn(typeof(POView), "CancelDate", typeof(DateTime), false);
    public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(POView), "Category", typeof(string), false);
    /// <summary>
    /// The type is long?, the same type Login parses a numeric domain into before it filters
    /// employees on their own CompanyCode column.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(POView), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// The money and quantity columns here are all decimal?. A C# sum or product of them is null as
    /// soon as any operand is null.
    /// </summary>
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(POView), "Cost", typeof(decimal?), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(POView), "Department", typeof(string), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(POView), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(POView), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(POView), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(POView), "Description4", typeof(string), false);
    /// <summary>
    /// ExtCost is stored as its own column. Nothing in this class works it out from Cost, ItemCost
    /// or Quantity.
    /// </summary>
    public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(POView), "ExtCost", typeof(decimal?), false);
    public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(POView), "FirstName", typeof(string), false);
    public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(POView), "Freight", typeof(decimal?), false);
    /// <summary>
    /// Inactive and InvInactive are two separate bool? flags, each read from its own column, so an
    /// entity can show them with different values.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(POView), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn InvInactiveEntityColumn = new EntityColumn(typeof(POView), "InvInactive", typeof(bool?), false);
    public static readonly EntityColumn ItemCostEntityColumn = new EntityColumn(typeof(POView), "ItemCost", typeof(decimal?), false);
    public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(POView), "LastName", typeof(string), false);
    /// <summary>
    /// OrderDateTime is a non-nullable DateTime, like CancelDate and unlike the nullable columns
    /// around it.
    /// </summary>
    public static readonly EntityColumn OrderDateTimeEntityColumn = new EntityColumn(typeof(POView), "OrderDateTime", typeof(DateTime), false);
    public static readonly EntityColumn PaidEntityColumn = new EntityColumn(typeof(POView), "Paid", typeof(bool?), false);
    public static readonly EntityColumn POCostEntityColumn = new EntityColumn(typeof(POView), "POCost", typeof(decimal?), false);
    /// <summary>
    /// PONum is a long? and PoNumFull is a string. They are independent columns, and setting one
    /// never changes the other.
    /// </summary>
    public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(POView), "PONum", typeof(long?), false);
    public static readonly EntityColumn PoNumFullEntityColumn = new EntityColumn(typeof(POView), "PoNumFull", typeof(string), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(POView), "Price", typeof(decimal?), false);
    public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(POView), "QtyDue", typeof(decimal?), false);
    /// <summary>
    /// The column string and the property name are spelled the same. The string is what the stored
    /// column is found by, so it must not be corrected on its own.
    /// </summary>
    public static readonly EntityColumn QtyFullfiledEntityColumn = new EntityColumn(typeof(POView), "QtyFullfiled", typeof(decimal?), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(POView), "Quantity", typeof(decimal?), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(POView), "Size", typeof(string), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(POView), "Sku", typeof(string), false);
    public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(POView), "Status", typeof(string), false);
    /// <summary>
    /// StoreNum is declared as a string, not a number, so store numbers compare as text here.
    /// </summary>
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(POView), "StoreName", typeof(string), false);
    public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn(typeof(POView), "StoreNum", typeof(string), false);
    public static readonly EntityColumn StyleDescriptionEntityColumn = new EntityColumn(typeof(POView), "StyleDescription", typeof(string), false);
    public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(POView), "SubCategory", typeof(string), false);
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(POView), "Total", typeof(decimal?), false);
    /// <summary>
    /// Udf1 to Udf5 are five string columns declared alike, and each property reads only its own
    /// descriptor.
    /// </summary>
    public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(POView), "Udf1", typeof(string), false);
    public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(POView), "Udf2", typeof(string), false);
    public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(POView), "Udf3", typeof(string), false);
    public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(POView), "Udf4", typeof(string), false);
    public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(POView), "Udf5", typeof(string), false);
    /// <summary>
    /// UserName is plain text here. Unlike Login, which trims and compares employee user names
    /// without regard to case, this class does no matching.
    /// </summary>
    public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(POView), "UserName", typeof(string), false);
    public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(POView), "Vendor", typeof(string), false);
    public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(POView), "VendorAbvName", typeof(string), false);

    /// <summary>
    /// Every property follows one pattern. The getter calls GetColumnValue with its own static
    /// descriptor and type argument, and the setter passes the value to SetColumnValue with that
    /// same descriptor. Being virtual, either side can be overridden in the derived entity class.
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

    public virtual string Brand
    {
      get { return GetColumnValue<string>(BrandEntityColumn); }
      set { SetColumnValue(BrandEntityColumn, value); }
    }

    /// <summary>
    /// The getter reads a DateTime, the declared type of CancelDate, so a caller always receives a
    /// value and never null.
    /// </summary>
    public virtual DateTime CancelDate
    {
      get { return GetColumnValue<DateTime>(CancelDateEntityColumn); }
      set { SetColumnValue(CancelDateEntityColumn, value); }
    }

    public virtual string Category
    {
      get { return GetColumnValue<string>(CategoryEntityColumn); }
      set { SetColumnValue(CategoryEntityColumn, value); }
    }

    /// <summary>
    /// This returns null when no company code is stored, so check HasValue or compare with ==
    /// rather than reading .Value directly.
    /// </summary>
    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// A null Cost stays null through the lifted operators. For example, Cost 2.50 times a null
    /// Quantity gives null, not 0 and not 2.50.
    /// </summary>
    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual string Department
    {
      get { return GetColumnValue<string>(DepartmentEntityColumn); }
      set { SetColumnValue(DepartmentEntityColumn, value); }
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

    /// <summary>
    /// ExtCost is read straight from its column. Changing Cost or Quantity through their setters
    /// does not update it.
    /// </summary>
    public virtual decimal? ExtCost
    {
      get { return GetColumnValue<decimal?>(ExtCostEntityColumn); }
      set { SetColumnValue(ExtCostEntityColumn, value); }
    }

    public virtual string FirstName
    {
      get { return GetColumnValue<string>(FirstNameEntityColumn); }
      set { SetColumnValue(FirstNameEntityColumn, value); }
    }

    /// <summary>
    /// Freight is decimal? like the other amounts, so adding it to Total gives null whenever either
    /// one is null.
    /// </summary>
    public virtual decimal? Freight
    {
      get { return GetColumnValue<decimal?>(FreightEntityColumn); }
      set { SetColumnValue(FreightEntityColumn, value); }
    }

    /// <summary>
    /// A null Inactive is not equal to true, so a test written as Inactive == true, the form Login
    /// uses for employees, treats null as active.
    /// </summary>
    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    /// <summary>
    /// InvInactive is read from its own column, independent of Inactive above.
    /// </summary>
    public virtual bool? InvInactive
    {
      get { return GetColumnValue<bool?>(InvInactiveEntityColumn); }
      set { SetColumnValue(InvInactiveEntityColumn, value); }
    }

    /// <summary>
    /// ItemCost, Cost and POCost are three distinct columns, and this class neither derives nor
    /// checks one against another.
    /// </summary>
    public virtual decimal? ItemCost
    {
      get { return GetColumnValue<decimal?>(ItemCostEntityColumn); }
      set { SetColumnValue(ItemCostEntityColumn, value); }
    }

    public virtual string LastName
    {
      get { return GetColumnValue<string>(LastNameEntityColumn); }
      set { SetColumnValue(LastNameEntityColumn, value); }
    }

    public virtual DateTime OrderDateTime
    {
      get { return GetColumnValue<DateTime>(OrderDateTimeEntityColumn); }
      set { SetColumnValue(OrderDateTimeEntityColumn, value); }
    }

    /// <summary>
    /// Test Paid as ReceiptDetail.isArPayment tests IsARPayment: Paid == true is false for both
    /// false and null, so an unset flag counts as unpaid.
    /// </summary>
    public virtual bool? Paid
    {
      get { return GetColumnValue<bool?>(PaidEntityColumn); }
      set { SetColumnValue(PaidEntityColumn, value); }
    }

    public virtual decimal? POCost
    {
      get { return GetColumnValue<decimal?>(POCostEntityColumn); }
      set { SetColumnValue(POCostEntityColumn, value); }
    }

    /// <summary>
    /// Comparing PONum with a long gives false when PONum is null, so a null never matches any
    /// order number.
    /// </summary>
    public virtual long? PONum
    {
      get { return GetColumnValue<long?>(PONumEntityColumn); }
      set { SetColumnValue(PONumEntityColumn, value); }
    }

    /// <summary>
    /// PoNumFull is text and is set separately from PONum. Setting either one leaves the other
    /// unchanged.
    /// </summary>
    public virtual string PoNumFull
    {
      get { return GetColumnValue<string>(PoNumFullEntityColumn); }
      set { SetColumnValue(PoNumFullEntityColumn, value); }
    }

    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    /// <summary>
    /// QtyDue, QtyFullfiled and Quantity are each stored, and this class computes none of them from
    /// the others. Quantity 10 with QtyFullfiled 4 does not by itself make QtyDue 6.
    /// </summary>
    public virtual decimal? QtyDue
    {
      get { return GetColumnValue<decimal?>(QtyDueEntityColumn); }
      set { SetColumnValue(QtyDueEntityColumn, value); }
    }

    /// <summary>
    /// The property keeps the spelling of the column string it reads.
    /// </summary>
    public virtual decimal? QtyFullfiled
    {
      get { return GetColumnValue<decimal?>(QtyFullfiledEntityColumn); }
      set { SetColumnValue(QtyFullfiledEntityColumn, value); }
    }

    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual string Size
    {
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    /// <summary>
    /// Sku is a plain string with no trimming or case folding in this class, so " A1" and "A1" read
    /// back as different values.
    /// </summary>
    public virtual string Sku
    {
      get { return GetColumnValue<string>(SkuEntityColumn); }
      set { SetColumnValue(SkuEntityColumn, value); }
    }

    public virtual string Status
    {
      get { return GetColumnValue<string>(StatusEntityColumn); }
      set { SetColumnValue(StatusEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// StoreNum is text, so ordering by it sorts "10" before "9".
    /// </summary>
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

    /// <summary>
    /// Total is stored, not summed, so it can differ from any figure worked out from the other
    /// amounts.
    /// </summary>
    public virtual decimal? Total
    {
      get { return GetColumnValue<decimal?>(TotalEntityColumn); }
      set { SetColumnValue(TotalEntityColumn, value); }
    }

    /// <summary>
    /// Udf1 reads and writes only Udf1EntityColumn, and the same holds for Udf2 to Udf5 below.
    /// </summary>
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

    public virtual string UserName
    {
      get { return GetColumnValue<string>(UserNameEntityColumn); }
      set { SetColumnValue(UserNameEntityColumn, value); }
    }

    /// <summary>
    /// Vendor and VendorAbvName are separate string columns, and neither is derived from the other
    /// here.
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
  }
}

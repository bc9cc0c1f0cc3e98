// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvSearchViewDataRow : Entity
  {
    /// <summary>
    /// As in the other row types, the protected constructor only forwards the DataRowBuilder to the
    /// Entity base. The abstract class is built through a derived type, and nothing here touches a
    /// column.
    /// </summary>
    protected InvSearchViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Descriptors here register against the concrete InvSearchView type. Id is typed int, where
    /// the other row types use long, and it is the only column passed true as the last argument.
    /// This class declares no parent relations and no nested Columns list, so callers reach the
    /// descriptors only as static fields of InvSearchViewDataRow.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvSearchView), "Id", typeof(int), true);
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(InvSearchView), "Attribute", typeof(string), false);
    public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(InvSearchView), "Attribute2", typeof(string), false);
    public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(InvSearchView), "Category", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvSearchView), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Cost and Price are decimal?, while Msrp, PMargin and the five price levels are plain
    /// decimal. Lifted arithmetic on the nullable ones yields null, not zero: with Price null and
    /// Cost 5.00, Price - Cost is null.
    /// </summary>
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(InvSearchView), "Cost", typeof(decimal?), false);
    /// <summary>
    /// CreateDate is a plain DateTime while ModifyDate is DateTime?, so by type a row may have a
    /// creation date but no modify date.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(InvSearchView), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(InvSearchView), "Department", typeof(string), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(InvSearchView), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(InvSearchView), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(InvSearchView), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(InvSearchView), "Description4", typeof(string), false);
    public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(InvSearchView), "ImageUrl", typeof(string), false);
    /// <summary>
    /// Inactive is bool? with three states, unlike IsKit, IsPackage, IsTaxable and Nondiscount.
    /// Inactive == true is false for both false and null, and Inactive.Value throws
    /// InvalidOperationException when the value is null.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvSearchView), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn IsKitEntityColumn = new EntityColumn(typeof(InvSearchView), "IsKit", typeof(bool), false);
    public static readonly EntityColumn IsPackageEntityColumn = new EntityColumn(typeof(InvSearchView), "IsPackage", typeof(bool), false);
    public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(InvSearchView), "IsTaxable", typeof(bool), false);
    /// <summary>
    /// ItemNum is a plain long here but long? on the InvSN row. A comparison such as
    /// searchRow.ItemNum == snRow.ItemNum still compiles and is false when the InvSN side is null.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvSearchView), "ItemNum", typeof(long), false);
    /// <summary>
    /// Max and Min are independent int columns. Nothing in this class checks that Min is at most
    /// Max, so the setters store any pair they are given, including Min 10 with Max 2.
    /// </summary>
    public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(InvSearchView), "Max", typeof(int), false);
    public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(InvSearchView), "Min", typeof(int), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvSearchView), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn MsrpEntityColumn = new EntityColumn(typeof(InvSearchView), "Msrp", typeof(decimal), false);
    public static readonly EntityColumn NondiscountEntityColumn = new EntityColumn(typeof(InvSearchView), "Nondiscount", typeof(bool), false);
    /// <summary>
    /// PMargin is stored as its own column and is not computed here from Cost or Price. Setting
    /// Price through this class leaves PMargin unchanged.
    /// </summary>
    public static readonly EntityColumn PMarginEntityColumn = new EntityColumn(typeof(InvSearchView), "PMargin", typeof(decimal), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(InvSearchView), "Price", typeof(decimal?), false);
    /// <summary>
    /// The five price levels are separate decimal columns, not an array. Code that picks a level by
    /// number has to map 1 through 5 to PriceLevel1 through PriceLevel5 itself.
    /// </summary>
    public static readonly EntityColumn PriceLevel1EntityColumn = new EntityColumn(typeof(InvSearchView), "PriceLevel1", typeof(decimal), false);
    public static readonly EntityColumn PriceLevel2EntityColumn = new EntityColumn(typeof(InvSearchView), "PriceLevel2", typeof(decimal), false);
    public static readonly EntityColumn PriceLevel3EntityColumn = new EntityColumn(typeof(InvSearchView), "PriceLevel3", typeof(decimal), false);
    public static readonly EntityColumn PriceLevel4EntityColumn = new EntityColumn(typeof(InvSearchView), "PriceLevel4", typeof(decimal), false);
    public static readonly EntityColumn PriceLevel5EntityColumn = new EntityColumn(typeof(InvSearchView), "PriceLevel5", typeof(decimal), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(InvSearchView), "Size", typeof(string), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(InvSearchView), "Sku", typeof(string), false);
    /// <summary>
    /// Udf1 through Udf5 are plain string columns, and this class gives them no further meaning or
    /// format.
    /// </summary>
    public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(InvSearchView), "Udf1", typeof(string), false);
    public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(InvSearchView), "Udf2", typeof(string), false);
    public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(InvSearchView), "Udf3", typeof(string), false);
    public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(InvSearchView), "Udf4", typeof(string), false);
    public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(InvSearchView), "Udf5", typeof(string), false);
    public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(InvSearchView), "Vendor", typeof(string), false);
    public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(InvSearchView), "VendorItemNum", typeof(string), false);

    /// <summary>
    /// The getter reads Id as int, matching its descriptor's typeof(int). Asking GetColumnValue for
    /// long here would not match the declared column type.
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

    public virtual string Category
    {
      get { return GetColumnValue<string>(CategoryEntityColumn); }
      set { SetColumnValue(CategoryEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// Cost returns decimal?, so a caller doing arithmetic on it must handle the null case or use
    /// lifted operators that carry null through.
    /// </summary>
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

    public virtual string ImageUrl
    {
      get { return GetColumnValue<string>(ImageUrlEntityColumn); }
      set { SetColumnValue(ImageUrlEntityColumn, value); }
    }

    /// <summary>
    /// Code that needs a plain bool from Inactive has to choose a rule for null, for example
    /// Inactive ?? false, which treats an unknown state as active.
    /// </summary>
    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual bool IsKit
    {
      get { return GetColumnValue<bool>(IsKitEntityColumn); }
      set { SetColumnValue(IsKitEntityColumn, value); }
    }

    public virtual bool IsPackage
    {
      get { return GetColumnValue<bool>(IsPackageEntityColumn); }
      set { SetColumnValue(IsPackageEntityColumn, value); }
    }

    public virtual bool IsTaxable
    {
      get { return GetColumnValue<bool>(IsTaxableEntityColumn); }
      set { SetColumnValue(IsTaxableEntityColumn, value); }
    }

    /// <summary>
    /// The getter reads ItemNum as long, so a row from this class always reports some item number.
    /// It cannot signal its absence with null.
    /// </summary>
    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    /// <summary>
    /// Max and Min are read as int, so values outside int range cannot be represented on this row.
    /// </summary>
    public virtual int Max
    {
      get { return GetColumnValue<int>(MaxEntityColumn); }
      set { SetColumnValue(MaxEntityColumn, value); }
    }

    public virtual int Min
    {
      get { return GetColumnValue<int>(MinEntityColumn); }
      set { SetColumnValue(MinEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual decimal Msrp
    {
      get { return GetColumnValue<decimal>(MsrpEntityColumn); }
      set { SetColumnValue(MsrpEntityColumn, value); }
    }

    public virtual bool Nondiscount
    {
      get { return GetColumnValue<bool>(NondiscountEntityColumn); }
      set { SetColumnValue(NondiscountEntityColumn, value); }
    }

    /// <summary>
    /// PMargin is returned exactly as stored. Its scale, whether a fraction or a percentage, is not
    /// fixed by this class.
    /// </summary>
    public virtual decimal PMargin
    {
      get { return GetColumnValue<decimal>(PMarginEntityColumn); }
      set { SetColumnValue(PMarginEntityColumn, value); }
    }

    /// <summary>
    /// Price returns decimal?, while the level prices below always return a decimal. A null Price
    /// does not fall back to PriceLevel1 here.
    /// </summary>
    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    /// <summary>
    /// Each PriceLevel getter reads only its own column. None of them consults Price, Cost or Msrp.
    /// </summary>
    public virtual decimal PriceLevel1
    {
      get { return GetColumnValue<decimal>(PriceLevel1EntityColumn); }
      set { SetColumnValue(PriceLevel1EntityColumn, value); }
    }


    public virtual decimal PriceLevel2
    {
      get { return GetColumnValue<decimal>(PriceLevel2EntityColumn); }
      set { SetColumnValue(PriceLevel2EntityColumn, value); }
    }


    public virtual decimal PriceLevel3
    {
      get { return GetColumnValue<decimal>(PriceLevel3EntityColumn); }
      set { SetColumnValue(PriceLevel3EntityColumn, value); }
    }


    public virtual decimal PriceLevel4
    {
      get { return GetColumnValue<decimal>(PriceLevel4EntityColumn); }
      set { SetColumnValue(PriceLevel4EntityColumn, value); }
    }


    public virtual decimal PriceLevel5
    {
      get { return GetColumnValue<decimal>(PriceLevel5EntityColumn); }
      set { SetColumnValue(PriceLevel5EntityColumn, value); }
    }



    /// <summary>
    /// Size, like Attribute and Attribute2, is a free string column with no set of allowed values
    /// defined here.
    /// </summary>
    public virtual string Size
    {
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    /// <summary>
    /// The getter reads Sku as a string. Nothing here trims it or checks that it is unique among
    /// rows.
    /// </summary>
    public virtual string Sku
    {
      get { return GetColumnValue<string>(SkuEntityColumn); }
      set { SetColumnValue(SkuEntityColumn, value); }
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

    /// <summary>
    /// Vendor holds a string, not an id, and this class has no relation to a vendor row to follow.
    /// </summary>
    public virtual string Vendor
    {
      get { return GetColumnValue<string>(VendorEntityColumn); }
      set { SetColumnValue(VendorEntityColumn, value); }
    }

    /// <summary>
    /// VendorItemNum is a string, unlike ItemNum, which is a long. The two cannot be compared
    /// without converting one of them.
    /// </summary>
    public virtual string VendorItemNum
    {
      get { return GetColumnValue<string>(VendorItemNumEntityColumn); }
      set { SetColumnValue(VendorItemNumEntityColumn, value); }
    }
  }
}

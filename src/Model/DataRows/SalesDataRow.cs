// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SalesDataRow : Entity
  {
    /// <summary>
    /// Protected, so only a concrete Sales subclass can create rows; the builder passes unchanged
    /// to Entity, which owns the values behind every property below.
    /// </summary>
    protected SalesDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each descriptor pairs a column name with its CLR type and is shared statically by all rows;
    /// Id alone passes true as the last flag, and every other column passes false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Sales), "Id", typeof(int), true);
    /// <summary>
    /// Nullable long, the same type as the CompanyCode column on SaleCouponStore, so the two
    /// compare directly with no conversion.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Sales), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Nullable int, while CustID further down is a string, so matching one against the other needs
    /// an explicit conversion.
    /// </summary>
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(Sales), "CustomerCode", typeof(int?), false);
    /// <summary>
    /// The only non-nullable date column; the customer and inventory dates further down are all
    /// DateTime?.
    /// </summary>
    public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(Sales), "ReceiptDateTime", typeof(DateTime), false);
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(Sales), "ReceiptNum", typeof(string), false);
    /// <summary>
    /// Plain int, so every row yields a number; this class attaches no meaning to particular
    /// values.
    /// </summary>
    public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(Sales), "ReceiptType", typeof(int), false);
    /// <summary>
    /// A string, unlike the numeric CompanyCode, so any match against numeric codes needs a
    /// conversion.
    /// </summary>
    public static readonly EntityColumn RecHeaderLocationIDEntityColumn = new EntityColumn(typeof(Sales), "RecHeaderLocationID", typeof(string), false);
    /// <summary>
    /// The only decimal column declared non-nullable; every other amount in this list is decimal?
    /// and may hold no value.
    /// </summary>
    public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(Sales), "StoreCredit", typeof(decimal), false);
    public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(Sales), "TenderType", typeof(string), false);
    /// <summary>
    /// From here on the list is mostly free text. Changing the quoted name, not the field name,
    /// changes which stored column is read.
    /// </summary>
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(Sales), "Attribute", typeof(string), false);
    public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(Sales), "Attribute2", typeof(string), false);
    /// <summary>
    /// AvgCost, InvCost, LastCost and RecCost are four separate decimal? columns; nothing in this
    /// class derives one from another.
    /// </summary>
    public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(Sales), "AvgCost", typeof(decimal?), false);
    public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(Sales), "Barcode", typeof(string), false);
    /// <summary>
    /// Brand, Vendor, VendorAbvName and StyleDescription are plain strings, with no length or
    /// format rule in this class.
    /// </summary>
    public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(Sales), "Brand", typeof(string), false);
    public static readonly EntityColumn CatgDescEntityColumn = new EntityColumn(typeof(Sales), "CatgDesc", typeof(string), false);
    public static readonly EntityColumn CustCompanyEntityColumn = new EntityColumn(typeof(Sales), "CustCompany", typeof(string), false);
    public static readonly EntityColumn CustDiscPercEntityColumn = new EntityColumn(typeof(Sales), "CustDiscPerc", typeof(decimal?), false);
    public static readonly EntityColumn CustEmailEntityColumn = new EntityColumn(typeof(Sales), "CustEmail", typeof(string), false);
    public static readonly EntityColumn CustFaxEntityColumn = new EntityColumn(typeof(Sales), "CustFax", typeof(string), false);
    public static readonly EntityColumn CustFirstNameEntityColumn = new EntityColumn(typeof(Sales), "CustFirstName", typeof(string), false);
    public static readonly EntityColumn CustIDEntityColumn = new EntityColumn(typeof(Sales), "CustID", typeof(string), false);
    public static readonly EntityColumn CustLastNameEntityColumn = new EntityColumn(typeof(Sales), "CustLastName", typeof(string), false);
    /// <summary>
    /// CustLastSaleDate, CustSince, LastRcvd and LastSold are the nullable date columns; each may
    /// hold no value.
    /// </summary>
    public static readonly EntityColumn CustLastSaleDateEntityColumn = new EntityColumn(typeof(Sales), "CustLastSaleDate", typeof(DateTime?), false);
    public static readonly EntityColumn CustMobileEntityColumn = new EntityColumn(typeof(Sales), "CustMobile", typeof(string), false);
    public static readonly EntityColumn CustNameEntityColumn = new EntityColumn(typeof(Sales), "CustName", typeof(string), false);
    public static readonly EntityColumn CustPhoneEntityColumn = new EntityColumn(typeof(Sales), "CustPhone", typeof(string), false);
    public static readonly EntityColumn CustSinceEntityColumn = new EntityColumn(typeof(Sales), "CustSince", typeof(DateTime?), false);
    /// <summary>
    /// Ordering in this list has no effect on lookups, because each property names its own
    /// descriptor directly.
    /// </summary>
    public static readonly EntityColumn CustUDF1EntityColumn = new EntityColumn(typeof(Sales), "CustUDF1", typeof(string), false);
    public static readonly EntityColumn CustUDF2EntityColumn = new EntityColumn(typeof(Sales), "CustUDF2", typeof(string), false);
    public static readonly EntityColumn CustUDF3EntityColumn = new EntityColumn(typeof(Sales), "CustUDF3", typeof(string), false);
    public static readonly EntityColumn CustUDF4EntityColumn = new EntityColumn(typeof(Sales), "CustUDF4", typeof(string), false);
    public static readonly EntityColumn CustUDF5EntityColumn = new EntityColumn(typeof(Sales), "CustUDF5", typeof(string), false);
    public static readonly EntityColumn CustUDF6EntityColumn = new EntityColumn(typeof(Sales), "CustUDF6", typeof(string), false);
    public static readonly EntityColumn CustUDF7EntityColumn = new EntityColumn(typeof(Sales), "CustUDF7", typeof(string), false);
    public static readonly EntityColumn CustUDF8EntityColumn = new EntityColumn(typeof(Sales), "CustUDF8", typeof(string), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(Sales), "Department", typeof(string), false);
    /// <summary>
    /// The quoted name keeps its underscores, and the property declared from it keeps the same
    /// spelling.
    /// </summary>
    public static readonly EntityColumn Dept_Cat_SubCatgEntityColumn = new EntityColumn(typeof(Sales), "Dept_Cat_SubCatg", typeof(string), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Sales), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(Sales), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(Sales), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(Sales), "Description4", typeof(string), false);
    /// <summary>
    /// EmpUserName and WkstName are stored as text on every row. This class declares no parent
    /// relation to reach them some other way.
    /// </summary>
    public static readonly EntityColumn EmpUserNameEntityColumn = new EntityColumn(typeof(Sales), "EmpUserName", typeof(string), false);
    public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(Sales), "FirstName", typeof(string), false);
    public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(Sales), "LastName", typeof(string), false);
    public static readonly EntityColumn InitialPriceEntityColumn = new EntityColumn(typeof(Sales), "InitialPrice", typeof(decimal?), false);
    public static readonly EntityColumn InvCostEntityColumn = new EntityColumn(typeof(Sales), "InvCost", typeof(decimal?), false);
    public static readonly EntityColumn InvPriceEntityColumn = new EntityColumn(typeof(Sales), "InvPrice", typeof(decimal?), false);
    /// <summary>
    /// IsFlashItem and IsTaxable are bool?, so a row can hold true, false or no value.
    /// </summary>
    public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(Sales), "IsFlashItem", typeof(bool?), false);
    public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(Sales), "IsTaxable", typeof(bool?), false);
    public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(Sales), "LastCost", typeof(decimal?), false);
    public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(Sales), "LastRcvd", typeof(DateTime?), false);
    public static readonly EntityColumn LastSoldEntityColumn = new EntityColumn(typeof(Sales), "LastSold", typeof(DateTime?), false);
    public static readonly EntityColumn MsrpEntityColumn = new EntityColumn(typeof(Sales), "Msrp", typeof(decimal?), false);
    public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(Sales), "Notes1", typeof(string), false);
    public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(Sales), "Notes2", typeof(string), false);
    public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(Sales), "Notes3", typeof(string), false);
    public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(Sales), "Notes4", typeof(string), false);
    public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(Sales), "NotesLong", typeof(string), false);
    /// <summary>
    /// The Rec-prefixed amounts below are independent decimal? columns; this class computes none of
    /// them from the others.
    /// </summary>
    public static readonly EntityColumn RecCostEntityColumn = new EntityColumn(typeof(Sales), "RecCost", typeof(decimal?), false);
    public static readonly EntityColumn RecDescEntityColumn = new EntityColumn(typeof(Sales), "RecDesc", typeof(string), false);
    public static readonly EntityColumn RecDiscAmtEntityColumn = new EntityColumn(typeof(Sales), "RecDiscAmt", typeof(decimal?), false);
    public static readonly EntityColumn RecDiscPercEntityColumn = new EntityColumn(typeof(Sales), "RecDiscPerc", typeof(decimal?), false);
    public static readonly EntityColumn RecExtCostEntityColumn = new EntityColumn(typeof(Sales), "RecExtCost", typeof(decimal?), false);
    public static readonly EntityColumn RecExtOrigPriceEntityColumn = new EntityColumn(typeof(Sales), "RecExtOrigPrice", typeof(decimal?), false);
    public static readonly EntityColumn RecExtPriceEntityColumn = new EntityColumn(typeof(Sales), "RecExtPrice", typeof(decimal?), false);
    public static readonly EntityColumn RecExtPriceAdjEntityColumn = new EntityColumn(typeof(Sales), "RecExtPriceAdj", typeof(decimal?), false);
    public static readonly EntityColumn RecExtPriceAdjWTaxEntityColumn = new EntityColumn(typeof(Sales), "RecExtPriceAdjWTax", typeof(decimal?), false);
    public static readonly EntityColumn RecOrigPriceEntityColumn = new EntityColumn(typeof(Sales), "RecOrigPrice", typeof(decimal?), false);
    public static readonly EntityColumn RecPriceEntityColumn = new EntityColumn(typeof(Sales), "RecPrice", typeof(decimal?), false);
    /// <summary>
    /// RecQty is decimal?, not an integer type, so a fractional quantity such as 1.5 is stored as
    /// is.
    /// </summary>
    public static readonly EntityColumn RecQtyEntityColumn = new EntityColumn(typeof(Sales), "RecQty", typeof(decimal?), false);
    /// <summary>
    /// A string column separate from ReceiptNum; neither is built from the other here.
    /// </summary>
    public static readonly EntityColumn ReceiptNumFullEntityColumn = new EntityColumn(typeof(Sales), "ReceiptNumFull", typeof(string), false);
    public static readonly EntityColumn ReferalNameEntityColumn = new EntityColumn(typeof(Sales), "ReferalName", typeof(string), false);
    /// <summary>
    /// A nullable long, spelled exactly as its column is named.
    /// </summary>
    public static readonly EntityColumn ReferalTypeIdEntityColumn = new EntityColumn(typeof(Sales), "ReferalTypeId", typeof(long?), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(Sales), "Size", typeof(string), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(Sales), "Sku", typeof(string), false);
    /// <summary>
    /// StoreName is text held on each row, separately from RecHeaderLocationID and CompanyCode.
    /// </summary>
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(Sales), "StoreName", typeof(string), false);
    public static readonly EntityColumn StyleDescriptionEntityColumn = new EntityColumn(typeof(Sales), "StyleDescription", typeof(string), false);
    public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(Sales), "SubCategory", typeof(string), false);
    public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(Sales), "Udf1", typeof(string), false);
    public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(Sales), "Udf2", typeof(string), false);
    public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(Sales), "Udf3", typeof(string), false);
    public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(Sales), "Udf4", typeof(string), false);
    public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(Sales), "Udf5", typeof(string), false);
    public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(Sales), "Vendor", typeof(string), false);
    public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(Sales), "VendorAbvName", typeof(string), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(Sales), "VendorCode", typeof(string), false);
    public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(Sales), "VendorItemNum", typeof(string), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(Sales), "WkstName", typeof(string), false);
    /// <summary>
    /// The only column whose name starts with a lower-case letter; the property below keeps that
    /// spelling, so callers must match its case exactly.
    /// </summary>
    public static readonly EntityColumn detailTaxEntityColumn = new EntityColumn(typeof(Sales), "detailTax", typeof(decimal?), false);

    /// <summary>
    /// Every property follows one pattern. The getter asks Entity for its static column's value
    /// using the matching generic type, and the setter hands the new value to SetColumnValue.
    /// Nothing is cached in this class.
    /// </summary>
    public virtual int Id
    {
      // The generic argument must match the type the column was declared with, here int; a
      // different argument would ask for a type the column was not built with.
      get { return GetColumnValue<int>(IdEntityColumn); }
      // Virtual, so a subclass can add checks around the set; an override that never calls
      // SetColumnValue would leave the stored value unchanged.
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      // As long?, the value may be null, so callers that need a number must test HasValue or use
      // GetValueOrDefault().
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual int? CustomerCode
    {
      // This is an int?, but CompanyCode is a long?. Moving a long into this property therefore
      // takes an explicit cast, which wraps in an unchecked context. For example, 2147483648
      // becomes -2147483648.
      get { return GetColumnValue<int?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual DateTime ReceiptDateTime
    {
      // Non-nullable, so a test such as ReceiptDateTime >= start needs no null handling, unlike
      // the nullable dates further down.
      get { return GetColumnValue<DateTime>(ReceiptDateTimeEntityColumn); }
      set { SetColumnValue(ReceiptDateTimeEntityColumn, value); }
    }

    public virtual string ReceiptNum
    {
      // Returned as stored, with no trimming or padding, so two receipt numbers compare exactly as
      // the store holds them.
      get { return GetColumnValue<string>(ReceiptNumEntityColumn); }
      set { SetColumnValue(ReceiptNumEntityColumn, value); }
    }

    public virtual int ReceiptType
    {
      // Returns int, so a switch on it needs no null case.
      get { return GetColumnValue<int>(ReceiptTypeEntityColumn); }
      set { SetColumnValue(ReceiptTypeEntityColumn, value); }
    }

    public virtual string RecHeaderLocationID
    {
      get { return GetColumnValue<string>(RecHeaderLocationIDEntityColumn); }
      set { SetColumnValue(RecHeaderLocationIDEntityColumn, value); }
    }

    public virtual decimal StoreCredit
    {
      // Plain decimal, so adding a decimal? amount gives decimal?. If that amount has no value the
      // result is null: 5.00m + (decimal?)null is null.
      get { return GetColumnValue<decimal>(StoreCreditEntityColumn); }
      set { SetColumnValue(StoreCreditEntityColumn, value); }
    }

    public virtual string TenderType
    {
      // Free text; this class places no limit on which values appear.
      get { return GetColumnValue<string>(TenderTypeEntityColumn); }
      set { SetColumnValue(TenderTypeEntityColumn, value); }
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
      // Arithmetic with this decimal? is lifted: 2m * AvgCost gives null, not zero, when AvgCost
      // has no value.
      get { return GetColumnValue<decimal?>(AvgCostEntityColumn); }
      set { SetColumnValue(AvgCostEntityColumn, value); }
    }

    public virtual string Barcode
    {
      // Kept as text, so leading zeros survive: "00123" stays as written rather than becoming 123.
      get { return GetColumnValue<string>(BarcodeEntityColumn); }
      set { SetColumnValue(BarcodeEntityColumn, value); }
    }

    public virtual string Brand
    {
      get { return GetColumnValue<string>(BrandEntityColumn); }
      set { SetColumnValue(BrandEntityColumn, value); }
    }

    public virtual string CatgDesc
    {
      get { return GetColumnValue<string>(CatgDescEntityColumn); }
      set { SetColumnValue(CatgDescEntityColumn, value); }
    }

    public virtual string CustCompany
    {
      get { return GetColumnValue<string>(CustCompanyEntityColumn); }
      set { SetColumnValue(CustCompanyEntityColumn, value); }
    }

    public virtual decimal? CustDiscPerc
    {
      // Returned as stored; this class neither scales nor bounds the value.
      get { return GetColumnValue<decimal?>(CustDiscPercEntityColumn); }
      set { SetColumnValue(CustDiscPercEntityColumn, value); }
    }

    public virtual string CustEmail
    {
      // CustEmail, CustPhone, CustMobile and CustFax are strings with no format check in this
      // class.
      get { return GetColumnValue<string>(CustEmailEntityColumn); }
      set { SetColumnValue(CustEmailEntityColumn, value); }
    }

    public virtual string CustFax
    {
      get { return GetColumnValue<string>(CustFaxEntityColumn); }
      set { SetColumnValue(CustFaxEntityColumn, value); }
    }

    public virtual string CustFirstName
    {
      get { return GetColumnValue<string>(CustFirstNameEntityColumn); }
      set { SetColumnValue(CustFirstNameEntityColumn, value); }
    }

    public virtual string CustID
    {
      // A string customer key next to the int? CustomerCode; this class links neither to the
      // other.
      get { return GetColumnValue<string>(CustIDEntityColumn); }
      set { SetColumnValue(CustIDEntityColumn, value); }
    }

    public virtual string CustLastName
    {
      get { return GetColumnValue<string>(CustLastNameEntityColumn); }
      set { SetColumnValue(CustLastNameEntityColumn, value); }
    }

    public virtual DateTime? CustLastSaleDate
    {
      // Nullable date: comparing it with a DateTime by < or > gives false when it has no value, so
      // such rows fail a date filter in both directions.
      get { return GetColumnValue<DateTime?>(CustLastSaleDateEntityColumn); }
      set { SetColumnValue(CustLastSaleDateEntityColumn, value); }
    }

    public virtual string CustMobile
    {
      get { return GetColumnValue<string>(CustMobileEntityColumn); }
      set { SetColumnValue(CustMobileEntityColumn, value); }
    }

    public virtual string CustName
    {
      // A stored column in its own right; it is not assembled here from CustFirstName and
      // CustLastName.
      get { return GetColumnValue<string>(CustNameEntityColumn); }
      set { SetColumnValue(CustNameEntityColumn, value); }
    }

    public virtual string CustPhone
    {
      get { return GetColumnValue<string>(CustPhoneEntityColumn); }
      set { SetColumnValue(CustPhoneEntityColumn, value); }
    }

    public virtual DateTime? CustSince
    {
      get { return GetColumnValue<DateTime?>(CustSinceEntityColumn); }
      set { SetColumnValue(CustSinceEntityColumn, value); }
    }

    public virtual string CustUDF1
    {
      // CustUDF1 to CustUDF8 are eight separate columns with identical accessors; adding a ninth
      // takes both a new static descriptor and a new property.
      get { return GetColumnValue<string>(CustUDF1EntityColumn); }
      set { SetColumnValue(CustUDF1EntityColumn, value); }
    }

    public virtual string CustUDF2
    {
      get { return GetColumnValue<string>(CustUDF2EntityColumn); }
      set { SetColumnValue(CustUDF2EntityColumn, value); }
    }

    public virtual string CustUDF3
    {
      get { return GetColumnValue<string>(CustUDF3EntityColumn); }
      set { SetColumnValue(CustUDF3EntityColumn, value); }
    }

    public virtual string CustUDF4
    {
      get { return GetColumnValue<string>(CustUDF4EntityColumn); }
      set { SetColumnValue(CustUDF4EntityColumn, value); }
    }

    public virtual string CustUDF5
    {
      get { return GetColumnValue<string>(CustUDF5EntityColumn); }
      set { SetColumnValue(CustUDF5EntityColumn, value); }
    }

    public virtual string CustUDF6
    {
      get { return GetColumnValue<string>(CustUDF6EntityColumn); }
      set { SetColumnValue(CustUDF6EntityColumn, value); }
    }

    public virtual string CustUDF7
    {
      get { return GetColumnValue<string>(CustUDF7EntityColumn); }
      set { SetColumnValue(CustUDF7EntityColumn, value); }
    }

    public virtual string CustUDF8
    {
      get { return GetColumnValue<string>(CustUDF8EntityColumn); }
      set { SetColumnValue(CustUDF8EntityColumn, value); }
    }

    public virtual string Department
    {
      // Department, CatgDesc and SubCategory are separate strings, and Dept_Cat_SubCatg is another
      // stored column; this class builds none of them from the others.
      get { return GetColumnValue<string>(DepartmentEntityColumn); }
      set { SetColumnValue(DepartmentEntityColumn, value); }
    }

    public virtual string Dept_Cat_SubCatg
    {
      // The property name keeps the column's underscores, so it must be written this way in
      // callers.
      get { return GetColumnValue<string>(Dept_Cat_SubCatgEntityColumn); }
      set { SetColumnValue(Dept_Cat_SubCatgEntityColumn, value); }
    }

    public virtual string Description
    {
      // Description through Description4 are four independent columns, and RecDesc is another.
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

    public virtual string EmpUserName
    {
      get { return GetColumnValue<string>(EmpUserNameEntityColumn); }
      set { SetColumnValue(EmpUserNameEntityColumn, value); }
    }

    /// <summary>
    /// FirstName and LastName are columns distinct from CustFirstName and CustLastName; the class
    /// ties neither pair to the other.
    /// </summary>
    public virtual string FirstName
    {
      get { return GetColumnValue<string>(FirstNameEntityColumn); }
      set { SetColumnValue(FirstNameEntityColumn, value); }
    }

    public virtual string LastName
    {
      get { return GetColumnValue<string>(LastNameEntityColumn); }
      set { SetColumnValue(LastNameEntityColumn, value); }
    }

    public virtual decimal? InitialPrice
    {
      // InitialPrice, InvPrice and Msrp are each decimal?, and the class checks none of them
      // against another.
      get { return GetColumnValue<decimal?>(InitialPriceEntityColumn); }
      set { SetColumnValue(InitialPriceEntityColumn, value); }
    }

    public virtual decimal? InvCost
    {
      get { return GetColumnValue<decimal?>(InvCostEntityColumn); }
      set { SetColumnValue(InvCostEntityColumn, value); }
    }

    public virtual decimal? InvPrice
    {
      get { return GetColumnValue<decimal?>(InvPriceEntityColumn); }
      set { SetColumnValue(InvPriceEntityColumn, value); }
    }

    public virtual bool? IsFlashItem
    {
      // Being bool?, this cannot be used directly in an if. IsFlashItem == true treats no value as
      // false, and GetValueOrDefault() does the same.
      get { return GetColumnValue<bool?>(IsFlashItemEntityColumn); }
      set { SetColumnValue(IsFlashItemEntityColumn, value); }
    }

    public virtual bool? IsTaxable
    {
      // IsTaxable == false is not the same test as !(IsTaxable == true): when there is no value,
      // the first gives false and the second gives true.
      get { return GetColumnValue<bool?>(IsTaxableEntityColumn); }
      set { SetColumnValue(IsTaxableEntityColumn, value); }
    }

    public virtual decimal? LastCost
    {
      get { return GetColumnValue<decimal?>(LastCostEntityColumn); }
      set { SetColumnValue(LastCostEntityColumn, value); }
    }

    public virtual DateTime? LastRcvd
    {
      // Nullable date: LastRcvd.Value throws InvalidOperationException when there is no value, so
      // check HasValue first.
      get { return GetColumnValue<DateTime?>(LastRcvdEntityColumn); }
      set { SetColumnValue(LastRcvdEntityColumn, value); }
    }

    public virtual DateTime? LastSold
    {
      // Same nullable handling as LastRcvd; sorting rows by this value puts those with no value
      // first under the default nullable comparer.
      get { return GetColumnValue<DateTime?>(LastSoldEntityColumn); }
      set { SetColumnValue(LastSoldEntityColumn, value); }
    }

    public virtual decimal? Msrp
    {
      get { return GetColumnValue<decimal?>(MsrpEntityColumn); }
      set { SetColumnValue(MsrpEntityColumn, value); }
    }

    public virtual string Notes1
    {
      // Notes1 to Notes4 and NotesLong are independent text columns; nothing here joins them or
      // limits their length.
      get { return GetColumnValue<string>(Notes1EntityColumn); }
      set { SetColumnValue(Notes1EntityColumn, value); }
    }

    public virtual string Notes2
    {
      get { return GetColumnValue<string>(Notes2EntityColumn); }
      set { SetColumnValue(Notes2EntityColumn, value); }
    }

    public virtual string Notes3
    {
      get { return GetColumnValue<string>(Notes3EntityColumn); }
      set { SetColumnValue(Notes3EntityColumn, value); }
    }

    public virtual string Notes4
    {
      get { return GetColumnValue<string>(Notes4EntityColumn); }
      set { SetColumnValue(Notes4EntityColumn, value); }
    }

    public virtual string NotesLong
    {
      get { return GetColumnValue<string>(NotesLongEntityColumn); }
      set { SetColumnValue(NotesLongEntityColumn, value); }
    }

    public virtual decimal? RecCost
    {
      // Separate from RecExtCost; setting one leaves the other as it was.
      get { return GetColumnValue<decimal?>(RecCostEntityColumn); }
      set { SetColumnValue(RecCostEntityColumn, value); }
    }

    public virtual string RecDesc
    {
      get { return GetColumnValue<string>(RecDescEntityColumn); }
      set { SetColumnValue(RecDescEntityColumn, value); }
    }

    public virtual decimal? RecDiscAmt
    {
      // RecDiscAmt and RecDiscPerc are both stored, and neither is computed from the other, so
      // they can disagree if set separately.
      get { return GetColumnValue<decimal?>(RecDiscAmtEntityColumn); }
      set { SetColumnValue(RecDiscAmtEntityColumn, value); }
    }

    public virtual decimal? RecDiscPerc
    {
      get { return GetColumnValue<decimal?>(RecDiscPercEntityColumn); }
      set { SetColumnValue(RecDiscPercEntityColumn, value); }
    }

    public virtual decimal? RecExtCost
    {
      get { return GetColumnValue<decimal?>(RecExtCostEntityColumn); }
      set { SetColumnValue(RecExtCostEntityColumn, value); }
    }

    public virtual decimal? RecExtOrigPrice
    {
      get { return GetColumnValue<decimal?>(RecExtOrigPriceEntityColumn); }
      set { SetColumnValue(RecExtOrigPriceEntityColumn, value); }
    }

    public virtual decimal? RecExtPrice
    {
      // Setting RecPrice or RecQty does not update RecExtPrice or the other extended amounts; each
      // is written only through its own setter.
      get { return GetColumnValue<decimal?>(RecExtPriceEntityColumn); }
      set { SetColumnValue(RecExtPriceEntityColumn, value); }
    }

    public virtual decimal? RecExtPriceAdj
    {
      get { return GetColumnValue<decimal?>(RecExtPriceAdjEntityColumn); }
      set { SetColumnValue(RecExtPriceAdjEntityColumn, value); }
    }

    public virtual decimal? RecExtPriceAdjWTax
    {
      // The with-tax amount is stored separately from RecExtPriceAdj, and neither is derived from
      // detailTax in this class.
      get { return GetColumnValue<decimal?>(RecExtPriceAdjWTaxEntityColumn); }
      set { SetColumnValue(RecExtPriceAdjWTaxEntityColumn, value); }
    }

    public virtual decimal? RecOrigPrice
    {
      get { return GetColumnValue<decimal?>(RecOrigPriceEntityColumn); }
      set { SetColumnValue(RecOrigPriceEntityColumn, value); }
    }

    public virtual decimal? RecPrice
    {
      get { return GetColumnValue<decimal?>(RecPriceEntityColumn); }
      set { SetColumnValue(RecPriceEntityColumn, value); }
    }

    public virtual decimal? RecQty
    {
      // When RecQty values are summed with LINQ Sum over decimal?, nulls are skipped. Two rows
      // holding 2 and null total 2, not null.
      get { return GetColumnValue<decimal?>(RecQtyEntityColumn); }
      set { SetColumnValue(RecQtyEntityColumn, value); }
    }

    public virtual string ReceiptNumFull
    {
      get { return GetColumnValue<string>(ReceiptNumFullEntityColumn); }
      set { SetColumnValue(ReceiptNumFullEntityColumn, value); }
    }

    public virtual string ReferalName
    {
      get { return GetColumnValue<string>(ReferalNameEntityColumn); }
      set { SetColumnValue(ReferalNameEntityColumn, value); }
    }

    public virtual long? ReferalTypeId
    {
      // A long? kept beside the string ReferalName; the class connects neither to the other.
      get { return GetColumnValue<long?>(ReferalTypeIdEntityColumn); }
      set { SetColumnValue(ReferalTypeIdEntityColumn, value); }
    }

    public virtual string Size
    {
      // Text, so "10" and "10.0" are different sizes here.
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    public virtual string Sku
    {
      // Sku, Barcode and VendorItemNum are separate strings, none checked against another in this
      // class.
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

    public virtual string Udf1
    {
      // Udf1 to Udf5 follow the same accessor pattern as the CustUDF columns but are a different
      // set of columns.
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

    public virtual string VendorCode
    {
      // A string, unlike the numeric CompanyCode, so it compares as text: "07" and "7" differ.
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    public virtual string VendorItemNum
    {
      get { return GetColumnValue<string>(VendorItemNumEntityColumn); }
      set { SetColumnValue(VendorItemNumEntityColumn, value); }
    }

    public virtual string WkstName
    {
      // Passed through exactly as stored; no lookup or formatting is applied.
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    public virtual decimal? detailTax
    {
      // Lower-case to match its column; a decimal? like the other amounts, so sums that include it
      // follow the same lifted-null rules.
      get { return GetColumnValue<decimal?>(detailTaxEntityColumn); }
      // To add a column, declare another static EntityColumn with typeof(Sales) and its quoted
      // name, then a property that routes through Get/SetColumnValue as this one does.
      set { SetColumnValue(detailTaxEntityColumn, value); }
    }
  }
}

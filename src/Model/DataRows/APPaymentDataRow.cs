// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class APPaymentDataRow : Entity
  {
    /// <summary>
    /// Hands the builder to Entity and adds nothing. Being protected on an abstract class, it runs
    /// only through a derived class.
    /// </summary>
    protected APPaymentDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each EntityColumn ties a column name and its CLR type to the APPayment entity type, not to
    /// this class, and the properties below read and write through these objects. The last argument
    /// is true only for Id.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(APPayment), "Id", typeof(int), true);
    /// <summary>
    /// Nullable types such as decimal? let the column hold no value; passed to cConvert.ToDecimal,
    /// a null Amount gives 0.
    /// </summary>
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(APPayment), "Amount", typeof(decimal?), false);
    public static readonly EntityColumn CheckNumEntityColumn = new EntityColumn(typeof(APPayment), "CheckNum", typeof(string), false);
    public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(APPayment), "Comments", typeof(string), false);
    /// <summary>
    /// CompanyCode is long? while VendorCode is text, so names ending in Code do not share a type.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(APPayment), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(APPayment), "CompanyName", typeof(string), false);
    /// <summary>
    /// CreateDate and ModifyDate are declared as DateTime, not DateTime?, unlike PaymentDate.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(APPayment), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(APPayment), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(APPayment), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(APPayment), "InvoiceNum", typeof(string), false);
    public static readonly EntityColumn IsDiscountEntityColumn = new EntityColumn(typeof(APPayment), "IsDiscount", typeof(bool), false);
    public static readonly EntityColumn IsReversedEntityColumn = new EntityColumn(typeof(APPayment), "IsReversed", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(APPayment), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn PaymentDateEntityColumn = new EntityColumn(typeof(APPayment), "PaymentDate", typeof(DateTime?), false);
    public static readonly EntityColumn StoreAddress1EntityColumn = new EntityColumn(typeof(APPayment), "StoreAddress1", typeof(string), false);
    public static readonly EntityColumn StoreAddress2EntityColumn = new EntityColumn(typeof(APPayment), "StoreAddress2", typeof(string), false);
    public static readonly EntityColumn StoreCityStateZipEntityColumn = new EntityColumn(typeof(APPayment), "StoreCityStateZip", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(APPayment), "StoreName", typeof(string), false);
    /// <summary>
    /// VendorApBalance is a non-nullable decimal while Amount is decimal?. Keep each property's
    /// generic type equal to the type given here.
    /// </summary>
    public static readonly EntityColumn VendorApBalanceEntityColumn = new EntityColumn(typeof(APPayment), "VendorApBalance", typeof(decimal), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(APPayment), "VendorCode", typeof(string), false);
    public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(APPayment), "VendorName", typeof(string), false);
    /// <summary>
    /// WkstName closes the column list. A new column needs both an EntityColumn here and a property
    /// below that uses it.
    /// </summary>
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(APPayment), "WkstName", typeof(string), false);

    /// <summary>
    /// Every property reads and writes its value through Entity with the EntityColumn of the same
    /// name. The type argument of GetColumnValue must match the column's declared type, here int.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// A null Amount stays null here; only callers that convert it, for example through
    /// cConvert.ToDecimal, turn it into 0.
    /// </summary>
    public virtual decimal? Amount
    {
      get { return GetColumnValue<decimal?>(AmountEntityColumn); }
      set { SetColumnValue(AmountEntityColumn, value); }
    }

    /// <summary>
    /// Text columns use string, which can hold null without a nullable wrapper.
    /// </summary>
    public virtual string CheckNum
    {
      get { return GetColumnValue<string>(CheckNumEntityColumn); }
      set { SetColumnValue(CheckNumEntityColumn, value); }
    }

    public virtual string Comments
    {
      get { return GetColumnValue<string>(CommentsEntityColumn); }
      set { SetColumnValue(CommentsEntityColumn, value); }
    }

    /// <summary>
    /// Declared long?, like InvGroupId, so both may be absent, while EmployeeId is a plain long.
    /// </summary>
    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string CompanyName
    {
      get { return GetColumnValue<string>(CompanyNameEntityColumn); }
      set { SetColumnValue(CompanyNameEntityColumn, value); }
    }

    /// <summary>
    /// Declared non-nullable; cConvert.ToDateTime passes a DateTime value through unchanged.
    /// </summary>
    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string InvoiceNum
    {
      get { return GetColumnValue<string>(InvoiceNumEntityColumn); }
      set { SetColumnValue(InvoiceNumEntityColumn, value); }
    }

    public virtual bool IsDiscount
    {
      get { return GetColumnValue<bool>(IsDiscountEntityColumn); }
      set { SetColumnValue(IsDiscountEntityColumn, value); }
    }

    /// <summary>
    /// Same pattern as IsDiscount: a plain bool column read and written through Entity.
    /// </summary>
    public virtual bool IsReversed
    {
      get { return GetColumnValue<bool>(IsReversedEntityColumn); }
      set { SetColumnValue(IsReversedEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// The only nullable date of this entity; through cConvert.ToDateTime a null gives
    /// DateTime.MinValue.
    /// </summary>
    public virtual DateTime? PaymentDate
    {
      get { return GetColumnValue<DateTime?>(PaymentDateEntityColumn); }
      set { SetColumnValue(PaymentDateEntityColumn, value); }
    }

    /// <summary>
    /// StoreAddress1, StoreAddress2, StoreCityStateZip and StoreName are separate text columns kept
    /// on the payment row itself.
    /// </summary>
    public virtual string StoreAddress1
    {
      get { return GetColumnValue<string>(StoreAddress1EntityColumn); }
      set { SetColumnValue(StoreAddress1EntityColumn, value); }
    }

    public virtual string StoreAddress2
    {
      get { return GetColumnValue<string>(StoreAddress2EntityColumn); }
      set { SetColumnValue(StoreAddress2EntityColumn, value); }
    }

    public virtual string StoreCityStateZip
    {
      get { return GetColumnValue<string>(StoreCityStateZipEntityColumn); }
      set { SetColumnValue(StoreCityStateZipEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// Typed decimal, unlike Amount, so this property cannot carry null.
    /// </summary>
    public virtual decimal VendorApBalance
    {
      get { return GetColumnValue<decimal>(VendorApBalanceEntityColumn); }
      set { SetColumnValue(VendorApBalanceEntityColumn, value); }
    }

    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    public virtual string VendorName
    {
      get { return GetColumnValue<string>(VendorNameEntityColumn); }
      set { SetColumnValue(VendorNameEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// Read-only: gives the parent Employee found through the Employee_APPayment relation; this
    /// class sets no parent itself.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_APPayment); }
    }

    /// <summary>
    /// Same as Employee, but through the Vendor_APPayment relation.
    /// </summary>
    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_APPayment); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class AccountAuditDataRow : Entity
  {
    /// <summary>
    /// Passes the builder on to Entity and does nothing else; it can be called only from a derived
    /// class.
    /// </summary>
    protected AccountAuditDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Columns are registered against the AccountAudit entity type. As in APPaymentDataRow, only Id
    /// passes true as the last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AccountAudit), "Id", typeof(int), true);
    public static readonly EntityColumn AccountTypeEntityColumn = new EntityColumn(typeof(AccountAudit), "AccountType", typeof(string), false);
    /// <summary>
    /// CompanyCode and CustomerCode are long?, while CustomerId and LocationId below are strings,
    /// so an id here is not always numeric.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(AccountAudit), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CreationPointIdEntityColumn = new EntityColumn(typeof(AccountAudit), "CreationPointId", typeof(string), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(AccountAudit), "CustomerCode", typeof(long?), false);
    public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(AccountAudit), "CustomerCompany", typeof(string), false);
    public static readonly EntityColumn CustomerFullNameEntityColumn = new EntityColumn(typeof(AccountAudit), "CustomerFullName", typeof(string), false);
    public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(AccountAudit), "CustomerId", typeof(string), false);
    public static readonly EntityColumn DocNameFullEntityColumn = new EntityColumn(typeof(AccountAudit), "DocNameFull", typeof(string), false);
    /// <summary>
    /// DocType is a stored column here, unlike TransferItemDetail.DocType, which is set in code.
    /// </summary>
    public static readonly EntityColumn DocTypeEntityColumn = new EntityColumn(typeof(AccountAudit), "DocType", typeof(string), false);
    /// <summary>
    /// EmployeeId and InvGroupId are plain long here, whereas APPaymentDataRow declares InvGroupId
    /// as long?.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(AccountAudit), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(AccountAudit), "InvGroupId", typeof(long), false);
    /// <summary>
    /// IsPaidOff is bool?, so it has three states: true, false and no value.
    /// </summary>
    public static readonly EntityColumn IsPaidOffEntityColumn = new EntityColumn(typeof(AccountAudit), "IsPaidOff", typeof(bool?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(AccountAudit), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(AccountAudit), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(AccountAudit), "Notes", typeof(string), false);
    public static readonly EntityColumn PaidOffAmountEntityColumn = new EntityColumn(typeof(AccountAudit), "PaidOffAmount", typeof(decimal?), false);
    /// <summary>
    /// PaidOffDate is a non-nullable DateTime even though IsPaidOff and PaidOffAmount are nullable.
    /// </summary>
    public static readonly EntityColumn PaidOffDateEntityColumn = new EntityColumn(typeof(AccountAudit), "PaidOffDate", typeof(DateTime), false);
    public static readonly EntityColumn PaymentIdEntityColumn = new EntityColumn(typeof(AccountAudit), "PaymentId", typeof(long), false);
    public static readonly EntityColumn PaymentInfoEntityColumn = new EntityColumn(typeof(AccountAudit), "PaymentInfo", typeof(string), false);
    public static readonly EntityColumn ProgramNameEntityColumn = new EntityColumn(typeof(AccountAudit), "ProgramName", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(AccountAudit), "StoreName", typeof(string), false);
    /// <summary>
    /// TimeStamp is DateTime?, while ModifyDate is a plain DateTime.
    /// </summary>
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(AccountAudit), "TimeStamp", typeof(DateTime?), false);
    /// <summary>
    /// UniqueKey is plain text; nothing in this class makes it unique.
    /// </summary>
    public static readonly EntityColumn UniqueKeyEntityColumn = new EntityColumn(typeof(AccountAudit), "UniqueKey", typeof(string), false);
    public static readonly EntityColumn UsernameEntityColumn = new EntityColumn(typeof(AccountAudit), "Username", typeof(string), false);
    /// <summary>
    /// ValueChange, ValueNew and ValueOld are stored separately; this class does not work any of
    /// them out from the others.
    /// </summary>
    public static readonly EntityColumn ValueChangeEntityColumn = new EntityColumn(typeof(AccountAudit), "ValueChange", typeof(decimal?), false);
    public static readonly EntityColumn ValueNewEntityColumn = new EntityColumn(typeof(AccountAudit), "ValueNew", typeof(decimal?), false);
    public static readonly EntityColumn ValueOldEntityColumn = new EntityColumn(typeof(AccountAudit), "ValueOld", typeof(decimal?), false);
    /// <summary>
    /// WkstName ends the column list. A new column needs an EntityColumn here and a property below.
    /// </summary>
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(AccountAudit), "WkstName", typeof(string), false);

    /// <summary>
    /// Each property goes through GetColumnValue and SetColumnValue with the matching EntityColumn.
    /// The type argument must equal that column's declared type, here int.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// AccountType is free text; this class keeps no set of allowed values.
    /// </summary>
    public virtual string AccountType
    {
      get { return GetColumnValue<string>(AccountTypeEntityColumn); }
      set { SetColumnValue(AccountTypeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string CreationPointId
    {
      get { return GetColumnValue<string>(CreationPointIdEntityColumn); }
      set { SetColumnValue(CreationPointIdEntityColumn, value); }
    }

    /// <summary>
    /// A null CustomerCode stays null; passing it to cConvert.ToDecimal would give 0.
    /// </summary>
    public virtual long? CustomerCode
    {
      get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual string CustomerCompany
    {
      get { return GetColumnValue<string>(CustomerCompanyEntityColumn); }
      set { SetColumnValue(CustomerCompanyEntityColumn, value); }
    }

    public virtual string CustomerFullName
    {
      get { return GetColumnValue<string>(CustomerFullNameEntityColumn); }
      set { SetColumnValue(CustomerFullNameEntityColumn, value); }
    }

    /// <summary>
    /// Text, not a number, even though it shares the Id ending with the numeric EmployeeId.
    /// </summary>
    public virtual string CustomerId
    {
      get { return GetColumnValue<string>(CustomerIdEntityColumn); }
      set { SetColumnValue(CustomerIdEntityColumn, value); }
    }

    /// <summary>
    /// DocNameFull and DocType are two separate string columns.
    /// </summary>
    public virtual string DocNameFull
    {
      get { return GetColumnValue<string>(DocNameFullEntityColumn); }
      set { SetColumnValue(DocNameFullEntityColumn, value); }
    }

    public virtual string DocType
    {
      get { return GetColumnValue<string>(DocTypeEntityColumn); }
      set { SetColumnValue(DocTypeEntityColumn, value); }
    }

    /// <summary>
    /// Plain long, so unlike CompanyCode this property cannot carry null.
    /// </summary>
    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// Can be null, so read it with HasValue or GetValueOrDefault. A cast to bool throws
    /// InvalidOperationException when there is no value.
    /// </summary>
    public virtual bool? IsPaidOff
    {
      get { return GetColumnValue<bool?>(IsPaidOffEntityColumn); }
      set { SetColumnValue(IsPaidOffEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Notes
    {
      get { return GetColumnValue<string>(NotesEntityColumn); }
      set { SetColumnValue(NotesEntityColumn, value); }
    }

    /// <summary>
    /// Through cConvert.ToDecimal, null gives 0m and a value comes back unchanged, since a boxed
    /// decimal? with a value is a boxed decimal.
    /// </summary>
    public virtual decimal? PaidOffAmount
    {
      get { return GetColumnValue<decimal?>(PaidOffAmountEntityColumn); }
      set { SetColumnValue(PaidOffAmountEntityColumn, value); }
    }

    /// <summary>
    /// cConvert.ToDateTime returns this value as it is, since it is already a DateTime.
    /// </summary>
    public virtual DateTime PaidOffDate
    {
      get { return GetColumnValue<DateTime>(PaidOffDateEntityColumn); }
      set { SetColumnValue(PaidOffDateEntityColumn, value); }
    }

    public virtual long PaymentId
    {
      get { return GetColumnValue<long>(PaymentIdEntityColumn); }
      set { SetColumnValue(PaymentIdEntityColumn, value); }
    }

    /// <summary>
    /// PaymentInfo is text while PaymentId is a long; this class does not link the two.
    /// </summary>
    public virtual string PaymentInfo
    {
      get { return GetColumnValue<string>(PaymentInfoEntityColumn); }
      set { SetColumnValue(PaymentInfoEntityColumn, value); }
    }

    public virtual string ProgramName
    {
      get { return GetColumnValue<string>(ProgramNameEntityColumn); }
      set { SetColumnValue(ProgramNameEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// Through cConvert.ToDateTime, a null TimeStamp gives DateTime.MinValue.
    /// </summary>
    public virtual DateTime? TimeStamp
    {
      get { return GetColumnValue<DateTime?>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual string UniqueKey
    {
      get { return GetColumnValue<string>(UniqueKeyEntityColumn); }
      set { SetColumnValue(UniqueKeyEntityColumn, value); }
    }

    /// <summary>
    /// Username and WkstName are plain text columns, set and read like the others.
    /// </summary>
    public virtual string Username
    {
      get { return GetColumnValue<string>(UsernameEntityColumn); }
      set { SetColumnValue(UsernameEntityColumn, value); }
    }

    /// <summary>
    /// Each of the three values may be null on its own. Under C# lifted operators, adding or
    /// subtracting them gives null if either side is null.
    /// </summary>
    public virtual decimal? ValueChange
    {
      get { return GetColumnValue<decimal?>(ValueChangeEntityColumn); }
      set { SetColumnValue(ValueChangeEntityColumn, value); }
    }

    /// <summary>
    /// ValueNew, like ValueOld, is decimal?. cConvert.ToDecimal turns a null into 0m, which cannot
    /// be told apart from a stored zero.
    /// </summary>
    public virtual decimal? ValueNew
    {
      get { return GetColumnValue<decimal?>(ValueNewEntityColumn); }
      set { SetColumnValue(ValueNewEntityColumn, value); }
    }

    public virtual decimal? ValueOld
    {
      get { return GetColumnValue<decimal?>(ValueOldEntityColumn); }
      set { SetColumnValue(ValueOldEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// Read-only list of EpsSignature children found through the AccountAudit_EpsSignature
    /// relation. Each read calls GetChildren again, and this class adds nothing to the list itself.
    /// </summary>
    public RelatedEntityList<EpsSignature> EpsSignatures
    {
      get { return GetChildren<EpsSignature>(EntityRelations.AccountAudit_EpsSignature); }
    }
  }
}

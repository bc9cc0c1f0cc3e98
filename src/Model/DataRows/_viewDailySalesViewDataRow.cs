// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class _viewDailySalesViewDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected on an abstract class, so rows are built only through the
    /// _viewDailySalesView subclass, with the builder passed to the Entity base.
    /// </summary>
    protected _viewDailySalesViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The columns are static objects owned by _viewDailySalesView and shared by every row. Id is
    /// the only column passed true as the last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "Id", typeof(int), true);
    /// <summary>
    /// Amount and Total are non-nullable decimals, while Tax is nullable. Nothing here links them,
    /// so an Amount of 20, Tax of 1.60 and Total of 21.60 are each stored as set, and changing Tax
    /// does not change Total.
    /// </summary>
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "Amount", typeof(decimal), false);
    public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "DisplayName", typeof(string), false);
    /// <summary>
    /// InvGroupId is a nullable long here, while Zout uses a non-nullable int, so comparisons
    /// across the two need a conversion.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "LocationId", typeof(string), false);
    /// <summary>
    /// OfflineCardType and TenderType are both plain text, with no list of allowed values in this
    /// class.
    /// </summary>
    public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "OfflineCardType", typeof(string), false);
    /// <summary>
    /// ReceiptDateTime is nullable, so a row may carry no receipt time.
    /// </summary>
    public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "ReceiptDateTime", typeof(DateTime?), false);
    /// <summary>
    /// ReceiptNum is a non-nullable long, and ReceiptType is an int that this class gives no
    /// meaning to.
    /// </summary>
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "ReceiptNum", typeof(long), false);
    public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "ReceiptType", typeof(int), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "StoreName", typeof(string), false);
    /// <summary>
    /// SubTotalAdj is a string, not a decimal. Parse it before adding it to Amount or Total, since
    /// adding it directly joins text instead of summing.
    /// </summary>
    public static readonly EntityColumn SubTotalAdjEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "SubTotalAdj", typeof(string), false);
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "Tax", typeof(decimal?), false);
    /// <summary>
    /// TenderId is a non-nullable long, so it always reads as a value.
    /// </summary>
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "TenderId", typeof(long), false);
    public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "TenderType", typeof(string), false);
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(_viewDailySalesView), "Total", typeof(decimal), false);

    /// <summary>
    /// Every property, this one included, has a setter that writes through its shared column. No
    /// property keeps a field of its own.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual decimal Amount
    {
      get { return GetColumnValue<decimal>(AmountEntityColumn); }
      set { SetColumnValue(AmountEntityColumn, value); }
    }

    public virtual string DisplayName
    {
      get { return GetColumnValue<string>(DisplayNameEntityColumn); }
      set { SetColumnValue(DisplayNameEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual string OfflineCardType
    {
      get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); }
      set { SetColumnValue(OfflineCardTypeEntityColumn, value); }
    }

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

    /// <summary>
    /// The getter reads a plain int, so it never returns null.
    /// </summary>
    public virtual int ReceiptType
    {
      get { return GetColumnValue<int>(ReceiptTypeEntityColumn); }
      set { SetColumnValue(ReceiptTypeEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// The getter returns the adjustment as raw text, exactly as stored.
    /// </summary>
    public virtual string SubTotalAdj
    {
      get { return GetColumnValue<string>(SubTotalAdjEntityColumn); }
      set { SetColumnValue(SubTotalAdjEntityColumn, value); }
    }

    public virtual decimal? Tax
    {
      get { return GetColumnValue<decimal?>(TaxEntityColumn); }
      set { SetColumnValue(TaxEntityColumn, value); }
    }

    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public virtual string TenderType
    {
      get { return GetColumnValue<string>(TenderTypeEntityColumn); }
      set { SetColumnValue(TenderTypeEntityColumn, value); }
    }

    /// <summary>
    /// The getter returns the stored Total as a non-nullable decimal, without adding Tax or Amount.
    /// </summary>
    public virtual decimal Total
    {
      get { return GetColumnValue<decimal>(TotalEntityColumn); }
      set { SetColumnValue(TotalEntityColumn, value); }
    }
  }
}

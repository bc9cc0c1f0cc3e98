// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class RequestStockHeaderDataRow : Entity
  {
    /// <summary>
    /// As with the other rows, the table supplies the DataRowBuilder, and nothing is set up here
    /// beyond the base call.
    /// </summary>
    protected RequestStockHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is int here and carries the true flag; RequestStockDetail.RequestStockHeaderId has the
    /// same int type.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RequestStockHeader), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RequestStockHeader), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(RequestStockHeader), "EmployeeId", typeof(long?), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(RequestStockHeader), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// IsCancelled and IsConverted are bool?, giving three states. A test such as IsCancelled ==
    /// true is false for both false and null, so null reads as not cancelled there, while
    /// IsCancelled != false counts null as cancelled.
    /// </summary>
    public static readonly EntityColumn IsCancelledEntityColumn = new EntityColumn(typeof(RequestStockHeader), "IsCancelled", typeof(bool?), false);
    public static readonly EntityColumn IsConvertedEntityColumn = new EntityColumn(typeof(RequestStockHeader), "IsConverted", typeof(bool?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(RequestStockHeader), "LocationId", typeof(string), false);
    /// <summary>
    /// ModifyDate is a plain DateTime, but TimeStamp below is DateTime?, so only TimeStamp can be
    /// null.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(RequestStockHeader), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn RequestNumEntityColumn = new EntityColumn(typeof(RequestStockHeader), "RequestNum", typeof(long?), false);
    /// <summary>
    /// Status is a free string; nothing in this class limits it to a set of values.
    /// </summary>
    public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(RequestStockHeader), "Status", typeof(string), false);
    /// <summary>
    /// StoreName and WkstName are stored as text on the header itself, separate from LocationId and
    /// the CompanyLocation parent.
    /// </summary>
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(RequestStockHeader), "StoreName", typeof(string), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(RequestStockHeader), "TimeStamp", typeof(DateTime?), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(RequestStockHeader), "WkstName", typeof(string), false);

    /// <summary>
    /// Every property below passes straight through to its column descriptor, so the row holds the
    /// only copy of each value.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual bool? IsCancelled
    {
      get { return GetColumnValue<bool?>(IsCancelledEntityColumn); }
      set { SetColumnValue(IsCancelledEntityColumn, value); }
    }

    public virtual bool? IsConverted
    {
      get { return GetColumnValue<bool?>(IsConvertedEntityColumn); }
      set { SetColumnValue(IsConvertedEntityColumn, value); }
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

    public virtual long? RequestNum
    {
      get { return GetColumnValue<long?>(RequestNumEntityColumn); }
      set { SetColumnValue(RequestNumEntityColumn, value); }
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

    public virtual DateTime? TimeStamp
    {
      get { return GetColumnValue<DateTime?>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    /// <summary>
    /// WkstName is this row's own string column. ReceivingReverse has a column named WkstId
    /// instead, and each class reads only its own.
    /// </summary>
    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// The parent comes from EntityRelations.CompanyLocation_RequestStockHeader on every read. The
    /// relation object, not this class, decides which columns link the two.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_RequestStockHeader); }
    }

    /// <summary>
    /// The detail list uses the same relation as RequestStockDetailDataRow.RequestStockHeader, so a
    /// detail appears here when that relation pairs it with this header.
    /// </summary>
    public RelatedEntityList<RequestStockDetail> RequestStockDetails
    {
      get { return GetChildren<RequestStockDetail>(EntityRelations.RequestStockHeader_RequestStockDetail); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TransferDefectHeaderDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// TransferDefectHeader type constructs it.
    /// </summary>
    protected TransferDefectHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and is the only column with the final flag set to true. TransferDefectDetail's
    /// TransferDefectHeaderId uses the same int type.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// The source and destination group columns are both long? and are independent. Either may be
    /// null, and nothing here stops them from holding the same value.
    /// </summary>
    public static readonly EntityColumn InvGroupIdDestinationEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "InvGroupIdDestination", typeof(long?), false);
    public static readonly EntityColumn InvGroupIdSourceEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "InvGroupIdSource", typeof(long?), false);
    /// <summary>
    /// IsReceived is bool?, so a header can read as true, false or null, and readers need to handle
    /// all three.
    /// </summary>
    public static readonly EntityColumn IsReceivedEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "IsReceived", typeof(bool?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "LocationId", typeof(string), false);
    /// <summary>
    /// ModifyDate is a non-nullable DateTime, while TimeStamp is a separate DateTime? column.
    /// Setting one does not touch the other.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "TimeStamp", typeof(DateTime?), false);
    /// <summary>
    /// TransNum is long?, so a header may carry no transaction number.
    /// </summary>
    public static readonly EntityColumn TransNumEntityColumn = new EntityColumn(typeof(TransferDefectHeader), "TransNum", typeof(long?), false);

    public virtual int Id
    {
      // Get and set for each property go through its static column, so the values live in the
      // underlying row.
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

    public virtual long? InvGroupIdDestination
    {
      get { return GetColumnValue<long?>(InvGroupIdDestinationEntityColumn); }
      set { SetColumnValue(InvGroupIdDestinationEntityColumn, value); }
    }

    public virtual long? InvGroupIdSource
    {
      get { return GetColumnValue<long?>(InvGroupIdSourceEntityColumn); }
      set { SetColumnValue(InvGroupIdSourceEntityColumn, value); }
    }

    public virtual bool? IsReceived
    {
      get { return GetColumnValue<bool?>(IsReceivedEntityColumn); }
      set { SetColumnValue(IsReceivedEntityColumn, value); }
    }

    /// <summary>
    /// LocationId is a plain string column on this row. No relation property is built on it in this
    /// class.
    /// </summary>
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

    public virtual DateTime? TimeStamp
    {
      get { return GetColumnValue<DateTime?>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual long? TransNum
    {
      get { return GetColumnValue<long?>(TransNumEntityColumn); }
      set { SetColumnValue(TransNumEntityColumn, value); }
    }

    /// <summary>
    /// There is no setter: detail rows are added to or removed from the returned list. The list is
    /// fetched through the header-to-detail relation on every read.
    /// </summary>
    public RelatedEntityList<TransferDefectDetail> TransferDefectDetails
    {
      get { return GetChildren<TransferDefectDetail>(EntityRelations.TransferDefectHeader_TransferDefectDetail); }
    }
  }
}

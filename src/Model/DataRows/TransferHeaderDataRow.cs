// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TransferHeaderDataRow : Entity
  {
    /// <summary>
    /// Like the other rows, a header is built from a DataRowBuilder handed to the Entity base. The
    /// constructor is protected on an abstract class, so only a subclass can call it, and it does
    /// nothing further.
    /// </summary>
    protected TransferHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int here, whereas TransferDetail's Id is a long. It is the only column built with
    /// true as the last argument. All descriptors are static, shared by every row, and registered
    /// against TransferHeader.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferHeader), "Id", typeof(int), true);
    public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(TransferHeader), "Comment", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferHeader), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CreateDate, ReceiveTimeStamp, ShipTimeStamp and TransferDateTime are non-nullable DateTime;
    /// only ModifyDate is DateTime? and can be null.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(TransferHeader), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(TransferHeader), "CreatedBy", typeof(long?), false);
    public static readonly EntityColumn CurrentStatusEntityColumn = new EntityColumn(typeof(TransferHeader), "CurrentStatus", typeof(string), false);
    /// <summary>
    /// EmployeeId is a non-nullable long while CreatedBy is long?, so only CreatedBy can report a
    /// missing value.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(TransferHeader), "EmployeeId", typeof(long), false);
    /// <summary>
    /// InvGroupIdDest is long? but InvGroupIdSource is long, so only the destination group can be
    /// null.
    /// </summary>
    public static readonly EntityColumn InvGroupIdDestEntityColumn = new EntityColumn(typeof(TransferHeader), "InvGroupIdDest", typeof(long?), false);
    public static readonly EntityColumn InvGroupIdSourceEntityColumn = new EntityColumn(typeof(TransferHeader), "InvGroupIdSource", typeof(long), false);
    /// <summary>
    /// IsCanceled, IsPOHold, IsReceived and IsShipped are independent bool columns. Their setters
    /// only call SetColumnValue, so this class ties no flag to another; setting IsReceived to true
    /// leaves IsShipped as it was.
    /// </summary>
    public static readonly EntityColumn IsCanceledEntityColumn = new EntityColumn(typeof(TransferHeader), "IsCanceled", typeof(bool), false);
    public static readonly EntityColumn IsPOHoldEntityColumn = new EntityColumn(typeof(TransferHeader), "IsPOHold", typeof(bool), false);
    public static readonly EntityColumn IsReceivedEntityColumn = new EntityColumn(typeof(TransferHeader), "IsReceived", typeof(bool), false);
    public static readonly EntityColumn IsShippedEntityColumn = new EntityColumn(typeof(TransferHeader), "IsShipped", typeof(bool), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(TransferHeader), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TransferHeader), "ModifyDate", typeof(DateTime?), false);
    /// <summary>
    /// POHeaderId and PoHeaderId are separate columns whose names differ only in letter case. Each
    /// property writes its own descriptor, so assigning 42 to POHeaderId leaves PoHeaderId holding
    /// its previous value.
    /// </summary>
    public static readonly EntityColumn POHeaderIdEntityColumn = new EntityColumn(typeof(TransferHeader), "POHeaderId", typeof(long), false);
    public static readonly EntityColumn PoHeaderIdEntityColumn = new EntityColumn(typeof(TransferHeader), "PoHeaderId", typeof(long), false);
    public static readonly EntityColumn ReceiveTimeStampEntityColumn = new EntityColumn(typeof(TransferHeader), "ReceiveTimeStamp", typeof(DateTime), false);
    /// <summary>
    /// ReceiveUser is a non-nullable long while ShipUser is long?, so only the shipping user can be
    /// null.
    /// </summary>
    public static readonly EntityColumn ReceiveUserEntityColumn = new EntityColumn(typeof(TransferHeader), "ReceiveUser", typeof(long), false);
    public static readonly EntityColumn ShipTimeStampEntityColumn = new EntityColumn(typeof(TransferHeader), "ShipTimeStamp", typeof(DateTime), false);
    public static readonly EntityColumn ShipUserEntityColumn = new EntityColumn(typeof(TransferHeader), "ShipUser", typeof(long?), false);
    public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(TransferHeader), "SOId", typeof(long?), false);
    public static readonly EntityColumn StoreNameSourceEntityColumn = new EntityColumn(typeof(TransferHeader), "StoreNameSource", typeof(string), false);
    public static readonly EntityColumn TransferDateTimeEntityColumn = new EntityColumn(typeof(TransferHeader), "TransferDateTime", typeof(DateTime), false);
    /// <summary>
    /// TransferId is a long column kept apart from the int Id. Setting one never changes the other.
    /// </summary>
    public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(TransferHeader), "TransferId", typeof(long), false);
    public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(TransferHeader), "TransferNum", typeof(string), false);
    public static readonly EntityColumn WebOrderIdEntityColumn = new EntityColumn(typeof(TransferHeader), "WebOrderId", typeof(long), false);

    /// <summary>
    /// Every scalar property passes its own static descriptor to GetColumnValue and SetColumnValue,
    /// and the type argument must match the type the descriptor was created with. The properties
    /// are virtual, so a subclass can override any of them.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Comment
    {
      get { return GetColumnValue<string>(CommentEntityColumn); }
      set { SetColumnValue(CommentEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual long? CreatedBy
    {
      get { return GetColumnValue<long?>(CreatedByEntityColumn); }
      set { SetColumnValue(CreatedByEntityColumn, value); }
    }

    public virtual string CurrentStatus
    {
      get { return GetColumnValue<string>(CurrentStatusEntityColumn); }
      set { SetColumnValue(CurrentStatusEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual long? InvGroupIdDest
    {
      get { return GetColumnValue<long?>(InvGroupIdDestEntityColumn); }
      set { SetColumnValue(InvGroupIdDestEntityColumn, value); }
    }

    public virtual long InvGroupIdSource
    {
      get { return GetColumnValue<long>(InvGroupIdSourceEntityColumn); }
      set { SetColumnValue(InvGroupIdSourceEntityColumn, value); }
    }

    public virtual bool IsCanceled
    {
      get { return GetColumnValue<bool>(IsCanceledEntityColumn); }
      set { SetColumnValue(IsCanceledEntityColumn, value); }
    }

    public virtual bool IsPOHold
    {
      get { return GetColumnValue<bool>(IsPOHoldEntityColumn); }
      set { SetColumnValue(IsPOHoldEntityColumn, value); }
    }

    public virtual bool IsReceived
    {
      get { return GetColumnValue<bool>(IsReceivedEntityColumn); }
      set { SetColumnValue(IsReceivedEntityColumn, value); }
    }

    public virtual bool IsShipped
    {
      get { return GetColumnValue<bool>(IsShippedEntityColumn); }
      set { SetColumnValue(IsShippedEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual long POHeaderId
    {
      get { return GetColumnValue<long>(POHeaderIdEntityColumn); }
      set { SetColumnValue(POHeaderIdEntityColumn, value); }
    }

    public virtual long PoHeaderId
    {
      get { return GetColumnValue<long>(PoHeaderIdEntityColumn); }
      set { SetColumnValue(PoHeaderIdEntityColumn, value); }
    }

    public virtual DateTime ReceiveTimeStamp
    {
      get { return GetColumnValue<DateTime>(ReceiveTimeStampEntityColumn); }
      set { SetColumnValue(ReceiveTimeStampEntityColumn, value); }
    }

    public virtual long ReceiveUser
    {
      get { return GetColumnValue<long>(ReceiveUserEntityColumn); }
      set { SetColumnValue(ReceiveUserEntityColumn, value); }
    }

    public virtual DateTime ShipTimeStamp
    {
      get { return GetColumnValue<DateTime>(ShipTimeStampEntityColumn); }
      set { SetColumnValue(ShipTimeStampEntityColumn, value); }
    }

    public virtual long? ShipUser
    {
      get { return GetColumnValue<long?>(ShipUserEntityColumn); }
      set { SetColumnValue(ShipUserEntityColumn, value); }
    }

    public virtual long? SOId
    {
      get { return GetColumnValue<long?>(SOIdEntityColumn); }
      set { SetColumnValue(SOIdEntityColumn, value); }
    }

    public virtual string StoreNameSource
    {
      get { return GetColumnValue<string>(StoreNameSourceEntityColumn); }
      set { SetColumnValue(StoreNameSourceEntityColumn, value); }
    }

    public virtual DateTime TransferDateTime
    {
      get { return GetColumnValue<DateTime>(TransferDateTimeEntityColumn); }
      set { SetColumnValue(TransferDateTimeEntityColumn, value); }
    }

    public virtual long TransferId
    {
      get { return GetColumnValue<long>(TransferIdEntityColumn); }
      set { SetColumnValue(TransferIdEntityColumn, value); }
    }

    public virtual string TransferNum
    {
      get { return GetColumnValue<string>(TransferNumEntityColumn); }
      set { SetColumnValue(TransferNumEntityColumn, value); }
    }

    public virtual long WebOrderId
    {
      get { return GetColumnValue<long>(WebOrderIdEntityColumn); }
      set { SetColumnValue(WebOrderIdEntityColumn, value); }
    }

    /// <summary>
    /// CompanyLocation, POHeader and SOHeader are get-only and are resolved through relations in
    /// EntityRelations on each read. The relation object, not these properties, decides which
    /// columns of this row link to the parent.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_TransferHeader); }
    }

    public POHeader POHeader
    {
      get { return GetParent<POHeader>(EntityRelations.POHeader_TransferHeader); }
    }

    public SOHeader SOHeader
    {
      get { return GetParent<SOHeader>(EntityRelations.SOHeader_TransferHeader); }
    }

    /// <summary>
    /// TransferDetails uses the same TransferHeader_TransferDetail relation as TransferDetail's
    /// TransferHeader property, so the child list and each child's parent come from one definition.
    /// </summary>
    public RelatedEntityList<TransferDetail> TransferDetails
    {
      get { return GetChildren<TransferDetail>(EntityRelations.TransferHeader_TransferDetail); }
    }
  }
}

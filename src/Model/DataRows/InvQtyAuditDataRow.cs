// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvQtyAuditDataRow : Entity
  {
    protected InvQtyAuditDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long and is the only column in this class whose trailing flag is true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "Id", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvQtyAudit), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CreationPointIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "CreationPointId", typeof(string), false);
    public static readonly EntityColumn DocumentNumFullEntityColumn = new EntityColumn(typeof(InvQtyAudit), "DocumentNumFull", typeof(string), false);
    /// <summary>
    /// EmployeeId and ModifiedBy are both non-nullable long, so each always reports a number. They
    /// are separate columns, and nothing here keeps them equal.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "EmployeeId", typeof(long), false);
    /// <summary>
    /// InvGroupId and InvQtyId are long? here, while the InvQtyAuditView row exposes InvGroupId as
    /// long and InvQtyId as int?. Code that copies values between the two must narrow InvQtyId and
    /// supply a value when InvGroupId is null.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn InvQtyIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "InvQtyId", typeof(long?), false);
    public static readonly EntityColumn IsReviewedEntityColumn = new EntityColumn(typeof(InvQtyAudit), "IsReviewed", typeof(bool?), false);
    public static readonly EntityColumn ItemDescriptionEntityColumn = new EntityColumn(typeof(InvQtyAudit), "ItemDescription", typeof(string), false);
    /// <summary>
    /// ItemNum is long? and ItemNumber is string; both columns exist side by side, and the view
    /// entity exposes its ItemNum as a string instead.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvQtyAudit), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(InvQtyAudit), "ItemNumber", typeof(string), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(InvQtyAudit), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifiedByEntityColumn = new EntityColumn(typeof(InvQtyAudit), "ModifiedBy", typeof(long), false);
    /// <summary>
    /// ModifyDate is DateTime? here, unlike the non-nullable ModifyDate on the other entities,
    /// while TimeStamp remains a required DateTime.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvQtyAudit), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn ProgramNameEntityColumn = new EntityColumn(typeof(InvQtyAudit), "ProgramName", typeof(string), false);
    /// <summary>
    /// QtyDelta, QtyNew and QtyOld are each stored independently as long?, and no accessor here
    /// computes one from the others. A writer that records QtyOld 5 and QtyNew 8 must also set
    /// QtyDelta to 3 itself if that relationship is wanted.
    /// </summary>
    public static readonly EntityColumn QtyDeltaEntityColumn = new EntityColumn(typeof(InvQtyAudit), "QtyDelta", typeof(long?), false);
    public static readonly EntityColumn QtyNewEntityColumn = new EntityColumn(typeof(InvQtyAudit), "QtyNew", typeof(long?), false);
    public static readonly EntityColumn QtyOldEntityColumn = new EntityColumn(typeof(InvQtyAudit), "QtyOld", typeof(long?), false);
    /// <summary>
    /// Reverse is bool? here but plain bool in the view entity, so a null stored here has no direct
    /// counterpart there.
    /// </summary>
    public static readonly EntityColumn ReverseEntityColumn = new EntityColumn(typeof(InvQtyAudit), "Reverse", typeof(bool?), false);
    public static readonly EntityColumn SourceEntityColumn = new EntityColumn(typeof(InvQtyAudit), "Source", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(InvQtyAudit), "StoreName", typeof(string), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(InvQtyAudit), "TimeStamp", typeof(DateTime), false);
    /// <summary>
    /// UniqueKey is a free-form string; this class neither generates it nor checks that it is
    /// unique.
    /// </summary>
    public static readonly EntityColumn UniqueKeyEntityColumn = new EntityColumn(typeof(InvQtyAudit), "UniqueKey", typeof(string), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(InvQtyAudit), "WkstName", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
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

    public virtual string DocumentNumFull
    {
      get { return GetColumnValue<string>(DocumentNumFullEntityColumn); }
      set { SetColumnValue(DocumentNumFullEntityColumn, value); }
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

    public virtual long? InvQtyId
    {
      get { return GetColumnValue<long?>(InvQtyIdEntityColumn); }
      set { SetColumnValue(InvQtyIdEntityColumn, value); }
    }

    public virtual bool? IsReviewed
    {
      get { return GetColumnValue<bool?>(IsReviewedEntityColumn); }
      set { SetColumnValue(IsReviewedEntityColumn, value); }
    }

    public virtual string ItemDescription
    {
      get { return GetColumnValue<string>(ItemDescriptionEntityColumn); }
      set { SetColumnValue(ItemDescriptionEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual string ItemNumber
    {
      get { return GetColumnValue<string>(ItemNumberEntityColumn); }
      set { SetColumnValue(ItemNumberEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual long ModifiedBy
    {
      get { return GetColumnValue<long>(ModifiedByEntityColumn); }
      set { SetColumnValue(ModifiedByEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string ProgramName
    {
      get { return GetColumnValue<string>(ProgramNameEntityColumn); }
      set { SetColumnValue(ProgramNameEntityColumn, value); }
    }

    /// <summary>
    /// Arithmetic on these nullable longs follows C# lifted rules: QtyNew - QtyOld yields null if
    /// either operand is null. A caller that derives a delta should therefore check HasValue on
    /// both first.
    /// </summary>
    public virtual long? QtyDelta
    {
      get { return GetColumnValue<long?>(QtyDeltaEntityColumn); }
      set { SetColumnValue(QtyDeltaEntityColumn, value); }
    }

    public virtual long? QtyNew
    {
      get { return GetColumnValue<long?>(QtyNewEntityColumn); }
      set { SetColumnValue(QtyNewEntityColumn, value); }
    }

    public virtual long? QtyOld
    {
      get { return GetColumnValue<long?>(QtyOldEntityColumn); }
      set { SetColumnValue(QtyOldEntityColumn, value); }
    }

    public virtual bool? Reverse
    {
      get { return GetColumnValue<bool?>(ReverseEntityColumn); }
      set { SetColumnValue(ReverseEntityColumn, value); }
    }

    public virtual string Source
    {
      get { return GetColumnValue<string>(SourceEntityColumn); }
      set { SetColumnValue(SourceEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual string UniqueKey
    {
      get { return GetColumnValue<string>(UniqueKeyEntityColumn); }
      set { SetColumnValue(UniqueKeyEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// The three parent navigations are read-only and resolve on each get through their named
    /// relations: CompanyLocation through CompanyLocation_InvQtyAudit, Employee through
    /// Employee_InvQtyAudit, and InvStoreQuantity through InvStoreQuantity_InvQtyAudit.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_InvQtyAudit); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_InvQtyAudit); }
    }

    public InvStoreQuantity InvStoreQuantity
    {
      get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvQtyAudit); }
    }
  }
}

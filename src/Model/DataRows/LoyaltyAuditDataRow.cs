// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class LoyaltyAuditDataRow : Entity
  {
    /// <summary>
    /// The class is abstract and this constructor is protected, so rows exist only as a concrete
    /// subclass that passes on the DataRowBuilder it receives. That is the way System.Data builds
    /// rows for a table.
    /// </summary>
    protected LoyaltyAuditDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each static descriptor is built once and shared by every row. It binds a column name string
    /// and a CLR type to typeof(LoyaltyAudit), the concrete type, not this abstract base. The last
    /// argument is true only here, on Id.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "CompanyCode", typeof(long), false);
    public static readonly EntityColumn DocNumFullEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "DocNumFull", typeof(string), false);
    /// <summary>
    /// EmployeeId and the three Value columns are long?, while CompanyCode, InvGroupId, FieldId and
    /// LoyaltyId are not nullable. Readers of EmployeeId, ValueChange, ValueNew and ValueOld must
    /// test HasValue before calling .Value.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "EmployeeId", typeof(long?), false);
    public static readonly EntityColumn FieldIdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "FieldId", typeof(int), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "InvGroupId", typeof(long), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "LocationId", typeof(string), false);
    public static readonly EntityColumn LoyaltyIdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "LoyaltyId", typeof(int), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "TimeStamp", typeof(DateTime), false);
    /// <summary>
    /// ValueOld, ValueNew and ValueChange are independent columns. Nothing in this class computes
    /// one from the others, so each is set on its own.
    /// </summary>
    public static readonly EntityColumn ValueChangeEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "ValueChange", typeof(long?), false);
    public static readonly EntityColumn ValueNewEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "ValueNew", typeof(long?), false);
    public static readonly EntityColumn ValueOldEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "ValueOld", typeof(long?), false);

    /// <summary>
    /// Every property reads and writes through its shared descriptor instead of a backing field, so
    /// the value lives in the underlying row. The type argument given to GetColumnValue must match
    /// the type declared in the descriptor.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long CompanyCode
    {
      get { return GetColumnValue<long>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string DocNumFull
    {
      get { return GetColumnValue<string>(DocNumFullEntityColumn); }
      set { SetColumnValue(DocNumFullEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual int FieldId
    {
      get { return GetColumnValue<int>(FieldIdEntityColumn); }
      set { SetColumnValue(FieldIdEntityColumn, value); }
    }

    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual int LoyaltyId
    {
      get { return GetColumnValue<int>(LoyaltyIdEntityColumn); }
      set { SetColumnValue(LoyaltyIdEntityColumn, value); }
    }

    /// <summary>
    /// TimeStamp is a non-nullable DateTime, unlike ModifyDate on Loyalty, so callers get a plain
    /// DateTime with no null check.
    /// </summary>
    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual long? ValueChange
    {
      get { return GetColumnValue<long?>(ValueChangeEntityColumn); }
      set { SetColumnValue(ValueChangeEntityColumn, value); }
    }

    public virtual long? ValueNew
    {
      get { return GetColumnValue<long?>(ValueNewEntityColumn); }
      set { SetColumnValue(ValueNewEntityColumn, value); }
    }

    public virtual long? ValueOld
    {
      get { return GetColumnValue<long?>(ValueOldEntityColumn); }
      set { SetColumnValue(ValueOldEntityColumn, value); }
    }

    /// <summary>
    /// This navigation is read-only: the getter calls GetParent with Loyalty_LoyaltyAudit on every
    /// access. Loyalty.LoyaltyAudits reads the same relation from the other end, so both sides
    /// agree on which rows are linked.
    /// </summary>
    public Loyalty Loyalty
    {
      get { return GetParent<Loyalty>(EntityRelations.Loyalty_LoyaltyAudit); }
    }
  }
}

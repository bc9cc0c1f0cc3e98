// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvChangeHistoryDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. The DataRowBuilder is passed
    /// straight to Entity.
    /// </summary>
    protected InvChangeHistoryDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvChangeHistory), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvChangeHistory), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// EmployeeId is nullable here, unlike ExportHistory and ExportLog, where it is a plain long.
    /// Reading it into a long needs .Value, which throws on null, or GetValueOrDefault(), which
    /// gives 0.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(InvChangeHistory), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// FieldName, OldValue and NewValue are all strings. Any value the caller records must already
    /// be text. For example, a decimal 2.5 is stored as whatever string the caller formats, so
    /// formatting and culture are the caller's choice.
    /// </summary>
    public static readonly EntityColumn FieldNameEntityColumn = new EntityColumn(typeof(InvChangeHistory), "FieldName", typeof(string), false);
    /// <summary>
    /// ItemNum is nullable, so a change row may be stored with no item number.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvChangeHistory), "ItemNum", typeof(long?), false);
    /// <summary>
    /// ModifyDate and TimeStamp are two separate non-nullable DateTime columns. Each is written
    /// only through its own setter, so one does not follow the other.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvChangeHistory), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NewValueEntityColumn = new EntityColumn(typeof(InvChangeHistory), "NewValue", typeof(string), false);
    public static readonly EntityColumn OldValueEntityColumn = new EntityColumn(typeof(InvChangeHistory), "OldValue", typeof(string), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(InvChangeHistory), "TimeStamp", typeof(DateTime), false);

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

    public virtual string FieldName
    {
      get { return GetColumnValue<string>(FieldNameEntityColumn); }
      set { SetColumnValue(FieldNameEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string NewValue
    {
      get { return GetColumnValue<string>(NewValueEntityColumn); }
      set { SetColumnValue(NewValueEntityColumn, value); }
    }

    public virtual string OldValue
    {
      get { return GetColumnValue<string>(OldValueEntityColumn); }
      set { SetColumnValue(OldValueEntityColumn, value); }
    }

    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    /// <summary>
    /// This is a read-only parent lookup through the Employee_InvChangeHistory relation. It is
    /// called on every read, and the EmployeeId that pairs with it may be null.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_InvChangeHistory); }
    }

    /// <summary>
    /// This is a read-only lookup through the Inventory_InvChangeHistory relation. It has no setter
    /// and no cached field in this class.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvChangeHistory); }
    }
  }
}

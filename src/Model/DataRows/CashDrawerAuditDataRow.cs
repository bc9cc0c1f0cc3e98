// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CashDrawerAuditDataRow : Entity
  {
    /// <summary>
    /// The constructor only forwards the DataRowBuilder to Entity. Concrete rows are of the
    /// CashDrawerAudit type named in every descriptor.
    /// </summary>
    protected CashDrawerAuditDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and is the only column flagged true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// EmployeeId is long?, so an audit row can carry no employee. The Employee navigation property
    /// reads its parent through the Employee_CashDrawerAudit relation.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// LocationId is a string column, next to the CompanyLocation navigation property further down.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "LocationId", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "StoreName", typeof(string), false);
    /// <summary>
    /// TimeStamp and ModifyDate are separate non-nullable DateTime columns, and neither setter
    /// changes the other.
    /// </summary>
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "TimeStamp", typeof(DateTime), false);
    /// <summary>
    /// UserName and WkstName are stored as given, apart from EmployeeId. Nothing here derives them
    /// from the employee.
    /// </summary>
    public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "UserName", typeof(string), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "WkstName", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CashDrawerAudit), "ModifyDate", typeof(DateTime), false);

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

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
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

    public virtual string UserName
    {
      get { return GetColumnValue<string>(UserNameEntityColumn); }
      set { SetColumnValue(UserNameEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// This is read-only: each read fetches the parent CompanyLocation through its relation, and
    /// there is no setter.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_CashDrawerAudit); }
    }

    /// <summary>
    /// This is read-only navigation to Employee. With EmployeeId nullable, a row may have no
    /// employee linked.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_CashDrawerAudit); }
    }
  }
}

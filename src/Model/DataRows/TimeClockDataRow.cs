// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TimeClockDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// TimeClock type constructs it.
    /// </summary>
    protected TimeClockDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long and is the only column built with the final flag set to true. The other columns
    /// are registered against TimeClock as well.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TimeClock), "Id", typeof(long), true);
    /// <summary>
    /// CheckIn and CheckOut are both DateTime?, so either one may be null on its own. Nothing in
    /// this class requires CheckOut to be later than CheckIn.
    /// </summary>
    public static readonly EntityColumn CheckInEntityColumn = new EntityColumn(typeof(TimeClock), "CheckIn", typeof(DateTime?), false);
    public static readonly EntityColumn CheckOutEntityColumn = new EntityColumn(typeof(TimeClock), "CheckOut", typeof(DateTime?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TimeClock), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// EmployeeId is long?, so a row may carry no employee value.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(TimeClock), "EmployeeId", typeof(long?), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(TimeClock), "Inactive", typeof(bool), false);
    /// <summary>
    /// LocationId is a string column. The CompanyLocation parent property further down is reached
    /// through a named relation.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(TimeClock), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TimeClock), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// PayRate is a non-nullable decimal, so a value is always present and is held without binary
    /// rounding.
    /// </summary>
    public static readonly EntityColumn PayRateEntityColumn = new EntityColumn(typeof(TimeClock), "PayRate", typeof(decimal), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(TimeClock), "StoreName", typeof(string), false);
    /// <summary>
    /// TotalHours is stored as a string, not as a number. This class does not compute it from
    /// CheckIn and CheckOut, so changing either time leaves TotalHours as it was.
    /// </summary>
    public static readonly EntityColumn TotalHoursEntityColumn = new EntityColumn(typeof(TimeClock), "TotalHours", typeof(string), false);

    public virtual long Id
    {
      // Each property gets and sets through its static column on the row, with no backing field.
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual DateTime? CheckIn
    {
      get { return GetColumnValue<DateTime?>(CheckInEntityColumn); }
      set { SetColumnValue(CheckInEntityColumn, value); }
    }

    public virtual DateTime? CheckOut
    {
      get { return GetColumnValue<DateTime?>(CheckOutEntityColumn); }
      set { SetColumnValue(CheckOutEntityColumn, value); }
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

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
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

    public virtual decimal PayRate
    {
      get { return GetColumnValue<decimal>(PayRateEntityColumn); }
      set { SetColumnValue(PayRateEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual string TotalHours
    {
      get { return GetColumnValue<string>(TotalHoursEntityColumn); }
      set { SetColumnValue(TotalHoursEntityColumn, value); }
    }

    /// <summary>
    /// The parent is looked up through the relation on every read and is not held in a field. The
    /// property has no setter, so the link changes only through the row's column values.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_TimeClock); }
    }

    /// <summary>
    /// Like CompanyLocation, the Employee parent is resolved through its relation each time it is
    /// read.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_TimeClock); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CashDrawerCountDataRow : Entity
  {
    /// <summary>
    /// The constructor only passes the DataRowBuilder to Entity. Concrete rows are of the
    /// CashDrawerCount type.
    /// </summary>
    protected CashDrawerCountDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and is the only column flagged true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CashDrawerCount), "Id", typeof(int), true);
    /// <summary>
    /// EmployeeId is a non-nullable long here, unlike the long? in CashDrawerAudit. This class has
    /// no Employee navigation property.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(CashDrawerCount), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CashDrawerCount), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CashDrawerCount), "ModifyDate", typeof(DateTime), false);

    /// <summary>
    /// Each virtual property goes straight through GetColumnValue or SetColumnValue for its column.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}

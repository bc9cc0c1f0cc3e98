// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class PayTypeDataRow : Entity
  {
    /// <summary>
    /// The constructor forwards the builder to Entity and is callable only from derived entity
    /// classes.
    /// </summary>
    protected PayTypeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PayType), "Id", typeof(int), true);
    /// <summary>
    /// EmployeeId is a long, not a long?, so every row reads back a number, with no null to mark a
    /// missing employee.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(PayType), "EmployeeId", typeof(long), false);
    /// <summary>
    /// PayType stores a plain int. Unlike the receipt codes in eReceiptType, no names for its
    /// values are defined here.
    /// </summary>
    public static readonly EntityColumn PayTypeEntityColumn = new EntityColumn(typeof(PayType), "PayType", typeof(int), false);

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

    /// <summary>
    /// The getter returns the stored int as it is, with no range check, so any int written through
    /// the setter reads back unchanged.
    /// </summary>
    public virtual int PayType
    {
      get { return GetColumnValue<int>(PayTypeEntityColumn); }
      set { SetColumnValue(PayTypeEntityColumn, value); }
    }
  }
}

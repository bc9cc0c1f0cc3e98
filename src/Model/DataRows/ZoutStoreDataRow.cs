// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ZoutStoreDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected on an abstract class, so rows are built only as ZoutStore
    /// instances, with the builder handed to the Entity base.
    /// </summary>
    protected ZoutStoreDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ZoutStore), "Id", typeof(int), true);
    /// <summary>
    /// EmployeeId is a non-nullable long here, so every row reads a value and never null, unlike
    /// Zout's nullable EmployeeId.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ZoutStore), "EmployeeId", typeof(long), false);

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
  }
}

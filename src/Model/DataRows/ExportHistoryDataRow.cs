// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ExportHistoryDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. Derived entity types pass their
    /// DataRowBuilder straight to Entity.
    /// </summary>
    protected ExportHistoryDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportHistory), "Id", typeof(int), true);
    /// <summary>
    /// EmployeeId is a non-nullable long here, so every history row holds an employee value.
    /// Compare InvChangeHistory, where EmployeeId is long?.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ExportHistory), "EmployeeId", typeof(long), false);
    /// <summary>
    /// This column is long to match ExportSet's long Id. A value read from ExportSetDataRow.Id can
    /// be assigned here without a cast.
    /// </summary>
    public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(ExportHistory), "ExportSetId", typeof(long), false);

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

    public virtual long ExportSetId
    {
      get { return GetColumnValue<long>(ExportSetIdEntityColumn); }
      set { SetColumnValue(ExportSetIdEntityColumn, value); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ExportFieldOrderDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. The DataRowBuilder is passed
    /// unchanged to the base Entity constructor.
    /// </summary>
    protected ExportFieldOrderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportFieldOrder), "Id", typeof(int), true);
    /// <summary>
    /// This column is declared long, the same type as ExportSet's Id, while this row's own Id is an
    /// int. The getter's type argument must stay long to agree with this descriptor.
    /// </summary>
    public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(ExportFieldOrder), "ExportSetId", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long ExportSetId
    {
      get { return GetColumnValue<long>(ExportSetIdEntityColumn); }
      set { SetColumnValue(ExportSetIdEntityColumn, value); }
    }
  }
}

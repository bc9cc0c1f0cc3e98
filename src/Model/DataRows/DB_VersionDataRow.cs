// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class DB_VersionDataRow : Entity
  {
    /// <summary>
    /// Holds one DB_Version row made of an Id, a TimeStamp and a Version number. Each value is read
    /// and written through GetColumnValue or SetColumnValue, keyed by a static EntityColumn
    /// descriptor registered against DB_Version.
    /// </summary>
    protected DB_VersionDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DB_Version), "Id", typeof(int), true);
    /// <summary>
    /// TimeStamp is a plain DateTime rather than DateTime?, so by its type the property always
    /// yields a DateTime value and never null.
    /// </summary>
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(DB_Version), "TimeStamp", typeof(DateTime), false);
    public static readonly EntityColumn VersionEntityColumn = new EntityColumn(typeof(DB_Version), "Version", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual long Version
    {
      get { return GetColumnValue<long>(VersionEntityColumn); }
      set { SetColumnValue(VersionEntityColumn, value); }
    }
  }
}

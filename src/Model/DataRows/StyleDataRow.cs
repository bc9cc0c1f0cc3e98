// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class StyleDataRow : Entity
  {
    /// <summary>
    /// Abstract, with a protected constructor that only forwards the builder to Entity.
    /// </summary>
    protected StyleDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Only two int columns: Id, the one created with true, and StyleId, which is an int here
    /// although StyleSize.StyleId is a long.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Style), "Id", typeof(int), true);
    public static readonly EntityColumn StyleIdEntityColumn = new EntityColumn(typeof(Style), "StyleId", typeof(int), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// Stored and returned as given, with no check against any other row.
    /// </summary>
    public virtual int StyleId
    {
      get { return GetColumnValue<int>(StyleIdEntityColumn); }
      set { SetColumnValue(StyleIdEntityColumn, value); }
    }
  }
}

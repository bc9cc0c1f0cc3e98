// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class StyleSizeDataRow : Entity
  {
    /// <summary>
    /// Abstract class with a protected constructor that only forwards the builder to Entity.
    /// </summary>
    protected StyleSizeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is a long and the only column created with true. StyleId and ItemNum are also
    /// non-nullable longs, so none of these properties can return null.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(StyleSize), "Id", typeof(long), true);
    /// <summary>
    /// CreateDate and ModifyDate are both plain DateTime columns. This class sets neither one
    /// itself, so whoever creates or edits a row supplies both.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(StyleSize), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(StyleSize), "Description", typeof(string), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(StyleSize), "ItemNum", typeof(long), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(StyleSize), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// StyleId is declared long here but int on Style, so putting this value into Style.StyleId
    /// needs an explicit conversion from long to int.
    /// </summary>
    public static readonly EntityColumn StyleIdEntityColumn = new EntityColumn(typeof(StyleSize), "StyleId", typeof(long), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    /// <summary>
    /// Description is a plain string with no check in this class.
    /// </summary>
    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual long StyleId
    {
      get { return GetColumnValue<long>(StyleIdEntityColumn); }
      set { SetColumnValue(StyleIdEntityColumn, value); }
    }
  }
}

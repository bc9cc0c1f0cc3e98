// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SpeedPageDataRow : Entity
  {
    /// <summary>
    /// Protected constructor on an abstract class; the builder is passed to Entity unchanged.
    /// </summary>
    protected SpeedPageDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// PageId, not Id, is the column created with true. SpeedPageItem.PageId holds the same type,
    /// but as int?.
    /// </summary>
    public static readonly EntityColumn PageIdEntityColumn = new EntityColumn(typeof(SpeedPage), "PageId", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedPage), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SpeedPage), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn PageNameEntityColumn = new EntityColumn(typeof(SpeedPage), "PageName", typeof(string), false);
    public static readonly EntityColumn PositionEntityColumn = new EntityColumn(typeof(SpeedPage), "Position", typeof(int), false);
    public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(SpeedPage), "SpeedMenuId", typeof(int?), false);

    public virtual int PageId
    {
      get { return GetColumnValue<int>(PageIdEntityColumn); }
      set { SetColumnValue(PageIdEntityColumn, value); }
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

    public virtual string PageName
    {
      get { return GetColumnValue<string>(PageNameEntityColumn); }
      set { SetColumnValue(PageNameEntityColumn, value); }
    }

    /// <summary>
    /// Position is a non-nullable int stored as given. This class neither checks its range nor
    /// keeps positions unique across pages.
    /// </summary>
    public virtual int Position
    {
      get { return GetColumnValue<int>(PositionEntityColumn); }
      set { SetColumnValue(PositionEntityColumn, value); }
    }

    /// <summary>
    /// SpeedMenuId is int?, so a page may have no menu value, and there is no navigation property
    /// back to SpeedMenu here.
    /// </summary>
    public virtual int? SpeedMenuId
    {
      get { return GetColumnValue<int?>(SpeedMenuIdEntityColumn); }
      set { SetColumnValue(SpeedMenuIdEntityColumn, value); }
    }

    /// <summary>
    /// Children are fetched through the SpeedPage_SpeedPageItem relation on every read. The
    /// returned RelatedEntityList is how a page's items are reached, since SpeedPageItem has no
    /// navigation property pointing back to its page.
    /// </summary>
    public RelatedEntityList<SpeedPageItem> SpeedPageItems
    {
      get { return GetChildren<SpeedPageItem>(EntityRelations.SpeedPage_SpeedPageItem); }
    }
  }
}

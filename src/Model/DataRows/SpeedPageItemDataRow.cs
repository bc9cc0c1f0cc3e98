// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SpeedPageItemDataRow : Entity
  {
    /// <summary>
    /// Protected constructor on an abstract class; it just passes the builder on to Entity.
    /// </summary>
    protected SpeedPageItemDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SpeedPageItem), "Id", typeof(int), true);
    /// <summary>
    /// Row and Col are non-nullable ints stored as given; nothing here checks them against a page's
    /// size or stops two items from sharing a cell.
    /// </summary>
    public static readonly EntityColumn ColEntityColumn = new EntityColumn(typeof(SpeedPageItem), "Col", typeof(int), false);
    /// <summary>
    /// ColorArgb is int?, so an item may carry no colour value.
    /// </summary>
    public static readonly EntityColumn ColorArgbEntityColumn = new EntityColumn(typeof(SpeedPageItem), "ColorArgb", typeof(int?), false);
    /// <summary>
    /// CompanyCode is a non-nullable long here, while almost every other row declares it as long?.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedPageItem), "CompanyCode", typeof(long), false);
    /// <summary>
    /// ItemNum is a long?, so an item may hold no item number; the Inventory property below is a
    /// separate lookup through a named relation.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(SpeedPageItem), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn PageIdEntityColumn = new EntityColumn(typeof(SpeedPageItem), "PageId", typeof(int?), false);
    public static readonly EntityColumn RowEntityColumn = new EntityColumn(typeof(SpeedPageItem), "Row", typeof(int), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual int Col
    {
      get { return GetColumnValue<int>(ColEntityColumn); }
      set { SetColumnValue(ColEntityColumn, value); }
    }

    public virtual int? ColorArgb
    {
      get { return GetColumnValue<int?>(ColorArgbEntityColumn); }
      set { SetColumnValue(ColorArgbEntityColumn, value); }
    }

    public virtual long CompanyCode
    {
      get { return GetColumnValue<long>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    /// <summary>
    /// PageId is int?, the same type as SpeedPage.PageId but nullable; the item has no navigation
    /// property back to its page.
    /// </summary>
    public virtual int? PageId
    {
      get { return GetColumnValue<int?>(PageIdEntityColumn); }
      set { SetColumnValue(PageIdEntityColumn, value); }
    }

    public virtual int Row
    {
      get { return GetColumnValue<int>(RowEntityColumn); }
      set { SetColumnValue(RowEntityColumn, value); }
    }

    /// <summary>
    /// Get-only; the parent is looked up through the Inventory_SpeedPageItem relation each time it
    /// is read.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_SpeedPageItem); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvKitItemsDataRow : Entity
  {
    protected InvKitItemsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id here is int, not long as in most neighbouring entities, so any value assigned must fit in
    /// Int32. It is the only column in this class whose trailing flag is true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvKitItems), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvKitItems), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// ItemNum is a non-nullable long, while KitItemNum is long?. A row can therefore have no
    /// KitItemNum, but it always reports some number for ItemNum.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvKitItems), "ItemNum", typeof(long), false);
    public static readonly EntityColumn KitItemNumEntityColumn = new EntityColumn(typeof(InvKitItems), "KitItemNum", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvKitItems), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// Quantity is decimal, so a kit line can hold a fractional amount such as 0.5, unlike the
    /// whole-number long quantities in the audit entities.
    /// </summary>
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(InvKitItems), "Quantity", typeof(decimal), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual long? KitItemNum
    {
      get { return GetColumnValue<long?>(KitItemNumEntityColumn); }
      set { SetColumnValue(KitItemNumEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual decimal Quantity
    {
      get { return GetColumnValue<decimal>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvKitItems); }
    }

    /// <summary>
    /// Inventory_1 resolves through a second, separately named relation to the same Inventory type.
    /// As a result, Inventory and Inventory_1 can return different rows for the same kit line.
    /// </summary>
    public Inventory Inventory_1
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvKitItems_1); }
    }
  }
}

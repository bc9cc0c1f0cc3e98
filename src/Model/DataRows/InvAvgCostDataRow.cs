// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvAvgCostDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. The DataRowBuilder is handed to
    /// Entity unchanged.
    /// </summary>
    protected InvAvgCostDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvAvgCost), "Id", typeof(int), true);
    /// <summary>
    /// CompanyCode is nullable here, so a cost row may carry no company value.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvAvgCost), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CurQty is a decimal, so fractional quantities such as 2.5 are kept exactly rather than
    /// rounded. It is non-nullable, so every row holds some quantity.
    /// </summary>
    public static readonly EntityColumn CurQtyEntityColumn = new EntityColumn(typeof(InvAvgCost), "CurQty", typeof(decimal), false);
    /// <summary>
    /// InvStoreQtyId and ReceivingDetailId are non-nullable longs, while ItemNum is long?. A row
    /// therefore always holds store-quantity and receiving-detail keys but may lack an item number.
    /// </summary>
    public static readonly EntityColumn InvStoreQtyIdEntityColumn = new EntityColumn(typeof(InvAvgCost), "InvStoreQtyId", typeof(long), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvAvgCost), "ItemNum", typeof(long?), false);
    /// <summary>
    /// ModifyDate is a non-nullable DateTime that changes only through its setter. Nothing in this
    /// class refreshes it when other columns change.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvAvgCost), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn ReceivingDetailIdEntityColumn = new EntityColumn(typeof(InvAvgCost), "ReceivingDetailId", typeof(long), false);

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

    public virtual decimal CurQty
    {
      get { return GetColumnValue<decimal>(CurQtyEntityColumn); }
      set { SetColumnValue(CurQtyEntityColumn, value); }
    }

    public virtual long InvStoreQtyId
    {
      get { return GetColumnValue<long>(InvStoreQtyIdEntityColumn); }
      set { SetColumnValue(InvStoreQtyIdEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual long ReceivingDetailId
    {
      get { return GetColumnValue<long>(ReceivingDetailIdEntityColumn); }
      set { SetColumnValue(ReceivingDetailIdEntityColumn, value); }
    }

    /// <summary>
    /// Three read-only parents are each looked up through their own named relation. GetParent is
    /// called on every read, and none of them is cached in a field here.
    /// </summary>
    public InvStoreQuantity InvStoreQuantity
    {
      get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvAvgCost); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvAvgCost); }
    }

    /// <summary>
    /// The ReceivingDetail parent pairs with the non-nullable ReceivingDetailId column, which is
    /// long like the other two foreign keys.
    /// </summary>
    public ReceivingDetail ReceivingDetail
    {
      get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvAvgCost); }
    }
  }
}

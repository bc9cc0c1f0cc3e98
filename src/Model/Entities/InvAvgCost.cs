// The InvAvgCost entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvAvgCost : InvAvgCostDataRow
  {
    public InvAvgCost(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public InvStoreQuantity InvStoreQuantity
    {
      get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvAvgCost); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvAvgCost); }
    }

    public ReceivingDetail ReceivingDetail
    {
      get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvAvgCost); }
    }
  }
}

// The ReceivingDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceivingDetail : ReceivingDetailDataRow
  {
    public ReceivingDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_ReceivingDetail); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_ReceivingDetail); }
    }

    public ReceivingHeader ReceivingHeader
    {
      get { return GetParent<ReceivingHeader>(EntityRelations.ReceivingHeader_ReceivingDetail); }
    }
  }
}

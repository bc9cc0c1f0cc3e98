// The InvStoreQuantity entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvStoreQuantity : InvStoreQuantityDataRow
  {
    public InvStoreQuantity(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_InvStoreQuantity); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_InvStoreQuantity); }
    }

    public RelatedEntityList<InvQtyAudit> InvQtyAudits
    {
      get { return GetChildren<InvQtyAudit>(EntityRelations.InvStoreQuantity_InvQtyAudit); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvStoreQuantity); }
    }
  }
}

// The InvGroup entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvGroup : InvGroupDataRow
  {
    public InvGroup(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_InvGroup); }
    }

    public RelatedEntityList<CompanyLocation> CompanyLocations
    {
      get { return GetChildren<CompanyLocation>(EntityRelations.InvGroup_CompanyLocation); }
    }

    public RelatedEntityList<InvStoreQuantity> InvStoreQuantities
    {
      get { return GetChildren<InvStoreQuantity>(EntityRelations.InvGroup_InvStoreQuantity); }
    }
  }
}

// The InvWebField entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvWebField : InvWebFieldDataRow
  {
    public InvWebField(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<InvWebMapping> InvWebMappings
    {
      get { return GetChildren<InvWebMapping>(EntityRelations.InvWebField_InvWebMapping); }
    }

    public RelatedEntityList<InvWebPriceLevel> InvWebPriceLevels
    {
      get { return GetChildren<InvWebPriceLevel>(EntityRelations.InvWebField_InvWebPriceLevel); }
    }

    public RelatedEntityList<Inventory> Inventories
    {
      get { return GetChildren<Inventory>(EntityRelations.InvWebField_Inventory); }
    }

    public RelatedEntityList<WebOrderDetail> WebOrderDetails
    {
      get { return GetChildren<WebOrderDetail>(EntityRelations.InvWebField_WebOrderDetail); }
    }
  }
}

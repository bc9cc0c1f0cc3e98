// The InvKitItems entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvKitItems : InvKitItemsDataRow
  {
    public InvKitItems(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvKitItems); }
    }

    public Inventory Inventory_1
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvKitItems_1); }
    }
  }
}

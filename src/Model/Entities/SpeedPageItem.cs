// The SpeedPageItem entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SpeedPageItem : SpeedPageItemDataRow
  {
    public SpeedPageItem(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_SpeedPageItem); }
    }
  }
}

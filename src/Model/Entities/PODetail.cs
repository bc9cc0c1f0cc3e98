// The PODetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class PODetail : PODetailDataRow
  {
    public PODetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_PODetail); }
    }

    public POHeader POHeader
    {
      get { return GetParent<POHeader>(EntityRelations.POHeader_PODetail); }
    }
  }
}

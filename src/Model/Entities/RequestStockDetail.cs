// The RequestStockDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class RequestStockDetail : RequestStockDetailDataRow
  {
    public RequestStockDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_RequestStockDetail); }
    }

    public RequestStockHeader RequestStockHeader
    {
      get { return GetParent<RequestStockHeader>(EntityRelations.RequestStockHeader_RequestStockDetail); }
    }
  }
}

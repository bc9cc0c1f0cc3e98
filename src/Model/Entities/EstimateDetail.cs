// The EstimateDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class EstimateDetail : EstimateDetailDataRow
  {
    public EstimateDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public EstimateHeader EstimateHeader
    {
      get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateDetail); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_EstimateDetail); }
    }
  }
}

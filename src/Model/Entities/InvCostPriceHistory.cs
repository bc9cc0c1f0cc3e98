// The InvCostPriceHistory entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvCostPriceHistory : InvCostPriceHistoryDataRow
  {
    public InvCostPriceHistory(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

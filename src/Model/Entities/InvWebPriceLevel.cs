// The InvWebPriceLevel entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvWebPriceLevel : InvWebPriceLevelDataRow
  {
    public InvWebPriceLevel(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

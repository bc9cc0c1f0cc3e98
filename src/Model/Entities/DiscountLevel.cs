// The DiscountLevel entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class DiscountLevel : DiscountLevelDataRow
  {
    public DiscountLevel(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

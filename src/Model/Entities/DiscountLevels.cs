// The DiscountLevels entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class DiscountLevels : DiscountLevelsDataRow
  {
    public DiscountLevels(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The CommissionLevels entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CommissionLevels : CommissionLevelsDataRow
  {
    public CommissionLevels(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The LoyaltyRule entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class LoyaltyRule : LoyaltyRuleDataRow
  {
    public LoyaltyRule(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

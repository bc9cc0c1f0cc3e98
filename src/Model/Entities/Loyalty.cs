// The Loyalty entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Loyalty : LoyaltyDataRow
  {
    public Loyalty(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<LoyaltyAudit> LoyaltyAudits
    {
      get { return GetChildren<LoyaltyAudit>(EntityRelations.Loyalty_LoyaltyAudit); }
    }
  }
}

// The LoyaltyAudit entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class LoyaltyAudit : LoyaltyAuditDataRow
  {
    public LoyaltyAudit(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Loyalty Loyalty
    {
      get { return GetParent<Loyalty>(EntityRelations.Loyalty_LoyaltyAudit); }
    }
  }
}

// The GiftCardCharge entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class GiftCardCharge : GiftCardChargeDataRow
  {
    public GiftCardCharge(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The NonInvStorePrice entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class NonInvStorePrice : NonInvStorePriceDataRow
  {
    public NonInvStorePrice(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

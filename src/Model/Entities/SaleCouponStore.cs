// The SaleCouponStore entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SaleCouponStore : SaleCouponStoreDataRow
  {
    public SaleCouponStore(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

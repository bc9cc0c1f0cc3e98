// The SaleCouponStore entity: its constructor; columns and navigation are on its data row.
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

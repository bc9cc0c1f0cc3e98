// The SaleCouponItems entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SaleCouponItems : SaleCouponItemsDataRow
  {
    public SaleCouponItems(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

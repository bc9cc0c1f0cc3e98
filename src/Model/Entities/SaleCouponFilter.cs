// The SaleCouponFilter entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SaleCouponFilter : SaleCouponFilterDataRow
  {
    public SaleCouponFilter(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

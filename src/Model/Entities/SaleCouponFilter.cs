// The SaleCouponFilter entity: its constructor and navigation over EntityRelations.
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

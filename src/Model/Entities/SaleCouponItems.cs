// The SaleCouponItems entity: its constructor and navigation over EntityRelations.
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

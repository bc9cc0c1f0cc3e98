// The _viewOTBPurchasing entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewOTBPurchasing : _viewOTBPurchasingDataRow
  {
    public _viewOTBPurchasing(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

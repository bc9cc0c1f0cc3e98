// The _viewDailySalesView entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewDailySalesView : _viewDailySalesViewDataRow
  {
    public _viewDailySalesView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

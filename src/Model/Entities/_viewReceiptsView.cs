// The _viewReceiptsView entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewReceiptsView : _viewReceiptsViewDataRow
  {
    public _viewReceiptsView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

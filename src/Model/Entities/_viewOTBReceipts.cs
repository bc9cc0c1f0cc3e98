// The _viewOTBReceipts entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewOTBReceipts : _viewOTBReceiptsDataRow
  {
    public _viewOTBReceipts(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

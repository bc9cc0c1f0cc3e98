// The _viewTransfer entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewTransfer : _viewTransferDataRow
  {
    public _viewTransfer(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

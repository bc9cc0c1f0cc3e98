// The _viewTransfer entity: its constructor and navigation over EntityRelations.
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

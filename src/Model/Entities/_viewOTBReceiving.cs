// The _viewOTBReceiving entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewOTBReceiving : _viewOTBReceivingDataRow
  {
    public _viewOTBReceiving(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The _viewOTBReceiving entity: its constructor; columns and navigation are on its data row.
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

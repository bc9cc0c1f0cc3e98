// The TransferHeader entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TransferHeader : TransferHeaderDataRow
  {
    public TransferHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

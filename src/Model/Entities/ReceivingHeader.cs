// The ReceivingHeader entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceivingHeader : ReceivingHeaderDataRow
  {
    public ReceivingHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

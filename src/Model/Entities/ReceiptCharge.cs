// The ReceiptCharge entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptCharge : ReceiptChargeDataRow
  {
    public ReceiptCharge(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

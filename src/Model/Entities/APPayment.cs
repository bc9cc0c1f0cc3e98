// The APPayment entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class APPayment : APPaymentDataRow
  {
    public APPayment(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

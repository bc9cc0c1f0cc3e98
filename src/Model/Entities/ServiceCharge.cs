// The ServiceCharge entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceCharge : ServiceChargeDataRow
  {
    public ServiceCharge(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// Entity model (generated style): when a cost layer was received; the store program's transfer
// screen takes stock from the oldest layers first (xTransferView.UpdateInvAvgCostRec sorts on it).
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public abstract partial class InvAvgCostDataRow
  {
    public static readonly EntityColumn RecTimeEntityColumn = new EntityColumn(typeof(InvAvgCost), "RecTime", typeof(DateTime?), false);

    public virtual DateTime? RecTime
    {
      get { return GetColumnValue<DateTime?>(RecTimeEntityColumn); }
      set { SetColumnValue(RecTimeEntityColumn, value); }
    }
  }
}

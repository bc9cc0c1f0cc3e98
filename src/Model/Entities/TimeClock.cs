// The TimeClock entity: its constructor and the time worked; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TimeClock : TimeClockDataRow
  {
    public TimeClock(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>The time between check in and check out; none while the employee is still checked in.</summary>
    public TimeSpan? TotalTime
    {
      get { return CheckIn.HasValue && CheckOut.HasValue ? CheckOut.Value - CheckIn.Value : (TimeSpan?)null; }
    }
  }
}

// The TimeClock entity: its constructor and navigation over EntityRelations.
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

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_TimeClock); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_TimeClock); }
    }
  }
}

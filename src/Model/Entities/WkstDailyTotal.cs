// The WkstDailyTotal entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class WkstDailyTotal : WkstDailyTotalDataRow
  {
    public WkstDailyTotal(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The WkstWeeklyTotal entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class WkstWeeklyTotal : WkstWeeklyTotalDataRow
  {
    public WkstWeeklyTotal(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_WkstWeeklyTotal); }
    }
  }
}

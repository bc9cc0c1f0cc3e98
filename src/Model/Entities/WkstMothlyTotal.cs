// The WkstMothlyTotal entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class WkstMothlyTotal : WkstMothlyTotalDataRow
  {
    public WkstMothlyTotal(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

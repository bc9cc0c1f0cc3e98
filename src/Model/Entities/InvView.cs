// The InvView entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvView : InvViewDataRow
  {
    public InvView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

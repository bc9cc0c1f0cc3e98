// The POView entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class POView : POViewDataRow
  {
    public POView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

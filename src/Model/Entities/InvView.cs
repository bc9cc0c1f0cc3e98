// The InvView entity: its constructor and navigation over EntityRelations.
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

// The InvStateCustom entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvStateCustom : InvStateCustomDataRow
  {
    public InvStateCustom(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

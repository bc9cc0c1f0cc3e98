// The InvPiTemplate entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvPiTemplate : InvPiTemplateDataRow
  {
    public InvPiTemplate(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

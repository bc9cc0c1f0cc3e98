// The InvMapTemplate entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvMapTemplate : InvMapTemplateDataRow
  {
    public InvMapTemplate(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The StyleTemplateItem entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class StyleTemplateItem : StyleTemplateItemDataRow
  {
    public StyleTemplateItem(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

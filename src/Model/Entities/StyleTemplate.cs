// The StyleTemplate entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class StyleTemplate : StyleTemplateDataRow
  {
    public StyleTemplate(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<StyleTemplateItem> StyleTemplateItems
    {
      get { return GetChildren<StyleTemplateItem>(EntityRelations.StyleTemplate_StyleTemplateItem); }
    }
  }
}

// The StyleAttr entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class StyleAttr : StyleAttrDataRow
  {
    public StyleAttr(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The StyleSize entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class StyleSize : StyleSizeDataRow
  {
    public StyleSize(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

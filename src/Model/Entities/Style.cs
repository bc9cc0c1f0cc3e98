// The Style entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Style : StyleDataRow
  {
    public Style(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

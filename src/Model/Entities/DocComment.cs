// The DocComment entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class DocComment : DocCommentDataRow
  {
    public DocComment(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

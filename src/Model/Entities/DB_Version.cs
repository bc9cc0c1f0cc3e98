// The DB_Version entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class DB_Version : DB_VersionDataRow
  {
    public DB_Version(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

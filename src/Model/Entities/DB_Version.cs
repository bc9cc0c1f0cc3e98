// The DB_Version entity: its constructor; columns and navigation are on its data row.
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

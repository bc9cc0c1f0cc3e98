// The DB_Upgrade entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class DB_Upgrade : DB_UpgradeDataRow
  {
    public DB_Upgrade(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

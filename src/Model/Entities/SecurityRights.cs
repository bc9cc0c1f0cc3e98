// The SecurityRights entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SecurityRights : SecurityRightsDataRow
  {
    public SecurityRights(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

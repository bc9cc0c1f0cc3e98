// The SecurityRights entity: its constructor and navigation over EntityRelations.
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

// The RoleRights entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class RoleRights : RoleRightsDataRow
  {
    public RoleRights(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public SecurityRights SecurityRights
    {
      get { return GetParent<SecurityRights>(EntityRelations.SecurityRights_RoleRights); }
    }
  }
}

// The Role entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Role : RoleDataRow
  {
    public Role(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<RoleRights> RoleRightses
    {
      get { return GetChildren<RoleRights>(EntityRelations.Role_RoleRights); }
    }
  }
}

// The Role entity: its constructor; columns and navigation are on its data row.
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
  }
}

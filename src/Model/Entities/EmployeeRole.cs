// The EmployeeRole entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class EmployeeRole : EmployeeRoleDataRow
  {
    public EmployeeRole(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

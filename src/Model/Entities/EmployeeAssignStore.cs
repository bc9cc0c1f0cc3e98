// The EmployeeAssignStore entity: its constructor and the store's name; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class EmployeeAssignStore : EmployeeAssignStoreDataRow
  {
    public EmployeeAssignStore(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>The assigned store's display name, which the store list of an employee shows and sorts by.</summary>
    public string StoreName
    {
      get { return InvGroup.DisplayName; }
    }
  }
}

// The EmployeeAddress entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class EmployeeAddress : EmployeeAddressDataRow
  {
    public EmployeeAddress(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

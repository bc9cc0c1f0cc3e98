// The TaxDepartment entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TaxDepartment : TaxDepartmentDataRow
  {
    public TaxDepartment(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

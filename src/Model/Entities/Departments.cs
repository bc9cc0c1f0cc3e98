// The Departments entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Departments : DepartmentsDataRow
  {
    public Departments(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

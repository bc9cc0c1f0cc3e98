// The ServiceIntake entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceIntake : ServiceIntakeDataRow
  {
    public ServiceIntake(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// Factories of the ChartOfAccounts entity: a new ChartOfAccounts, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ChartOfAccounts
  {
    public static ChartOfAccounts Create(PersistenceManager pm, string name)
    {
      ChartOfAccounts entity = pm.CreateEntity<ChartOfAccounts>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(NameEntityColumn, name);
      entity.AddToManager();
      return entity;
    }
  }
}

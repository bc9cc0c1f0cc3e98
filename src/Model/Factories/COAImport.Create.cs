// Factories of the COAImport entity: a new COAImport, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class COAImport
  {
    public static COAImport Create(PersistenceManager pm, long exportSetId, string accountNumber, string accountName)
    {
      COAImport entity = pm.CreateEntity<COAImport>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ExportSetIdEntityColumn, exportSetId);
      entity.SetColumnValue(AccountNumberEntityColumn, accountNumber);
      entity.SetColumnValue(AccountNameEntityColumn, accountName);
      entity.AddToManager();
      return entity;
    }
  }
}

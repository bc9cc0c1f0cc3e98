// Factories of the DocComment entity: a new DocComment, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class DocComment
  {
    public static DocComment Create_Service(PersistenceManager pm, long? p1, long id, long employeeId, DateTime p4)
    {
      DocComment entity = pm.CreateEntity<DocComment>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.AddToManager();
      return entity;
    }

    public static DocComment Create_So(PersistenceManager pm, long? p1, long id, long employeeId, DateTime p4)
    {
      DocComment entity = pm.CreateEntity<DocComment>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.AddToManager();
      return entity;
    }
  }
}

// Factories of the DocComment entity: a new DocComment, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class DocComment
  {
    /// <summary>
    /// Creates a comment tied to a service header through ServiceHeaderId and leaves SOHeaderId
    /// unset. The timestamp comes from the caller, and no ModifyDate is written.
    /// </summary>
    public static DocComment Create_Service(PersistenceManager pm, long? companyCode, long serviceHeaderId, long? employeeId, DateTime timeStamp)
    {
      DocComment entity = pm.CreateEntity<DocComment>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ServiceHeaderIdEntityColumn, serviceHeaderId);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(TimeStampEntityColumn, timeStamp);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Same as Create_Service, but it fills SOHeaderId instead of ServiceHeaderId, so each comment
    /// points at exactly one kind of header.
    /// </summary>
    public static DocComment Create_So(PersistenceManager pm, long? companyCode, long soHeaderId, long? employeeId, DateTime timeStamp)
    {
      DocComment entity = pm.CreateEntity<DocComment>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(SOHeaderIdEntityColumn, soHeaderId);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(TimeStampEntityColumn, timeStamp);
      entity.AddToManager();
      return entity;
    }
  }
}

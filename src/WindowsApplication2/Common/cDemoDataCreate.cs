using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Data for the demo edition when it has no saved cache: the company, its stores,
    /// workstations, employees and roles, read from the data shipped with the program into the
    /// manager's cache, which the demo edition then works from.
    /// </summary>
    public class cDemoDataCreate
    {
        public void CreateData(PersistenceManager pPersMgr)
        {
            pPersMgr.GetEntities<CompanyInfo>(QueryStrategy.DataSourceThenCache);
            pPersMgr.GetEntities<InvGroup>(QueryStrategy.DataSourceThenCache);
            pPersMgr.GetEntities<CompanyLocation>(QueryStrategy.DataSourceThenCache);
            pPersMgr.GetEntities<Employee>(QueryStrategy.DataSourceThenCache);
            pPersMgr.GetEntities<Role>(QueryStrategy.DataSourceThenCache);
        }
    }
}

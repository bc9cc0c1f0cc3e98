using System;

namespace WindowsApplication2
{
    public partial class cDepartment
    {
        /// <summary>
        /// Without a flag the inactive departments are returned (the filter forms add them to the
        /// active ones); like getInactive(Boolean?) it refreshes recent changes first.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<Model.Departments> getInactive()
        {
            return getInactive(true);
        }
    }
}

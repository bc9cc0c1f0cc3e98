using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cPersMgr
    {
        /// <summary>The query run with the company's default strategy.</summary>
        public static EntityList<T> GetEntities<T>(IEntityQuery pEntityQuery) where T : Entity
        {
            return GetEntities<T>(pEntityQuery, cCompany.DefaultStrategy);
        }
    }
}

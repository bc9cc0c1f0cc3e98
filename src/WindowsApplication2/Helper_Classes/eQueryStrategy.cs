using IdeaBlade.Persistence;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>The query strategies the screens pick from by name.</summary>
    public static class eQueryStrategy
    {
        /// <summary>Fetch from the data source and merge with the cache, keeping local changes.</summary>
        public static readonly QueryStrategy DataSourceThenCache = QueryStrategy.DataSourceThenCache;
    }
}

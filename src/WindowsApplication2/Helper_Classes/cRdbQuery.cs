using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Makes the queries of the background refresh.</summary>
    public static class cRdbQuery
    {
        /// <summary>A new, empty query for the entity type.</summary>
        public static IEntityQuery CreateNew(Type pEntityType)
        {
            return new RdbQuery(pEntityType);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The one shared state of the local-database fill; the main form reaches it through
    /// GetInstance.
    /// </summary>
    public sealed class cAsynDatabaseFiller
    {
        private static readonly cAsynDatabaseFiller instance = new cAsynDatabaseFiller();

        private cAsynDatabaseFiller()
        {
        }

        public static cAsynDatabaseFiller GetInstance
        {
            get { return instance; }
        }

        /// <summary>
        /// Copies entities just saved through the central manager (pSource) into the local
        /// database's manager (pTarget) and saves them there, so the local copy keeps up without
        /// waiting for the next sync round. pOneByOne saves each entity on its own, so one
        /// that fails does not hold back the others.
        /// </summary>
        public void SaveEntitiesByBatchFill(List<Entity> pEntities, DateTime pFillTime, PersistenceManager pTarget, PersistenceManager pSource, bool pOneByOne)
        {
            if (pEntities == null || pEntities.Count == 0 || pTarget == null || pTarget == pSource) return;

            List<Entity> copies = new List<Entity>();
            foreach (Entity item in pEntities)
            {
                bool known = !pTarget.GetEntity(item.PrimaryKey, QueryStrategy.CacheOnly).IsNullEntity;
                pTarget.ImportEntities(new[] { item }, MergeStrategy.OverwriteChanges);
                Entity copy = pTarget.GetEntity(item.PrimaryKey, QueryStrategy.CacheOnly);
                if (copy.IsNullEntity) continue;
                // What came in is marked as a change of the local store, so its save writes it.
                if (copy.RowState == DataRowState.Unchanged)
                {
                    if (known) copy.SetModified();
                    else copy.SetAdded();
                }
                copies.Add(copy);
            }

            if (pOneByOne)
            {
                foreach (Entity copy in copies)
                {
                    try { pTarget.SaveChanges(copy); }
                    catch (Exception ex) { cDebug.log_Exception(ex, "Local copy of " + copy.GetType().Name); }
                }
            }
            else
            {
                pTarget.SaveChanges(copies);
            }
            cDebug.log_LocalDB(string.Format("Copied {0} saved entities to the local database ({1:T})", copies.Count, pFillTime));
        }
    }
}

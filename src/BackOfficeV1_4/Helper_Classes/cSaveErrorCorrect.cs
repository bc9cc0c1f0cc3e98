using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Works through the entities a save rejected: logs each one's type, key, state and row error,
    /// gives new keys to purchase-order rows that still carry a temporary (negative) key, clears
    /// the row errors, and hands back the rows worth saving again while attempts are left.
    /// </summary>
    public class cSaveErrorCorrect
    {
        public static IEnumerable<Entity> all(IEnumerable<Entity> entities, int SaveAttemptsLeft)
        {
            List<Entity> retry = new List<Entity>();
            foreach (Entity entity in entities.ToList())
            {
                try
                {
                    string message = string.Format("Save error. Entity Type: {0}. Primary Key: {1}. RowState: {2}. RowError: {3}",
                        entity.GetType(), entity.PrimaryKey, entity.RowState, entity.RowError);
                    cDebug.log_True(message);
                    if (SaveAttemptsLeft <= 0) continue;
                    if (entity.RowState == DataRowState.Added || entity.RowState == DataRowState.Modified)
                    {
                        checkIdsArePositive(new[] { entity });
                        entity.ClearErrors();
                        retry.Add(entity);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex, "cSaveErrorCorrect.all");
                }
            }
            return retry;
        }

        /// <summary>Gives a real key to each new purchase-order header or line that still has a temporary one.</summary>
        public static void checkIdsArePositive(IEnumerable<Entity> entities)
        {
            foreach (Entity entity in entities)
            {
                if (entity.RowState != DataRowState.Added) continue;
                cPersMgr.HandleNegativePrimaryKey(entity.PersistenceManager ?? cPersMgr.mPersMgr, entity);
            }
        }
    }

    /// <summary>
    /// Permanent keys for rows created while offline with temporary (negative) keys: the next key
    /// after the highest one already stored.
    /// </summary>
    public class cGenPrimaryKey
    {
        public static void PODetail(PODetail pItem)
        {
            PersistenceManager pm = pItem.PersistenceManager ?? cPersMgr.mPersMgr;
            long max = pm.GetEntities<PODetail>(new RdbQuery(typeof(PODetail)), QueryStrategy.DataSourceThenCache)
                .Select(x => ((PODetailDataRow)x).Id).DefaultIfEmpty(0).Max();
            ((PODetailDataRow)pItem).Id = Math.Max(max, 0) + 1;
        }

        public static void POHeader(POHeader pItem)
        {
            PersistenceManager pm = pItem.PersistenceManager ?? cPersMgr.mPersMgr;
            long max = pm.GetEntities<POHeader>(new RdbQuery(typeof(POHeader)), QueryStrategy.DataSourceThenCache)
                .Select(x => ((POHeaderDataRow)x).Id).DefaultIfEmpty(0).Max();
            ((POHeaderDataRow)pItem).Id = Math.Max(max, 0) + 1;
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Threading;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Technician
{
    /// <summary>
    /// The verify-database job of the technician screen: it reads one table's rows from the central
    /// data server (the company's, in pages, optionally only those whose date column falls in a
    /// range) and writes them all to the local database. IsRunning is true while a read or write is
    /// under way, so the screen keeps a second run from starting.
    /// </summary>
    public static class cVerifyDatabase
    {
        private static int running;

        public static bool IsRunning { get { return running > 0; } }

        public static EntityList<T> GetRemoteData<T>(short pageSize, bool hasCompanyCode) where T : Entity
        {
            return GetRemoteData<T>(pageSize, hasCompanyCode, null, null, null);
        }

        /// <summary>The rows of <typeparamref name="T"/> on the central server; a date range runs from the start day to the end of the end day.</summary>
        public static EntityList<T> GetRemoteData<T>(short pageSize, bool hasCompanyCode, string dateField, DateTime? start, DateTime? end) where T : Entity
        {
            Interlocked.Increment(ref running);
            try
            {
                RdbQuery query = new RdbQuery(typeof(T));
                if (hasCompanyCode) query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
                if (!string.IsNullOrEmpty(dateField) && start.HasValue && end.HasValue)
                    query.AddClause(dateField, EntityQueryOp.Between, new object[] { start.Value.Date, end.Value.Date.AddDays(1).AddMilliseconds(-1) });
                PagedRdbQuery paged = new PagedRdbQuery(query) { PageSize = pageSize, PagesShouldOverlap = false };
                var rows = new EntityList<T>();
                PersistenceManager remote = Form1.remotePersMgr ?? Form1.mPersMgr;
                rows.AddRange(remote.GetEntities<T>(paged, QueryStrategy.DataSourceOnly));
                while (!paged.IsLastPage)
                {
                    paged.NextPage();
                    rows.AddRange(remote.GetEntities<T>(paged, QueryStrategy.DataSourceOnly));
                }
                return rows;
            }
            finally
            {
                Interlocked.Decrement(ref running);
            }
        }

        /// <summary>Writes the rows (marked modified by the caller) to the local database; false when there is none or the save failed.</summary>
        public static bool SaveDataToLocal<T>(EntityList<T> rows) where T : Entity
        {
            if (Form1.localPersMgr == null) return false;
            Interlocked.Increment(ref running);
            try
            {
                // The rows come marked modified, which saves as an update of rows the local database
                // already holds (one it lacks fails the save, and one it holds has no changed value to
                // write): each row's values go onto the local copy, made new where it has none.
                PersistenceManager local = Form1.localPersMgr;
                var held = local.GetEntities<T>(QueryStrategy.DataSourceOnly).ToDictionary(x => x.PrimaryKey);
                foreach (T row in rows)
                {
                    T copy;
                    if (!held.TryGetValue(row.PrimaryKey, out copy)) copy = local.CreateEntity<T>();
                    foreach (DataColumn c in copy.Table.Columns) copy[c.ColumnName] = row[c.ColumnName];
                    if (copy.RowState == DataRowState.Detached) local.AddEntity(copy);
                }
                SaveResult result = cPersMgr.SaveChanges_LOCAL(Form1.localPersMgr.GetEntities<T>(DataRowState.Modified | DataRowState.Added));
                return result != null && result.Ok;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return false;
            }
            finally
            {
                Interlocked.Decrement(ref running);
            }
        }
    }
}

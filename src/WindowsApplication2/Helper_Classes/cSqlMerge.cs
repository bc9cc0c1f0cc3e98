using System.Collections.Generic;
using IdeaBlade.Persistence;
using WindowsApplication2.Common;
using WindowsApplication2.Common.ModelInfo;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The "Sql merging" of changed rows (see cPODetail): when TestSettings.UseSqlEntityUpdate is
    /// on, the changed rows of a type are written as SQL UPDATE statements of their changed
    /// columns and queued (cSqlQueue) instead of being saved by the persistence manager.
    /// </summary>
    public static class cSqlMerge
    {
        /// <summary>The SQL of the entity's changed columns ("" when nothing changed).</summary>
        public static string Convert(Entity pEntity, cTableInfo pTable)
        {
            return cSqlBuilder.ConvertEntity(pEntity, pTable, eSqlBuilderType.changesOnly);
        }

        /// <summary>Queues the SQL of every modified row of the type and returns the rows to unmodified; answers how many statements were queued.</summary>
        public static int Save<T>(cTableInfo pTable) where T : Entity
        {
            if (!TestSettings.Default.UseSqlEntityUpdate) return 0;
            List<string> sql = new List<string>();
            foreach (T item in xMainForm.mPersMgr.GetEntities<T>(System.Data.DataRowState.Modified))
            {
                string statement = Convert(item, pTable);
                if (!string.IsNullOrEmpty(statement)) sql.Add(statement);
                if (item.RowState == System.Data.DataRowState.Modified) item.RejectChanges();
            }
            if (sql.Count > 0) cSqlQueue.AddToQueue(pTable.SourceTableName, sql);
            return sql.Count;
        }

        public static cTableInfo TableOf<T>() where T : Entity
        {
            return new cTableInfo(new EntityTable(typeof(T)).CreateTableMappingInfo());
        }
    }
}

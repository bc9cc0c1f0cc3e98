using System.Collections.Generic;
using System.Data;
using System.Linq;
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Common.ModelInfo;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The SQL save that cEntity.SqlUpdating runs for each entity type: the changed rows of both
    /// managers become UPDATE statements of their changed columns, queued under the type's table.
    /// </summary>
    internal static class cEntitySql
    {
        private static readonly Dictionary<System.Type, cTableInfo> sTables = new Dictionary<System.Type, cTableInfo>();

        private static cTableInfo tableOf<T>() where T : Entity
        {
            cTableInfo info;
            if (!sTables.TryGetValue(typeof(T), out info))
            {
                info = new cTableInfo(new EntityTable(typeof(T)).CreateTableMappingInfo());
                sTables[typeof(T)] = info;
            }
            return info;
        }

        /// <summary>Queues the changed rows of the type; returns the number of statements queued.</summary>
        public static int SqlSave<T>() where T : Entity
        {
            List<T> items = new List<T>();
            items.AddRange(Form1.mPersMgr.GetEntities<T>(DataRowState.Modified));
            items = items.Union(cPersMgr.mPersMgr.GetEntities<T>(DataRowState.Modified)).ToList();

            cTableInfo info = tableOf<T>();
            List<string> sqlList = new List<string>();
            foreach (T item in items)
            {
                string sql = cSqlBuilder.ConvertEntity(item, info, eSqlBuilderType.changesOnly);
                if (!string.IsNullOrEmpty(sql)) sqlList.Add(sql);
            }
            if (sqlList.Count > 0) cSqlQueue.AddToQueue(info.SourceTableName, sqlList);
            return sqlList.Count;
        }
    }
}

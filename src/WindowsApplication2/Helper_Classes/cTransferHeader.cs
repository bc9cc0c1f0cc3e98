using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Transfers: the state changes the transfer screen makes (each also stamps ModifyDate, so the
    /// other stores' background refresh picks the change up), the SQL of a header's changes, and
    /// their SQL merging.
    /// </summary>
    public static class cTransferHeader
    {
        private static WindowsApplication2.Common.ModelInfo.cTableInfo sTable;

        private static WindowsApplication2.Common.ModelInfo.cTableInfo Table
        {
            get
            {
                if (sTable == null) sTable = cSqlMerge.TableOf<TransferHeader>();
                return sTable;
            }
        }

        private static void Set(TransferHeader pHeader, string pColumn, object pValue)
        {
            pHeader[pColumn] = pValue ?? DBNull.Value;
            pHeader["ModifyDate"] = DateTime.Now;
        }

        public static void Set_IsShipped(TransferHeader pHeader, bool pValue) { Set(pHeader, "IsShipped", pValue); }
        public static void Set_IsReceived(TransferHeader pHeader, bool pValue) { Set(pHeader, "IsReceived", pValue); }
        public static void Set_ShipTimeStamp(TransferHeader pHeader, DateTime pValue) { Set(pHeader, "ShipTimeStamp", pValue); }
        public static void Set_Comment(TransferHeader pHeader, string pValue) { Set(pHeader, "Comment", pValue); }
        public static void Set_TotalCost(TransferHeader pHeader, object pValue) { Set(pHeader, "TotalCost", cConvert.ToDecimal(pValue)); }
        public static void Set_Freight(TransferHeader pHeader, object pValue) { Set(pHeader, "Freight", cConvert.ToDecimal(pValue)); }
        public static void Set_PoHeaderId(TransferHeader pHeader, long? pValue) { Set(pHeader, "POHeaderId", pValue); }

        /// <summary>The SQL UPDATE of the header's changed columns.</summary>
        public static string SqlConvertEntity(TransferHeader pHeader)
        {
            return cSqlMerge.Convert(pHeader, Table);
        }

        /// <summary>Queues the SQL of the changed headers; returns how many were queued.</summary>
        public static int SqlSave()
        {
            return cSqlMerge.Save<TransferHeader>(Table);
        }

        /// <summary>Queues the given SQL of headers (a script made before the save).</summary>
        public static void SqlSave(System.Collections.Generic.List<string> pSql)
        {
            if (!WindowsApplication2.Settings.TestSettings.Default.UseSqlEntityUpdate || pSql == null || pSql.Count == 0) return;
            WindowsApplication2.Common.cSqlQueue.AddToQueue(Table.SourceTableName, pSql);
        }
    }
}

/*
 * Reads purchase orders by status through the main form's manager, loading their detail lines in
 * the same fetch. VerifyQtyDue_All2 uses that list to bring each open order's header quantity due
 * in line with the sum of its lines. SqlSave hands the order table to cSqlMerge and keeps the
 * table description in a static field after the first call.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Purchase orders: lists by status for the on-order reports, the due-quantity check, and their SQL merging.</summary>
    public static class cPOHeader
    {
        /// <summary>
        /// Filled on the first SqlSave and reused by later calls for the life of the process.
        /// </summary>
        private static WindowsApplication2.Common.ModelInfo.cTableInfo sTable;

        public static EntityList<POHeader> getByStatus(List<string> pStatus)
        {
            RdbQuery query = new RdbQuery(typeof(POHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, pStatus.ToArray());
            // The span loads each order's detail lines together with the headers, so later walks
            // over header.PODetails use rows already fetched.
            query.AddSpan(EntityRelations.POHeader_PODetail);
            return xMainForm.mPersMgr.GetEntities<POHeader>(query, cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        public static EntityList<POHeader> getByStatusCreateDate(List<string> pStatus, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(POHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.In, pStatus.ToArray());
            query.AddClause(POHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddSpan(EntityRelations.POHeader_PODetail);
            return xMainForm.mPersMgr.GetEntities<POHeader>(query, cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        /// <summary>
        /// Sets each open purchase order's quantity due to the sum of its lines' quantities due,
        /// and saves the orders that differed (pSave).
        /// </summary>
        public static void VerifyQtyDue_All2(PersistenceManager pPersMgr, bool pSave)
        {
            EntityList<Entity> changed = new EntityList<Entity>();
            // Orders are read through the main form's manager, while the save below goes through
            // pPersMgr.
            foreach (POHeader header in getByStatus(cPoHelper.Status_AllOpen_List))
            {
                decimal due = 0m;
                // Example: lines due 5, 3 and 0 sum to 8. A header holding 10 is set to 8 and
                // added to the changed list; a header already at 8 is skipped.
                foreach (PODetail detail in header.PODetails) due += cConvert.ToDecimal(((PODetailDataRow)detail).QtyDue);
                POHeaderDataRow row = header;
                if (row.QtyDue == due) continue;
                row.QtyDue = due;
                changed.Add(header);
            }
            // With pSave false the corrected values stay unsaved in the manager, yet the log line
            // below still counts them.
            if (pSave && changed.Count > 0) cPersistenceHelper.SaveChanges_Catch(pPersMgr, changed);
            cDebug.log_General(String.Format("VerifyQtyDue: {0} purchase order(s) corrected", changed.Count));
        }

        public static void SqlSave()
        {
            if (sTable == null) sTable = cSqlMerge.TableOf<POHeader>();
            cSqlMerge.Save<POHeader>(sTable);
        }
    }
}

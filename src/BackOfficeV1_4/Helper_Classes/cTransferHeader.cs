/*
 * Static helpers that create and query TransferHeader entities through IdeaBlade persistence
 * managers, always filtered to the current company code. CreateNew finds the highest transfer
 * number carrying the workstation's store prefix, increments it and returns a new header with that
 * number and the current time. The list and lookup methods filter by received, shipped and
 * cancelled flags, a date range or an exact number. isNullEntity is the shared test for an empty
 * lookup result.
 */
namespace BackOfficeV1_4.Helper_Classes
{
    using System;
    using Model;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data;

    public class cTransferHeader
    {
        /// <summary>
        /// The number is built from the trimmed store number, a space and a counter. Example: store
        /// "12" with latest "12 1005" gives 1005, then "12 1006"; with no match the counter starts
        /// at 1000, giving "12 1001".
        /// </summary>
        public static TransferHeader CreateNew(PersistenceManager pPersMgr)
        {

            String lstring = "";
            Int64 lnum = 1000;
            String lstoreNum = cCompany.CurrentWkst(pPersMgr).StoreNum.Trim();

            RdbQuery lq = new RdbQuery(typeof(TransferHeader));
            lq.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            lq.AddClause(TransferHeaderDataRow.TransferNumEntityColumn, EntityQueryOp.StartsWith, lstoreNum);
            lq.AddOrderBy(TransferHeaderDataRow.TransferNumEntityColumn, ListSortDirection.Descending);

            // The query sorts descending by TransferNum, so the first entity returned is taken as
            // the latest number for this store.
            TransferHeader lrec = cPersMgr.GetEntity<TransferHeader>(lq, cCompany.DefaultStrategy);

            if (!isNullEntity(lrec))
            {
                lstring = lrec.TransferNum;
                // Removing the store prefix and any non-digits leaves only the numeric counter to
                // parse.
                lnum = cConvert.ToInt64(cString.RemoveNonNumeric(lstring.Replace(lstoreNum, "")));
            }
            lnum++;
            lstring = String.Format("{0} {1}", lstoreNum, lnum);

            // The zeros fill the two trailing numeric arguments of Create; the number and date are
            // set on the entity right after creation.
            TransferHeader ltransferHeader = TransferHeader.Create(Form1.mPersMgr, cCompany.CurrentWkst(pPersMgr).LocationId, 
                                                            cCompany.CurrentWkst(pPersMgr).StoreNum, 
                                                            cCompany.CompanyCode.Value, cEmployee.EmployeeId, 0, 0);
            ltransferHeader.TransferNum = lstring;
            ltransferHeader.TransferDateTime = DateTime.Now;
            return ltransferHeader;

        }

        public static EntityList<TransferHeader> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<TransferHeader> lreturn = new EntityList<TransferHeader>();

            RdbQuery lq = new RdbQuery(typeof(TransferHeader));
            lq.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            lq.AddClause(TransferHeaderDataRow.TransferDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            lq.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
            // The Or operator joins this clause with the previous IsCanceled clause, so rows whose
            // flag is false or null both match.
            lq.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, null);
            lq.AddOperator(EntityBooleanOp.Or);
            // The span loads each header's TransferDetail rows in the same fetch.
            lq.AddSpan(EntityRelations.TransferHeader_TransferDetail);

            lreturn.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(lq, cCompany.DefaultStrategy));

            return lreturn;
        }

        /// <summary>
        /// Returns unreceived transfers for the company, leaving out canceled ones unless
        /// showCancelled is true.
        /// </summary>
        public static EntityList<TransferHeader> getList_NotReceived( bool showCancelled = false)
        {
            EntityList<TransferHeader> lreturn = new EntityList<TransferHeader>();

            RdbQuery lq = new RdbQuery(typeof(TransferHeader));
            lq.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            lq.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            // When showCancelled is true no IsCanceled clause is added, so canceled and uncanceled
            // rows are both returned.
            if (!showCancelled) lq.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
        
            lreturn.ReplaceRange(cPersMgr.GetEntities<TransferHeader>(lq, cCompany.DefaultStrategy));
            
            return lreturn;
        }

        /// <summary>
        /// Treats a null reference, an IdeaBlade null entity, or a header with no company code as
        /// missing, since a failed lookup can return any of these.
        /// </summary>
        public static bool isNullEntity(TransferHeader pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (!pItem.CompanyCode.HasValue) return true;

            return false;
        }

        internal static EntityList<TransferHeader> getIncomingTransfer(PersistenceManager mPersMgr)
        {
            RdbQuery lq = new RdbQuery(typeof(TransferHeader));
            lq.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            lq.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);

            return mPersMgr.GetEntities<TransferHeader>(lq, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Outgoing means neither shipped nor received, a narrower set than getIncomingTransfer.
        /// </summary>
        internal static EntityList<TransferHeader> getOutgoingTransfer(PersistenceManager mPersMgr)
        {
            RdbQuery lq = new RdbQuery(typeof(TransferHeader));
            lq.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            lq.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            lq.AddClause(TransferHeaderDataRow.IsShippedEntityColumn, EntityQueryOp.EQ, false);

            return mPersMgr.GetEntities<TransferHeader>(lq, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// Every header with this number in the company is returned, so callers must handle zero or
        /// several matches.
        /// </summary>
        internal static IEnumerable<TransferHeader> getTransfer(PersistenceManager pPersMgr, String aTransferNum)
        {
            RdbQuery lq = new RdbQuery(typeof(TransferHeader));
            lq.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            lq.AddClause(TransferHeaderDataRow.TransferNumEntityColumn, EntityQueryOp.EQ, aTransferNum);

            return pPersMgr.GetEntities<TransferHeader>(lq, cCompany.DefaultStrategy);
        }

        internal static void Set_PoHeaderId(TransferHeader aHeader, long id)
        {
            // Only headers already loaded from the database (modified or unchanged) are logged;
            // newly added rows are not. The id is assigned in every case.
            if (aHeader.RowState == DataRowState.Modified | aHeader.RowState == DataRowState.Unchanged)
                cDebug.log_General("Existing TransferHeader " + aHeader.TransferNum + " being attached to a PO");

            aHeader.PoHeaderId = id; 
        }
    }
}

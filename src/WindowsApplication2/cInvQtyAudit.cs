/*
 * Creates inventory-quantity audit records and reads them back for reports. The two creation
 * helpers build an InvQtyAudit for the current company and stamp it with the workstation's
 * location and a fresh unique key. The longer overload also records where the audit came from and
 * the document it belongs to. The reserved-quantity report gathers audits per inventory group and
 * shows them in a grid. getSingle finds one audit by document, source and quantity id, using
 * isNullEntity to treat missing or dead rows as absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.Windows.Forms;
using System.IO;
using WindowsApplication2.Helper_Classes;
using System.Collections;
using DevExpress.XtraReports.UI;
using System.Diagnostics;
using System.Data;
using System.Data.Common;
using WindowsApplication2.Prompts;


namespace WindowsApplication2
{
    public class cInvQtyAudit
    {
        /// <summary>
        /// Fills the company code, source, current workstation location and a new unique key. It
        /// returns the record without saving it.
        /// </summary>
        public static InvQtyAudit CreateNewInvQtyAudit(PersistenceManager pPersMgr, long pInvQtyId, long qtyOld, long qtyDelta, string pSource)
        {
            InvQtyAudit invAudit = InvQtyAudit.Create(pPersMgr, pInvQtyId, qtyOld, qtyDelta, cConvert.ToInt64(cCompany.CompanyCode));
            invAudit.Source = pSource;

            invAudit.LocationId = cCompany.CurrentWkst(pPersMgr).LocationId;
            invAudit.UniqueKey = cCompany.GetUniqueKey();

            return invAudit;
        }
        /// <summary>
        /// Same as the shorter overload, plus the creation point id and the full document number.
        /// getSingle later matches on that document number together with the source.
        /// </summary>
        public static InvQtyAudit CreateNewInvQtyAudit(PersistenceManager pPersMgr, long pInvQtyId, long qtyOld, long qtyDelta, string pSource, string creationPointId, string documentName)
        {
            InvQtyAudit invAudit = InvQtyAudit.Create(pPersMgr, pInvQtyId, qtyOld, qtyDelta, cConvert.ToInt64(cCompany.CompanyCode));
            invAudit.Source = pSource;

            invAudit.LocationId = cCompany.CurrentWkst(pPersMgr).LocationId;
            invAudit.UniqueKey = cCompany.GetUniqueKey();
            invAudit.CreationPointId = creationPointId;
            invAudit.DocumentNumFull = documentName;

            return invAudit;
        }

        /// <summary>
        /// Runs only if the filter form is confirmed. It then queries each selected inventory group
        /// in turn, with progress shown as groups done out of total. Any exception is written to
        /// the trace and not rethrown.
        /// </summary>
        public static void RunRsvdQtyReport(PersistenceManager pPersMgr)
        {
            try
            {
                if (xFilterForm6.ShowForm(pPersMgr))
                {
                    cProgressBox.Show();

                    // The date range is not applied to the query; it is only passed on to the
                    // grid.
                    DateTime startDate = CompanySettings.Default.mDateFilter1start;
                    DateTime endDate = CompanySettings.Default.mDateFilter1end;

                    ArrayList InvGroupIds = CompanySettings.Default.mInvGroupFilter;
                    EntityList<InvQtyAudit> invauditTranList = new EntityList<InvQtyAudit>();

                    int count = 0;
                    int max = InvGroupIds.Count;

                    // Each group entry is cast to Int64, so the filter list must hold boxed Int64
                    // values. Any other type throws and ends up in the catch.
                    foreach (Int64 group in InvGroupIds)
                    {
                        count++;
                        cProgressBox.UpdateProgress(count, max, "Loading Data");

                        RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
                        query.AddClause(cPersistenceHelper.CompanyCodeClause);
                        // Limits the results to audits whose creation point id contains "Rsvd".
                        query.AddClause(InvQtyAudit.CreationPointIdEntityColumn, EntityQueryOp.Contains, "Rsvd");

                        // Joins to the audit's store-quantity record so the group filter applies
                        // to that record's InvGroupId.
                        var sub = query.AddSubquery(EntityRelations.InvStoreQuantity_InvQtyAudit);
                        sub.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, group);
                        // Normal reads matching audit rows from the database and merges them
                        // with this manager's cache.
                        invauditTranList.AddRange(pPersMgr.GetEntities<InvQtyAudit>(query, QueryStrategy.Normal));
                    }
                    cProgressBox.Close();

                    // The grid opens only when at least one audit was found; otherwise nothing is
                    // shown.
                    if (invauditTranList.Count > 0)
                    {
                        xInvQtyAuditGrid.ShowForm(pPersMgr, invauditTranList, startDate, endDate, "Rsvd Qty Audit Report");
                    }
                }
            }
            catch (Exception ex)
            {
                String errorMessage = "Error Running Report. Message: {0}, StackTrace: {1}";
                TraceFns.WriteLineIf(true, String.Format(errorMessage, ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Uses the main form's shared persistence manager and its strategy rather than a
        /// caller-supplied one. The page size of 1 makes the query return at most the first match.
        /// </summary>
        public static InvQtyAudit getSingle(string docName, string source, long invQtyId)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(InvQtyAuditDataRow.DocumentNumFullEntityColumn , EntityQueryOp.EQ, docName);
            query.AddClause(InvQtyAuditDataRow.SourceEntityColumn, EntityQueryOp.EQ, source);
            query.AddClause(InvQtyAuditDataRow.InvQtyIdEntityColumn, EntityQueryOp.EQ, invQtyId);

            PagedRdbQuery pagedQuery = new PagedRdbQuery(query)
            {
                PageSize = 1,
                PagesShouldOverlap = false
            };

            InvQtyAudit Item;
            Item = xMainForm.mPersMgr.GetEntity<InvQtyAudit>(pagedQuery, cCompany.StrategyVar(xMainForm.mPersMgr));

            if (!isNullEntity(Item))
                return Item;

            return null;
        }

        /// <summary>
        /// Counts a row as absent if it is null, deleted, detached, the framework's null entity, or
        /// has no company code.
        /// </summary>
        public static bool isNullEntity(InvQtyAudit item)
        {
            if (item == null)
                return true;

            else if (item.RowState == DataRowState.Deleted)
                return true;
            else if (item.RowState == DataRowState.Detached)
                return true;
            else if (item.IsNullEntity)
                return true;
            else if (item.CompanyCode == null)
                return true;

            return false;
        }
    }
}

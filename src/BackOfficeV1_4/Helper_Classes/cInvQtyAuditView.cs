/*
 * Reads InvQtyAuditView audit rows for a set of inventory groups and a time window, scoped to the
 * current company. The single method builds one query and drains it page by page with
 * cCompany.DefaultStrategy.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;


namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvQtyAuditView
    {
        /// <summary>
        /// Keeps only rows whose InvGroupId is in invGroupIds, whose TimeStamp lies between start
        /// and end, and where neither the inventory record nor the quantity record is flagged
        /// inactive. Pages of 1000 rows are appended until IsLastPage, so the whole matching set is
        /// returned in one list.
        /// </summary>
        public static EntityList<InvQtyAuditView> getList(PersistenceManager pPersMgr, List<long> invGroupIds, DateTime start, DateTime end)
        {
            EntityList<InvQtyAuditView> list = new EntityList<InvQtyAuditView>();
            RdbQuery query = new RdbQuery(typeof(InvQtyAuditView));
            query.AddClause(InvQtyAuditViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvQtyAuditViewDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
            query.AddClause(InvQtyAuditViewDataRow.TimeStampEntityColumn, EntityQueryOp.Between, start, end);
            query.AddClause(InvQtyAuditViewDataRow.InvInactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InvQtyAuditViewDataRow.QtyInactiveEntityColumn, EntityQueryOp.EQ, false);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = 1000;
            pagedQuery.PagesShouldOverlap = false;

            list.AddRange(pPersMgr.GetEntities<InvQtyAuditView>(pagedQuery, cCompany.DefaultStrategy));
            while (!pagedQuery.IsLastPage)
            {
                pagedQuery.NextPage();
                list.AddRange(pPersMgr.GetEntities<InvQtyAuditView>(pagedQuery, cCompany.DefaultStrategy));
            }

            return list;
        }
    }
}

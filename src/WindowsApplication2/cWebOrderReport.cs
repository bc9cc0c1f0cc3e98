/*
 * Lists inventory-quantity audits raised by web orders and shows them in the audit grid. After the
 * filter form is confirmed, it queries each selected location within the date range and combines
 * the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Util;
using System.Collections;

namespace WindowsApplication2
{
    public class cWebOrderReport
    {
        public static void RunReport(PersistenceManager pPersMgr)
        {
            if (xFilterForm6.ShowForm(pPersMgr))
            {
                DateTime startDate = CompanySettings.Default.mDateFilter1start;
                // The end date comes from cCompany, while the start date comes from
                // CompanySettings.
                DateTime endDate = cCompany.mDateFilter1end;

                ArrayList InvGroupIds = CompanySettings.Default.mLocationFilter;
                EntityList<InvQtyAudit> invQtyAuditList = new EntityList<InvQtyAudit>();

                // Entries in the location filter are cast to string and compared with LocationId.
                // A non-string entry throws, and nothing here catches it.
                foreach (string group in InvGroupIds)
                {
                    RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
                    query.AddClause(cPersistenceHelper.CompanyCodeClause);
                    query.AddClause(InvQtyAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, new Object[] { startDate, endDate });
                    query.AddClause(InvQtyAuditDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, group);
                    query.AddClause(InvQtyAuditDataRow.SourceEntityColumn, EntityQueryOp.Contains, "Web Order");
                    // Skips audits that have no store-quantity id.
                    query.AddClause(InvQtyAuditDataRow.InvQtyIdEntityColumn, EntityQueryOp.NE, null);
                    invQtyAuditList.AddRange(pPersMgr.GetEntities<InvQtyAudit>(query, QueryStrategy.Normal));
                }

                // The grid is shown even when no audits matched.
                xInvQtyAuditGrid.ShowForm(pPersMgr, invQtyAuditList, startDate, endDate);
            }
        }
    }
}

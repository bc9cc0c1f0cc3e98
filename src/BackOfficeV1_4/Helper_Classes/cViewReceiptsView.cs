/*
 * Loads receipt rows from Model._viewReceiptsView for the current company, within chosen
 * locations, employees and a receipt date range. It splits long location lists into batches of ten
 * by calling itself recursively, and merges each batch's rows into one EntityList. Each query is
 * one GetEntities call with no paging.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes
{
    class cViewReceiptsView
    {
        /// <summary>
        /// Location IDs are batched in tens, while empCodes and the date range go unchanged to
        /// every batch. For example, 12 locations give one recursive call for ten and a final query
        /// for 2.
        /// </summary>
        public static EntityList<Model._viewReceiptsView> getList_Emp(PersistenceManager pPersMgr, List<string> locationIds, List<long> empCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            //2019-09-12 - Modified to batch list instead of doing all values.
            EntityList<Model._viewReceiptsView> voItems = new EntityList<Model._viewReceiptsView>();
            // Copying the list keeps the caller's locationIds untouched while batch items are
            // removed.
            List<string> locationIdList = new List<string>(); locationIdList.AddRange(locationIds);

            while (locationIdList.Count > 10)
            {
                List<string> locationIdBatch = new List<string>();
                for (int i = 0; i < 10; i++)
                {
                    string x = locationIdList[0];
                    locationIdList.Remove(x);
                    locationIdBatch.Add(x);
                }

                voItems.AddRange(getList_Emp(pPersMgr, locationIdBatch, empCodes, dateStart, dateEnd));
            }


            long[] receiptTypes = { 0, 1 };

            RdbQuery qry = new RdbQuery(typeof(Model._viewReceiptsView));
            qry.AddClause(Model._viewReceiptsViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model._viewReceiptsViewDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIdList);
            qry.AddClause(Model._viewReceiptsViewDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, empCodes);
            // Between takes dateStart and dateEnd as its lower and upper bounds.
            qry.AddClause(Model._viewReceiptsViewDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            // Only receipts whose ReceiptType is 0 or 1 are returned.
            qry.AddClause(Model._viewReceiptsViewDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, receiptTypes);

            voItems.AddRange(pPersMgr.GetEntities<Model._viewReceiptsView>(qry, cCompany.DefaultStrategy));

            return voItems;
        }
    }
}

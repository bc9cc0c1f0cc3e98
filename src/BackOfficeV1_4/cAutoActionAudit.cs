/*
 * Creates and reads audit entries that record runs of an automatic action, keyed by action id and
 * company. cAutoActionAudit_t is a plain holder for the same four values outside the entity model.
 */
using System;
using Model;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4
{
    public class cAutoActionAudit
    {
        public static AutoActionAudit createNew(Int64 actionId, String description, String result)
        {
            long companyCode;
            String locationId;
            AutoActionAudit newItem;
            // Unlike cAutoAction.createNew, a missing company code does not stop creation; the
            // entry is created with company code -1.
            if (cCompany.CompanyCode != null) companyCode = (long)cCompany.CompanyCode; else companyCode = -1;
            locationId = cWkst.LocationId;

            // The timestamp comes from DateTime.Now, so it is local time at the moment of
            // creation.
            newItem = AutoActionAudit.Create(Form1.mPersMgr, actionId, companyCode, description, result, DateTime.Now);

            return newItem;
        }

        public static EntityList<AutoActionAudit> getList(Int64 actionId)
        {
            EntityList<AutoActionAudit> returnList = new EntityList<AutoActionAudit>();
            RdbQuery query = new RdbQuery(typeof(AutoActionAudit));
            query.AddClause(AutoActionAudit.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(AutoActionAudit.ActionIdEntityColumn, EntityQueryOp.EQ, actionId);
            // Newest entries come first, so index 0 is the most recent run for that action.
            query.AddOrderBy(AutoActionAudit.TimeStampEntityColumn, ListSortDirection.Descending);

            returnList.ReplaceRange(cPersMgr.GetEntities<AutoActionAudit>(query, cCompany.StrategyVar));


            return returnList;
        }

        /// <summary>
        /// Same rule as cAutoAction.isNullEntity: null, null-entity, deleted and detached rows all
        /// count as empty.
        /// </summary>
        public static bool isNullEntity(AutoActionAudit item)
        {
            if (item == null) return true;
            else if (item.IsNullEntity) return true;
            else if (item.RowState == System.Data.DataRowState.Deleted) return true;
            else if (item.RowState == System.Data.DataRowState.Detached) return true;
            else return false;
        }
    }

    public class cAutoActionAudit_t
    {
        public Int64 ActionId;
        public String Description;
        public String Result;
        public DateTime TimeStamp;

        public cAutoActionAudit_t(Int64 actionId, String description, String result, DateTime timeStamp)
        {
            ActionId = actionId;
            Description = description;
            Result = result;
            TimeStamp = timeStamp;
        }
    }
}

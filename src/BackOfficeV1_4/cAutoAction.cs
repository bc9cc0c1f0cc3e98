/*
 * Creates, lists and runs scheduled automatic actions for the current company. Lists come from
 * persistence-manager queries filtered on the company code. RunAction dispatches each action to
 * the transfer, web-order or finance-charge routine matching its action type.
 */
using System;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.ArFinance;

namespace BackOfficeV1_4
{
    public class cAutoAction
    {
        public static AutoAction createNew()
        {
            long companyCode;
            String locationId;
            // A missing company code becomes -1, which the check below treats as no company, so
            // nothing is created and null is returned.
            if (cCompany.CompanyCode != null) companyCode = (long)cCompany.CompanyCode; else companyCode = -1;
            locationId = cWkst.LocationId;

            if (companyCode > -1)
            {
                AutoAction newItem = AutoAction.Create(Form1.mPersMgr, companyCode, locationId, 0);

                return newItem;
            }

            return null;
        }

        /// <summary>
        /// Location-specific list of active rows with ProgramName 0, fetched through Form1.mPersMgr
        /// rather than the cPersMgr used by the other overload.
        /// </summary>
        public static EntityList<AutoAction> getList(String locationId)
        {
            EntityList<AutoAction> returnList = new EntityList<AutoAction>();
            RdbQuery query = new RdbQuery(typeof(AutoAction));
            query.AddClause(AutoAction.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(AutoAction.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddClause(AutoAction.ActiveEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(AutoAction.ProgramNameEntityColumn, EntityQueryOp.EQ, 0);

            returnList.ReplaceRange(Form1.mPersMgr.GetEntities<AutoAction>(query, cCompany.StrategyVar));
            

            return returnList;
        }

        /// <summary>
        /// Company-wide list, optionally including inactive rows. Each row's StoreName and WkstName
        /// are filled from the location name lookups, and a location id found in neither leaves
        /// both names as loaded.
        /// </summary>
        public static EntityList<AutoAction> getList(bool showActiveOnly=true)
        {
            EntityList<AutoAction> returnList = new EntityList<AutoAction>();
            RdbQuery query = new RdbQuery(typeof(AutoAction));
            query.AddClause(AutoAction.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (showActiveOnly) query.AddClause(AutoAction.ActiveEntityColumn, EntityQueryOp.EQ, true);

            returnList.ReplaceRange(cPersMgr.GetEntities<AutoAction>(query, cCompany.StrategyVar));

            var stores = cCompanyLocation.getStoreNameList();
            var wkst = cCompanyLocation.getWkstNameList();
            foreach (var item in returnList)
            {
                String locId = item.LocationId;
                if (stores.ContainsKey(locId)) item.StoreName = stores[locId];
                if (wkst.ContainsKey(locId)) item.WkstName = wkst[locId];
            }

            return returnList;
        }

        /// <summary>
        /// A missing, null-entity, deleted or detached row all count as empty, so one check covers
        /// each case.
        /// </summary>
        public static bool isNullEntity(AutoAction item)
        {
            if (item == null) return true;
            else if (item.IsNullEntity) return true;
            else if (item.RowState == System.Data.DataRowState.Deleted) return true;
            else if (item.RowState == System.Data.DataRowState.Detached) return true;
            else return false;
        }

        public static void RunAction(PersistenceManager pPersMgr, AutoAction item, DateTime? lastRunTime)
        {
            // Any exception from the chosen routine is swallowed, so one failing action neither
            // stops the caller nor is reported from here.
            try
            {
                // Action is stored as a number and cast to eAutoActionType; SendFile and any
                // unmatched value do no work.
                switch ((eAutoActionType)item.Action)
                {
                    case eAutoActionType.PrintReport:
                        cTransferHeader.CheckNewTransfers(pPersMgr, item, lastRunTime);
                        break;

                    case eAutoActionType.WebOrder:
                        cWebOrderHeader.CheckNewOrders(pPersMgr, item, lastRunTime);
                        break;

                    case eAutoActionType.ProcessArFinanceCharge:
                        // Only the action id is passed; the given manager and last run time are
                        // not used for this type.
                        cArFinanceCustomer.ProcessArFinaceCharge_auto(item.Id);
                        break;

                    case eAutoActionType.SendFile:
                        break;

                    default:
                        break;
                }

            }
            catch
            {
            }
        }
    }
}

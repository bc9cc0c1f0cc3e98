/*
 * Finds WkstDailyTotal rows whose stored Id is below zero, reports how many there are, and, if the
 * user agrees, replaces them with recreated rows. CheckNegativeSavedIds runs the query against the
 * data source and asks a Yes/No question when rows exist, then hands off to ClearNegativeSavedIds.
 * When no rows exist, it calls cModelHelper.CheckCheckConstraint instead. ClearNegativeSavedIds
 * copies each row into a cWkstMonthlyTotalsItem, deletes the rows and saves, then builds new rows
 * with generated ids from those copies and saves them. Last, it sends a check-constraint string
 * for the type to a server schema method.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;


using WindowsApplication2;
using WindowsApplication2.Helper_Classes;

#endregion Imports

namespace WindowsApplication2.Helper_Classes
{
    public class cWkstDailyTotals
	{
        #region Check Negative Saved Ids

        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<WkstDailyTotal> lEntLst_WkstDailyTotal = new EntityList<WkstDailyTotal>();

                RdbQuery lQuery = new RdbQuery(typeof(WkstDailyTotal));
                lQuery.AddClause(WkstDailyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);

                // DataSourceOnly skips the local cache, so the count reflects rows actually stored
                // rather than entities held in memory.
                lEntLst_WkstDailyTotal.ReplaceRange(pPersMgr.GetEntities<WkstDailyTotal>(lQuery, QueryStrategy.DataSourceOnly));

                string lMsg = string.Format("WkstDailyTotal Negative Id Count: {0}", lEntLst_WkstDailyTotal.Count);

                // With zero matches, nothing is changed and only the count is shown.
                if (lEntLst_WkstDailyTotal.Count > 0)
                {
                    lMsg += Environment.NewLine + "Do you want to clear these negative ids?";

                    DialogResult lClearDiaRes = XtraMessageBox.Show(lMsg, "", MessageBoxButtons.YesNo);

                    if (lClearDiaRes == System.Windows.Forms.DialogResult.Yes)
                    {
                        ClearNegativeSavedIds(pPersMgr);
                    }
                }
                else
                {
                    // The constraint check runs only when no negative ids exist; it is skipped
                    // whether the user answers Yes or No.
                    cModelHelper.CheckCheckConstraint(pPersMgr, "WkstDailyTotal", "Id");
                    XtraMessageBox.Show(lMsg);
                }
            }
            catch (Exception ex)
            {
                // Every exception, from the query, the dialog or the clearing step, is shown and
                // swallowed, so callers never learn of a failure.
                XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
            }
        }

        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<WkstDailyTotal> lEntLst_WkstDailyTotals = new EntityList<WkstDailyTotal>();
                List<cWkstMonthlyTotalsItem> lLst_WkstMonthlyTotalsItems = new List<cWkstMonthlyTotalsItem>();

                EntityList<WkstDailyTotal> lEntLst_WkstDailyTotals_New = new EntityList<WkstDailyTotal>();

                RdbQuery lQuery = new RdbQuery(typeof(WkstDailyTotal));
                lQuery.AddClause(WkstDailyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);

                lEntLst_WkstDailyTotals.ReplaceRange(pPersMgr.GetEntities<WkstDailyTotal>(lQuery, QueryStrategy.DataSourceOnly));

                // Each pass takes the first element and removes it, so the list shrinks by one and
                // the loop ends. For example, three matching rows give three passes.
                while (lEntLst_WkstDailyTotals.Count > 0)
                {
                    WkstDailyTotal lEnt_WkstDailyTotal = lEntLst_WkstDailyTotals[0];

                    lEntLst_WkstDailyTotals.Remove(lEnt_WkstDailyTotal);

                    // The values are copied before Delete because they are needed after the
                    // deleted rows have been saved away.
                    lLst_WkstMonthlyTotalsItems.Add(new cWkstMonthlyTotalsItem(lEnt_WkstDailyTotal));

                    lEnt_WkstDailyTotal.Delete();
                }

                // This first save commits the deletions before any replacement exists. A failure
                // after this point leaves the rows deleted.
                SaveResult lSRes = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                foreach (cWkstMonthlyTotalsItem lWkstMonthlyTotalsItem in lLst_WkstMonthlyTotalsItems)
                {
                    Int64? lCompanyCode = lWkstMonthlyTotalsItem.CompanyCode;

                    WkstDailyTotal lEnt_WkstDailyTotal_New = (WkstDailyTotal)pPersMgr.CreateEntity(typeof(WkstDailyTotal));
                    // The Id is generated before the entity joins the manager on the next line.
                    pPersMgr.GenerateId(lEnt_WkstDailyTotal_New, WkstDailyTotalDataRow.IdEntityColumn);
                    lEnt_WkstDailyTotal_New.AddToManager();

                    lEnt_WkstDailyTotal_New.CompanyCode = lWkstMonthlyTotalsItem.CompanyCode;
                    lEnt_WkstDailyTotal_New.InvGroupId = lWkstMonthlyTotalsItem.InvGroupId;
                    lEnt_WkstDailyTotal_New.LocationId = lWkstMonthlyTotalsItem.LocationId;
                    // The new row's DayStart is taken from the item's MonthStart value.
                    lEnt_WkstDailyTotal_New.DayStart = lWkstMonthlyTotalsItem.MonthStart;
                    lEnt_WkstDailyTotal_New.Profit = lWkstMonthlyTotalsItem.Profit;
                    lEnt_WkstDailyTotal_New.QtyCount = lWkstMonthlyTotalsItem.QtyCount;
                    lEnt_WkstDailyTotal_New.ReceiptCount = lWkstMonthlyTotalsItem.ReceiptCount;
                    lEnt_WkstDailyTotal_New.ServiceDepositCount = lWkstMonthlyTotalsItem.ServiceDepositCount;
                    lEnt_WkstDailyTotal_New.ServiceDepositTotal = lWkstMonthlyTotalsItem.ServiceDepositTotal;
                    lEnt_WkstDailyTotal_New.SoDepositCount = lWkstMonthlyTotalsItem.SoDepositCount;
                    lEnt_WkstDailyTotal_New.SoDepositTotal = lWkstMonthlyTotalsItem.SoDepositTotal;
                    lEnt_WkstDailyTotal_New.Total = lWkstMonthlyTotalsItem.Total;

                    lEntLst_WkstDailyTotals_New.Add(lEnt_WkstDailyTotal_New);

                }

                // Only the newly built rows are passed to this second save.
                lSRes = cPersistenceHelper.SaveChanges_Basic(pPersMgr, lEntLst_WkstDailyTotals_New, true);

                string lCheckCons_NegPK = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(WkstDailyTotal));
                // The constraint text built for the WkstDailyTotal type is passed to
                // DB_Upgrade.UpdateSchema, which runs on the server.
                string lResMsg_UpdateSchema = (string)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.UpdateSchema), new object[] { lCheckCons_NegPK });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
            }
        }

        #endregion Check Negative Saved Ids
    }
}

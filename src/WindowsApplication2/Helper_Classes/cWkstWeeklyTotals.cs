/*
 * Finds WkstWeeklyTotal rows with a negative Id and, if the user agrees, deletes them and
 * re-inserts copies with generated ids. CheckNegativeSavedIds counts such rows in the database,
 * then either prompts and calls ClearNegativeSavedIds or, when none are found, runs the constraint
 * check. ClearNegativeSavedIds keeps the values in cWkstMonthlyTotalsItem copies, saves the
 * deletes, then saves the new entities. It finally sends a rebuilt negative-key check constraint
 * to the server. Exceptions in either method end in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Helper_Classes
{
    public class cWkstWeeklyTotals
    {
        /// <summary>
        /// The count shown comes only from the database query; answering Yes is the only path that
        /// changes data.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<Model.WkstWeeklyTotal> lEntList = new EntityList<WkstWeeklyTotal>();
                RdbQuery lRdbQuery = new RdbQuery(typeof(Model.WkstWeeklyTotal));
                lRdbQuery.AddClause(Model.WkstWeeklyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // DataSourceOnly sends the query to the database, not to the manager's cache.
                lEntList.ReplaceRange(pPersMgr.GetEntities<Model.WkstWeeklyTotal>(lRdbQuery, QueryStrategy.DataSourceOnly));

                String lStrMsgPreview = String.Format("WkstWeeklyTotal Negative Id Count: {0}", lEntList.Count);

                if (lEntList.Count > 0)
                {
                    lStrMsgPreview += Environment.NewLine + "Do you want to clear these negative ids?";

                    DialogResult lDialogResult = XtraMessageBox.Show(lStrMsgPreview, "", MessageBoxButtons.YesNo);

                    if (lDialogResult == DialogResult.Yes)
                    {
                        ClearNegativeSavedIds(pPersMgr);
                    }
                }
                else
                {
                    // Runs only when the count is 0; an exception here replaces the count message
                    // with the exception text.
                    cModelHelper.CheckCheckConstraint(pPersMgr, "WkstWeeklyTotal", "Id");
                    XtraMessageBox.Show(lStrMsgPreview);
                }


            }
            catch (Exception lException)
            {
                XtraMessageBox.Show(String.Format("Exception Message: {0}", lException.Message));
            }
        }

        /// <summary>
        /// Deletes the negative-id rows, saves, re-creates them with generated ids, then rebuilds
        /// the constraint. Any exception is caught and shown, not rethrown.
        /// </summary>
        static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<Model.WkstWeeklyTotal> lEntList = new EntityList<WkstWeeklyTotal>();
                // The copies reuse the monthly item type; its weekly constructor stores WeekStart
                // in the MonthStart field.
                List<cWkstMonthlyTotalsItem> lEntListCopy = new List<cWkstMonthlyTotalsItem>();
                EntityList<Model.WkstWeeklyTotal> lSaveEntList = new EntityList<WkstWeeklyTotal>();

                RdbQuery lRdbQuery = new RdbQuery(typeof(Model.WkstWeeklyTotal));
                lRdbQuery.AddClause(Model.WkstWeeklyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                lEntList.ReplaceRange(pPersMgr.GetEntities<Model.WkstWeeklyTotal>(lRdbQuery, QueryStrategy.DataSourceOnly));

                //Remove and delete each item so we can save changes and remove the entities.
                //then we will replace the saved ids with items that will be saved properly
                while (lEntList.Count > 0)
                {
                    // Removing the head on each pass ends the loop after one pass per fetched row.
                    // The copy is taken before Delete marks the entity for removal.
                    Model.WkstWeeklyTotal lWkstItem = lEntList[0];
                    lEntList.Remove(lWkstItem);
                    lEntListCopy.Add(new cWkstMonthlyTotalsItem(lWkstItem));
                    lWkstItem.Delete();
                }

                //Save to remove the offending rows
                cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                foreach (cWkstMonthlyTotalsItem lItem in lEntListCopy)
                {
                    Int64? CompanyCode = lItem.CompanyCode;
                    //Insert new item so that it is saved properly and gets the correct Save record in the DB
                    Model.WkstWeeklyTotal lWkstWeeklyTotal =
                        (WkstWeeklyTotal)pPersMgr.CreateEntity(typeof(Model.WkstWeeklyTotal));
                    //Generate the Id for the entity
                    pPersMgr.GenerateId(lWkstWeeklyTotal, Model.WkstWeeklyTotalDataRow.IdEntityColumn);
                    // The generated id is assigned before the entity joins the manager; the
                    // remaining fields are then filled from the copy.
                    lWkstWeeklyTotal.AddToManager();

                    lWkstWeeklyTotal.CompanyCode = CompanyCode;
                    lWkstWeeklyTotal.InvGroupId = lItem.InvGroupId;
                    lWkstWeeklyTotal.LocationId = lItem.LocationId;
                    // MonthStart here holds the original WeekStart, so the week start is restored
                    // unchanged.
                    lWkstWeeklyTotal.WeekStart = lItem.MonthStart;
                    lWkstWeeklyTotal.Profit = lItem.Profit;
                    lWkstWeeklyTotal.QtyCount = lItem.QtyCount;
                    lWkstWeeklyTotal.ReceiptCount = lItem.ReceiptCount;
                    lWkstWeeklyTotal.ServiceDepositCount = lItem.ServiceDepositCount;
                    lWkstWeeklyTotal.ServiceDepositTotal = lItem.ServiceDepositTotal;
                    lWkstWeeklyTotal.SoDepositCount = lItem.SoDepositCount;
                    lWkstWeeklyTotal.SoDepositTotal = lItem.SoDepositTotal;
                    lWkstWeeklyTotal.Total = lItem.Total;


                    lSaveEntList.Add(lWkstWeeklyTotal);
                }

                //Save the new items
                cPersistenceHelper.SaveChanges_Basic(pPersMgr, lSaveEntList, true);

                //Since we changed the data in the table, we need to rebuild the CheckConstraint
                String lStrCheckConstraintCommand = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Model.WkstWeeklyTotal));

                // The constraint command is built after both saves, so it reflects the table with
                // the negative ids already replaced. It is then run through the server-side
                // UpdateSchema method.
                String lStrBuildResult = (String)pPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, lStrCheckConstraintCommand);
            }
            catch (Exception lException)
            {
                XtraMessageBox.Show(String.Format("Exception Message: {0}", lException.Message));
            }

        }
    }
}

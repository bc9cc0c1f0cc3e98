/*
 * Finds WkstMothlyTotal rows whose Id is negative and, if the user agrees, replaces them with
 * copies that get newly generated ids. CheckNegativeSavedIds counts such rows in the database,
 * then either offers clearing or, when there are none, runs a check on the table's Id constraint.
 * ClearNegativeSavedIds copies each row's values into a cWkstMonthlyTotalsItem, deletes the rows
 * and saves, then builds and saves new entities from those copies and rebuilds the negative-key
 * check constraint on the server. The deletes must be saved before the inserts. Both methods catch
 * any exception and show its message rather than rethrowing it.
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
    public class cWkstMonthlyTotals
    {
        /// <summary>
        /// Reports how many negative-id rows exist. With a positive count the user answers Yes or
        /// No, and only Yes changes data; with zero, the constraint check runs and then the count
        /// is shown.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<Model.WkstMothlyTotal> lEntList = new EntityList<WkstMothlyTotal>();
                // The filter is Id < 0. DataSourceOnly sends the query to the database instead of
                // answering from the manager's cache, so saved rows are counted even if none are
                // loaded.
                RdbQuery lRdbQuery = new RdbQuery(typeof(Model.WkstMothlyTotal));
                lRdbQuery.AddClause(Model.WkstMothlyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                lEntList.ReplaceRange(pPersMgr.GetEntities<Model.WkstMothlyTotal>(lRdbQuery, QueryStrategy.DataSourceOnly));

                String lStrMsgPreview = String.Format("WkstMothlyTotal Negative Id Count: {0}", lEntList.Count);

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
                    // Runs only when the count is 0; if it throws, the exception text is shown
                    // instead of the count message.
                    cModelHelper.CheckCheckConstraint(pPersMgr, "WkstMothlyTotal", "Id");
                    XtraMessageBox.Show(lStrMsgPreview);
                }


            }
            catch (Exception lException)
            {
                XtraMessageBox.Show(String.Format("Exception Message: {0}", lException.Message));
            }
        }

        /// <summary>
        /// Runs only after the user agrees. Any exception here is shown in a message box; a failure
        /// after the first save can still leave the rows deleted and not re-created.
        /// </summary>
        static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                // Three lists: the fetched rows, value copies that outlive deletion, and the
                // replacement entities given to the second save.
                EntityList<Model.WkstMothlyTotal> lEntList = new EntityList<WkstMothlyTotal>();
                List<cWkstMonthlyTotalsItem> lEntListCopy = new List<cWkstMonthlyTotalsItem>();
                EntityList<Model.WkstMothlyTotal> lSaveEntList = new EntityList<WkstMothlyTotal>();

                RdbQuery lRdbQuery = new RdbQuery(typeof(Model.WkstMothlyTotal));
                lRdbQuery.AddClause(Model.WkstMothlyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Same query as the check, run again so the set matches the database at the moment
                // the user agreed.
                lEntList.ReplaceRange(pPersMgr.GetEntities<Model.WkstMothlyTotal>(lRdbQuery, QueryStrategy.DataSourceOnly));

                //Remove and delete each item so we can save changes and remove the entities.
                //then we will replace the saved ids with items that will be saved properly
                while (lEntList.Count > 0)
                {
                    // Each pass takes the head and removes it, so the loop runs once per fetched
                    // row. For example, rows with ids -1, -2 and -5 give three passes and three
                    // copies. The copy is made before Delete, while the entity still holds its
                    // values.
                    Model.WkstMothlyTotal lWkstItem = lEntList[0];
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
                    Model.WkstMothlyTotal lWkstMonthlyTotal =
                        (WkstMothlyTotal)pPersMgr.CreateEntity(typeof(Model.WkstMothlyTotal));
                    //Generate the Id for the entity
                    pPersMgr.GenerateId(lWkstMonthlyTotal, Model.WkstMothlyTotalDataRow.IdEntityColumn);
                    // The id is generated before the entity is added to the manager, and the
                    // fields are set afterwards. Each new row carries every copied value except
                    // the Id.
                    lWkstMonthlyTotal.AddToManager();

                    lWkstMonthlyTotal.CompanyCode = CompanyCode;
                    lWkstMonthlyTotal.InvGroupId = lItem.InvGroupId;
                    lWkstMonthlyTotal.LocationId = lItem.LocationId;
                    lWkstMonthlyTotal.MonthStart = lItem.MonthStart;
                    lWkstMonthlyTotal.Profit = lItem.Profit;
                    lWkstMonthlyTotal.QtyCount = lItem.QtyCount;
                    lWkstMonthlyTotal.ReceiptCount = lItem.ReceiptCount;
                    lWkstMonthlyTotal.ServiceDepositCount = lItem.ServiceDepositCount;
                    lWkstMonthlyTotal.ServiceDepositTotal = lItem.ServiceDepositTotal;
                    lWkstMonthlyTotal.SoDepositCount = lItem.SoDepositCount;
                    lWkstMonthlyTotal.SoDepositTotal = lItem.SoDepositTotal;
                    lWkstMonthlyTotal.Total = lItem.Total;


                    // Collected so the second save covers exactly the new entities.
                    lSaveEntList.Add(lWkstMonthlyTotal);

                }

                //Save the new items
                cPersistenceHelper.SaveChanges_Basic(pPersMgr, lSaveEntList, true);

                //Since we changed the data in the table, we need to rebuild the CheckConstraint
                String lStrCheckConstraintCommand = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Model.WkstMothlyTotal));

                // The returned result is not inspected; a rejected constraint command shows only
                // if it throws, and that exception is shown in a message box.
                String lStrBuildResult = (String)pPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, lStrCheckConstraintCommand);
            }
            catch (Exception lException)
            {
                XtraMessageBox.Show(String.Format("Exception Message: {0}", lException.Message));
            }

        }
    }

    /// <summary>
    /// Holds the columns that the daily, weekly and monthly total entities share, without the Id.
    /// Every field is nullable and copied unchanged, so nulls carry through to the re-created row.
    /// </summary>
    public class cWkstMonthlyTotalsItem
    {
        public Int64? CompanyCode;
        public Int64? InvGroupId;
        public String LocationId;
        public DateTime? MonthStart;

        public Decimal? Total;
        public Int64? ReceiptCount;
        public Decimal? QtyCount;
        public Decimal? Profit;

        public Decimal? SoDepositTotal;
        public Int64? SoDepositCount;

        public Decimal? ServiceDepositTotal;
        public Int64? ServiceDepositCount;

        public cWkstMonthlyTotalsItem(Model.WkstDailyTotal pItem)
        {
            this.CompanyCode = pItem.CompanyCode;
            this.InvGroupId = pItem.InvGroupId;
            this.LocationId = pItem.LocationId;
            // MonthStart holds whatever period start the source has: DayStart here, WeekStart in
            // the weekly constructor.
            this.MonthStart = pItem.DayStart;

            this.Profit = pItem.Profit;
            this.QtyCount = pItem.QtyCount;
            this.ReceiptCount = pItem.ReceiptCount;

            this.ServiceDepositCount = pItem.ServiceDepositCount;
            this.ServiceDepositTotal = pItem.ServiceDepositTotal;

            this.SoDepositCount = pItem.SoDepositCount;
            this.SoDepositTotal = pItem.SoDepositTotal;

            this.Total = pItem.Total;
        }

        public cWkstMonthlyTotalsItem(Model.WkstMothlyTotal pItem)
        {
            this.CompanyCode = pItem.CompanyCode;
            this.InvGroupId = pItem.InvGroupId;
            this.LocationId = pItem.LocationId;
            this.MonthStart = pItem.MonthStart;

            this.Profit = pItem.Profit;
            this.QtyCount = pItem.QtyCount;
            this.ReceiptCount = pItem.ReceiptCount;

            this.ServiceDepositCount = pItem.ServiceDepositCount;
            this.ServiceDepositTotal = pItem.ServiceDepositTotal;

            this.SoDepositCount = pItem.SoDepositCount;
            this.SoDepositTotal = pItem.SoDepositTotal;

            this.Total = pItem.Total;
        }

        public cWkstMonthlyTotalsItem(Model.WkstWeeklyTotal pItem)
        {
            this.CompanyCode = pItem.CompanyCode;
            this.InvGroupId = pItem.InvGroupId;
            this.LocationId = pItem.LocationId;
            // The week start is stored in MonthStart; the weekly clearing writes it back to
            // WeekStart.
            this.MonthStart = pItem.WeekStart;

            this.Profit = pItem.Profit;
            this.QtyCount = pItem.QtyCount;
            this.ReceiptCount = pItem.ReceiptCount;

            this.ServiceDepositCount = pItem.ServiceDepositCount;
            this.ServiceDepositTotal = pItem.ServiceDepositTotal;

            this.SoDepositCount = pItem.SoDepositCount;
            this.SoDepositTotal = pItem.SoDepositTotal;

            this.Total = pItem.Total;
        }
    }
}

/*
 * Finds RequestStockDetail rows saved with a negative Id and, once a system administrator
 * confirms, replaces them with copies under newly generated Ids. CheckNegativeSavedIds counts
 * these rows in the database and calls ClearNegativeSavedIds on Yes. That method snapshots each
 * row into a cRequestStockDetailItem, deletes the rows and saves, then builds new rows from the
 * snapshots and saves again. Only the fields held by the snapshot reach the new row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cRequestStockDetail
    {
        /// <summary>
        /// Non-admins get no query and no message. Any exception, including one thrown while
        /// clearing, ends as a single message box.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<Model.RequestStockDetail> mList = new EntityList<Model.RequestStockDetail>();
                    RdbQuery mQuery = new RdbQuery(typeof(Model.RequestStockDetail));
                    // DataSourceOnly reads from the database rather than the manager's cache, so
                    // the count reflects the rows actually stored.
                    mQuery.AddClause(RequestStockDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    mList.ReplaceRange(pPersMgr.GetEntities<Model.RequestStockDetail>(mQuery, QueryStrategy.DataSourceOnly));
                    string mMeg = String.Format("RequestStockDetail Negative Id Count: {0}", mList.Count);
                    // Example: 3 rows shows "RequestStockDetail Negative Id Count: 3" with a
                    // Yes/No question. 0 rows skips the question and shows the count after the
                    // constraint check.
                    if (mList.Count > 0)
                    {
                        mMeg += Environment.NewLine + "Do you want to clear these negative ids?";
                        System.Windows.Forms.DialogResult YesorNo = XtraMessageBox.Show(mMeg, "", MessageBoxButtons.YesNo);
                        if (YesorNo == System.Windows.Forms.DialogResult.Yes)
                        {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        cModelHelper.CheckCheckConstraint(pPersMgr, "RequestStockDetail", "Id");
                        XtraMessageBox.Show(mMeg);
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(String.Format("Exception Message: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Deletes every negative-Id detail row, reinserts copies under newly generated Ids, then
        /// adds a constraint that rejects negative Ids. Any failure here is passed on to the
        /// caller.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            EntityList<Model.RequestStockDetail> mList = new EntityList<Model.RequestStockDetail>();
            List<cRequestStockDetailItem> mSavedList = new List<cRequestStockDetailItem>();
            EntityList<Model.RequestStockDetail> mInserts = new EntityList<Model.RequestStockDetail>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.RequestStockDetail));
            mQuery.AddClause(RequestStockDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            mList.ReplaceRange(pPersMgr.GetEntities<Model.RequestStockDetail>(mQuery, QueryStrategy.DataSourceOnly));

            // Taking index 0 and removing it before Delete avoids enumerating a list that changes
            // inside the loop. The snapshot is taken before the row is deleted.
            while (mList.Count > 0)
            {
                Model.RequestStockDetail mItem = mList[0];
                mList.Remove(mItem);
                mSavedList.Add(new cRequestStockDetailItem(mItem));
                mItem.Delete();
            }
            // The deletes are saved before any replacement row is created.
            SaveResult mSaveResult_Deletes = cPersistenceHelper.SaveChanges_Basic(pPersMgr);


            foreach (var mItem in mSavedList)
            {
                long? mCompanyCode = mItem.CompanyCode;
                Model.RequestStockDetail mNewItem = (Model.RequestStockDetail)pPersMgr.CreateEntity(typeof(Model.RequestStockDetail));
                // The Id is generated before the entity joins the manager, and only four fields
                // are copied from the snapshot.
                pPersMgr.GenerateId(mNewItem, RequestStockDetailDataRow.IdEntityColumn);
                mNewItem.AddToManager();
                mNewItem.CompanyCode = mItem.CompanyCode;
                mNewItem.ItemNum = mItem.ItemNum;
                mNewItem.Quantity = mItem.Quantity;
                mNewItem.RequestHeaderId = mItem.RequestHeaderId;
                mInserts.Add(mNewItem);

            }
            SaveResult mSaveResult_Inserts = cPersistenceHelper.SaveChanges_Basic(pPersMgr, mInserts, true);


            // After the rows are replaced, a negative-Id constraint script is built for the table
            // and sent to the server's UpdateSchema method.
            string mScript = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Model.RequestStockDetail));
            string mSuccess = (string)pPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, mScript);

        }

    }


    /// <summary>
    /// Value snapshot holding just the fields that are copied to the replacement row.
    /// </summary>
    public class cRequestStockDetailItem
    {
       public cRequestStockDetailItem(Model.RequestStockDetail pItem)
        {
            CompanyCode = pItem.CompanyCode;
            ItemNum = pItem.ItemNum;
            Quantity = pItem.Quantity;
            RequestHeaderId = pItem.RequestHeaderId;
        }
        public long? CompanyCode { get; set; }
        public long? RequestHeaderId { get; set; }
        public long? ItemNum { get; set; }
        public decimal? Quantity { get; set; }
    }
}

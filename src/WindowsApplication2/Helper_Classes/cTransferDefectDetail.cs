/*
 * Finds TransferDefectDetail rows with negative Ids and, for a system administrator who agrees,
 * replaces each one with a copy under a generated Id. CheckNegativeSavedIds counts the rows from
 * the data source and asks before calling ClearNegativeSavedIds. The clearing step snapshots each
 * row into a cTransferDefectDetailItem, deletes it, creates a new entity from the snapshot, and
 * finally sends the negative-key SQL for the type to the server. It has no try block of its own,
 * so its exceptions reach the catch in CheckNegativeSavedIds.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    public class cTransferDefectDetail
    {
        #region CheckNegativeSaveIds

        /// <summary>
        /// Runs only for a system administrator. It reads from the data source, asks Yes/No when
        /// the count is above zero, and shows any exception as a message.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<Model.TransferDefectDetail> lEntityList = new EntityList<Model.TransferDefectDetail>();
                    RdbQuery lQuery = new RdbQuery(typeof(Model.TransferDefectDetail));
                    lQuery.AddClause(TransferDefectDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    lEntityList.ReplaceRange(pPersMgr.GetEntities<Model.TransferDefectDetail>(lQuery, QueryStrategy.DataSourceOnly));

                    string lRet = string.Format("TransferDefectDetail Negative Id Count: {0}", lEntityList.Count);

                    if (lEntityList.Count > 0)
                    {
                        lRet = lRet + Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult lResult = XtraMessageBox.Show(lRet, "", MessageBoxButtons.YesNo);

                        if (lResult == DialogResult.Yes)
                        {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        // With no negative rows left, the constraint check runs for the
                        // TransferDefectDetail table's Id column, and then the zero count is
                        // shown.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "TransferDefectDetail", "Id");
                        XtraMessageBox.Show(lRet);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
                }
            }
        }
        /// <summary>
        /// Deletes each negative-Id detail and inserts a copy under a generated Id. Failures are
        /// passed to the caller.
        /// </summary>
        static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            EntityList<Model.TransferDefectDetail> lEntityList = new EntityList<Model.TransferDefectDetail>();
            List<cTransferDefectDetailItem> lItemList = new List<cTransferDefectDetailItem>();
            EntityList<Model.TransferDefectDetail> lSaveEntityList = new EntityList<Model.TransferDefectDetail>();

            RdbQuery lQuery = new RdbQuery(typeof(Model.TransferDefectDetail));
            lQuery.AddClause(TransferDefectDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            // The span loads each detail's TransferDefectHeader along with it.
            lQuery.AddSpan(EntityRelations.TransferDefectHeader_TransferDefectDetail);

            lEntityList.ReplaceRange(pPersMgr.GetEntities<Model.TransferDefectDetail>(lQuery, QueryStrategy.DataSourceOnly));

            // Each detail is removed from the list, snapshotted and marked deleted in turn, until
            // the list is empty.
            while (lEntityList.Count > 0)
            {
                Model.TransferDefectDetail lItem = lEntityList[0];
                lEntityList.Remove(lItem);
                lItemList.Add(new cTransferDefectDetailItem(lItem));
                lItem.Delete();
            }

            foreach (cTransferDefectDetailItem item in lItemList)
            {
                long? lCompanyCode = item.CompanyCode;

                // The copy keeps the snapshot's TDHeaderId, so it stays under the same header as
                // the row it replaces; only the Id is new.
                Model.TransferDefectDetail lNewItem = (Model.TransferDefectDetail)pPersMgr.CreateEntity(typeof(Model.TransferDefectDetail));
                pPersMgr.GenerateId(lNewItem, TransferDefectDetailDataRow.IdEntityColumn);
                lNewItem.AddToManager();
                lNewItem.CompanyCode = item.CompanyCode;
                lNewItem.ItemNum = item.ItemNum;
                lNewItem.Notes = item.Notes;
                lNewItem.Quantity = item.Quantity;
                lNewItem.TDHeaderId = item.TDHeaderId;

                lSaveEntityList.Add(lNewItem);
            }

            // The copies are saved before the deletions, as in the template routine.
            SaveResult lRet = cPersistenceHelper.SaveChanges_Basic(pPersMgr, lSaveEntityList, true);
            lRet = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

            // Runs only after both saves, so the SQL text is sent once the negative-Id rows have
            // been replaced.
            string lSQLString = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Model.TransferDefectDetail));
            object lObj = pPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, lSQLString);
        }

        #endregion
    }
}

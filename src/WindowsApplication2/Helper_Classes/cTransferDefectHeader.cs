/*
 * Finds TransferDefectHeader rows with negative Ids and, for a system administrator who agrees,
 * re-creates each one under a generated Id. CheckNegativeSavedIds counts the rows and prompts
 * before calling ClearNegativeSavedIds. That method snapshots each header, with its detail list,
 * into a cTransferDefectHeaderItem and saves the deletions first. It then builds the new headers,
 * points the snapshotted details at the new Ids, saves, and sends the negative-key SQL for the
 * type to the server. Exceptions from the clearing step are caught and shown by
 * CheckNegativeSavedIds.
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
    public class cTransferDefectHeader
    {
        #region CheckNegativeSaveIds

        /// <summary>
        /// Runs only for a system administrator. The count comes from the data source, and Yes is
        /// the only answer that starts the clearing.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<Model.TransferDefectHeader> lEntityList = new EntityList<Model.TransferDefectHeader>();
                    RdbQuery lQuery = new RdbQuery(typeof(Model.TransferDefectHeader));
                    lQuery.AddClause(TransferDefectHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    lEntityList.ReplaceRange(pPersMgr.GetEntities<Model.TransferDefectHeader>(lQuery, QueryStrategy.DataSourceOnly));

                    string lRet = string.Format("TransferDefectHeader Negative Id Count: {0}", lEntityList.Count);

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
                        cModelHelper.CheckCheckConstraint(pPersMgr, "TransferDefectHeader", "Id");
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
        /// Re-creates each negative-Id header under a generated Id and repoints its details to it.
        /// Failures are passed to the caller.
        /// </summary>
        static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            EntityList<Model.TransferDefectHeader> lEntityList = new EntityList<Model.TransferDefectHeader>();
            List<cTransferDefectHeaderItem> lItemList = new List<cTransferDefectHeaderItem>();
            EntityList<Model.TransferDefectHeader> lSaveEntityList = new EntityList<Model.TransferDefectHeader>();

            RdbQuery lQuery = new RdbQuery(typeof(Model.TransferDefectHeader));
            // Unlike the detail routine, this query adds no span; the details are read through
            // each header's TransferDefectDetails relation when the snapshot is taken.
            lQuery.AddClause(TransferDefectHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);

            lEntityList.ReplaceRange(pPersMgr.GetEntities<Model.TransferDefectHeader>(lQuery, QueryStrategy.DataSourceOnly));

            // Drains the list, taking a snapshot of each header before it is marked deleted so its
            // fields and detail list survive the delete.
            while (lEntityList.Count > 0)
            {
                Model.TransferDefectHeader lItem = lEntityList[0];
                lEntityList.Remove(lItem);
                lItemList.Add(new cTransferDefectHeaderItem(lItem));
                lItem.Delete();
            }

            // The header deletions are saved here, before any replacement header exists.
            SaveResult lRet = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

            foreach (cTransferDefectHeaderItem item in lItemList)
            {
                long? lCompanyCode = item.CompanyCode;

                Model.TransferDefectHeader lNewItem = (Model.TransferDefectHeader)pPersMgr.CreateEntity(typeof(Model.TransferDefectHeader));
                pPersMgr.GenerateId(lNewItem, TransferDefectHeaderDataRow.IdEntityColumn);
                lNewItem.AddToManager();
                lNewItem.CompanyCode = item.CompanyCode;
                lNewItem.EmployeeId = item.EmployeeId;
                lNewItem.InvGroupIdDestination = item.InvGroupIdDestination;
                lNewItem.InvGroupIdSource = item.InvGroupIdSource;
                lNewItem.IsReceived = item.IsReceived;
                lNewItem.LocationId = item.LocationId;
                lNewItem.TimeStamp = item.TimeStamp;
                lNewItem.TransNum = item.TransNum;

                // Only the in-memory details get the new TDHeaderId. They are not added to
                // lSaveEntityList, so they are written by the parameterless save at the end.
                foreach (TransferDefectDetail lDetailItem in item.TransferDefectDetails)
                {
                    lDetailItem.TDHeaderId = lNewItem.Id;
                }

                lSaveEntityList.Add(lNewItem);
            }

            // The new headers are saved first; the parameterless call then writes the other
            // pending changes, such as the repointed details.
            lRet = cPersistenceHelper.SaveChanges_Basic(pPersMgr, lSaveEntityList, true);
            lRet = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

            // Runs after both saves, using the SQL text built for the TransferDefectHeader type.
            string lSQLString = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Model.TransferDefectHeader));
            object lObj = pPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, lSQLString);
        }

        #endregion
    }
}

/*
 * Finds estimate headers saved with negative ids and, once an administrator confirms, rebuilds
 * each one under a generated id; it also loads a customer's estimates. CheckNegativeSavedIds
 * counts the negative-id rows and then either hands off to ClearNegativeSavedIds or runs a
 * constraint check. ClearNegativeSavedIds detaches the children of each such header and deletes
 * it, then creates a replacement from the copied fields and repoints the children to it. It saves
 * the changes and finally sends a negative-key check constraint to the server. getList stands
 * apart and reads through the main form's shared persistence manager.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Helper_Classes
{
    public class cEstimateHeader
    {
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            // Only a system administrator gets a prompt or any change; for anyone else the method
            // returns without querying.
            if (cEmployee.IsSysAdmin == true)
            {
                try
                {
                    EntityList<EstimateHeader> mList = new EntityList<EstimateHeader>();
                    //-------------------------------
                    RdbQuery query = new RdbQuery(typeof (EstimateHeader));
                    // The LT 0 clause selects rows whose Id is negative. DataSourceOnly sends the
                    // query to the database rather than the local cache, so the count covers saved
                    // rows only.
                    query.AddClause(EstimateHeader.Columns.IdEntityColumn, EntityQueryOp.LT, 0);
                    mList.ReplaceRange(pPersMgr.GetEntities<EstimateHeader>(query, QueryStrategy.DataSourceOnly));
                    //-------------------------------

                    string mMsg = string.Format("EstimateHeader Negative Id Count: {0}"
                        , mList.Count
                        );
                    EntityColumn[] x = EntityRelations.EstimateHeader_EstimateDetail.ChildColumns;
                    //-----------------------------
                    if (mList.Count> 0)
                    {
                        // Any negative ids lead to a Yes/No prompt, and answering No leaves the
                        // data unchanged.
                        mMsg = mMsg + Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult m = XtraMessageBox.Show(mMsg, "",MessageBoxButtons.YesNo);
                        if (m == DialogResult.Yes)
                        {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        // When none are found, the check-constraint routine runs on the
                        // EstimateHeader Id column before the zero count is shown.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "EstimateHeader","Id");
                        XtraMessageBox.Show(mMsg);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from the query, the prompt or the whole clearing run all end here
                    // as a message box, so none reach the caller.
                    XtraMessageBox.Show(string.Format("Exception Message: {0}", e.Message));
                }
            }
        }

        /// <summary>
        /// Replaces every negative-id estimate header with a new header under a generated id and
        /// moves all child rows over to it. Failures are passed on to the caller.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            EntityList<EstimateHeader> nList = new EntityList<EstimateHeader>();
            List<cEstimateHeaderItem> cList = new List<cEstimateHeaderItem>();
            EntityList<Entity> chList = new EntityList<Entity>();
            //-------------------------------
            RdbQuery query = new RdbQuery(typeof(EstimateHeader));
            query.AddClause(EstimateHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            // These spans load all five child relations in the same fetch, so the loops below walk
            // the children each header had in the database.
            query.AddSpan(EntityRelations.EstimateHeader_EstimateDetail);                
            query.AddSpan(EntityRelations.EstimateHeader_EstimateWork);
            query.AddSpan(EntityRelations.EstimateHeader_ReceiptHeader);
            query.AddSpan(EntityRelations.EstimateHeader_ServiceHeader);
            query.AddSpan(EntityRelations.EstimateHeader_SOHeader);
            nList.ReplaceRange(pPersMgr.GetEntities<EstimateHeader>(query, QueryStrategy.DataSourceOnly));
            //-------------------------------

            while (nList.Count>0)
            {
                // Taking element 0 and then removing it drains nList one header at a time, and the
                // loop ends when the list is empty; with two negative headers, two passes run and
                // cList ends with two items.
                EstimateHeader oldHeader = nList[0];
                nList.Remove(oldHeader);

                // The item is built before the header is deleted, and the second loop reads the
                // fields and child collections from it instead of from the deleted entity.
                cList.Add(new cEstimateHeaderItem(oldHeader));

                foreach (EstimateDetail x in oldHeader.EstimateDetails)
                {
                    // Each child's EstimateHeaderId is cleared, so no child still refers to the
                    // header that is deleted at the end of this pass.
                    x.EstimateHeaderId = null;
                    chList.Add(x);
                }

                foreach (EstimateWork x in oldHeader.EstimateWorks)
                {
                    x.EstimateHeaderId = null;
                    chList.Add(x);
                }

                foreach (ReceiptHeader x in oldHeader.ReceiptHeaders)
                {
                    x.EstimateHeaderId = null;
                    chList.Add(x);
                }

                foreach (ServiceHeader x in oldHeader.ServiceHeaders)
                {
                    x.EstimateHeaderId = null;
                    chList.Add(x);
                }

                foreach (SOHeader x in oldHeader.SOHeaders)
                {
                    x.EstimateHeaderId = null;
                    chList.Add(x);
                }
                // Delete only marks the header for removal; nothing reaches the database until the
                // saves below.
                oldHeader.Delete();
            }
            SaveResult mSr = null;
            foreach (cEstimateHeaderItem mHeaderCopy in cList)
            {
                long? mCode = mHeaderCopy.CompanyCode;                    

                // GenerateId must run before the children are pointed at lNewHeader.Id, otherwise
                // they would get an unassigned id.
                EstimateHeader lNewHeader = (EstimateHeader)pPersMgr.CreateEntity(typeof(EstimateHeader));
                pPersMgr.GenerateId(lNewHeader, EstimateHeader.Columns.IdEntityColumn);
                lNewHeader.AddToManager();

                // Each listed field is carried over from the old header; the Id is not, because
                // the replacement keeps its generated one.
                lNewHeader.CompanyCode = mHeaderCopy.CompanyCode;
                lNewHeader.CustomerCode = mHeaderCopy.CustomerCode;
                lNewHeader.EmployeeId = mHeaderCopy.EmployeeId;
                lNewHeader.EstimateDate = mHeaderCopy.EstimateDate;
                lNewHeader.EstimateNum = mHeaderCopy.EstimateNum;
                lNewHeader.ExpireDate = mHeaderCopy.ExpireDate;
                lNewHeader.InvGroupId = mHeaderCopy.InvGroupId;
                lNewHeader.IsConverted = mHeaderCopy.IsConverted;
                lNewHeader.LocationId = mHeaderCopy.LocationId;
                lNewHeader.ServiceObjectId = mHeaderCopy.ServiceObjectId;
                lNewHeader.SubTotal = mHeaderCopy.SubTotal;
                lNewHeader.Tax = mHeaderCopy.Tax;
                lNewHeader.Total = mHeaderCopy.Total;

                foreach (EstimateDetail x in mHeaderCopy.EstimateDetails)
                {
                    // Children are reached through the item and not the deleted header, and each
                    // is pointed at the new generated id.
                    x.EstimateHeaderId = lNewHeader.Id;
                    chList.Add(x);
                }

                foreach (EstimateWork x in mHeaderCopy.EstimateWorks)
                {
                    x.EstimateHeaderId = lNewHeader.Id;
                    chList.Add(x);
                }

                foreach (ReceiptHeader x in mHeaderCopy.ReceiptHeaders)
                {
                    x.EstimateHeaderId = lNewHeader.Id;
                    chList.Add(x);
                }

                foreach (ServiceHeader x in mHeaderCopy.ServiceHeaders)
                {
                    x.EstimateHeaderId = lNewHeader.Id;
                    chList.Add(x);
                }

                foreach (SOHeader x in mHeaderCopy.SOHeaders)
                {
                    x.EstimateHeaderId = lNewHeader.Id;
                    chList.Add(x);
                }

                // The new header goes into the same list as its children, so a single save writes
                // them together.
                chList.Add(lNewHeader);
            }
            // The collected list is saved first, and the second call then saves any other pending
            // changes held by the manager.
            mSr = cPersistenceHelper.SaveChanges_Basic(pPersMgr, chList, true);

            mSr = cPersistenceHelper.SaveChanges_Basic(pPersMgr);
            //---------------------------------
            var mCkSql = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(EstimateHeader));

            // The check-constraint SQL is built only after the rows are fixed, and it is passed to
            // the server's UpdateSchema method.
            var mOperation = (string)pPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema
                , new object[] { mCkSql});
        }

        private static void ClearNegativeSavedIds2(PersistenceManager pPersMgr)
        {
            try
            {
                string mSql = @"DECLARE @negId bigint DECLARE @count int SELECT @count = COUNT(*) FROM Inventory WHERE ItemNum < 0";

                var mChildren = EntityRelation.GetEntityRelations(new[] { typeof(EstimateHeader) });
            }
            catch (Exception e)
            {
                cDebug.log_ExMessage(e, "cEstiamteHeader.ClearNegativeSavedIds2");
            }
        }

        /// <summary>
        /// Returns the estimate headers for the current company and the given customer;
        /// QueryStrategy.Normal lets the main form's manager use cached entities as well as the
        /// database.
        /// </summary>
        public static EntityList<EstimateHeader> getList(long customerCode)
        {            
            EntityList<EstimateHeader> mList = new EntityList<EstimateHeader>();            
            RdbQuery query = new RdbQuery(typeof (EstimateHeader));
            query.AddClause(EstimateHeader.Columns.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);            
            query.AddClause(EstimateHeader.Columns.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            //------------------------------------------------
            mList.ReplaceRange(xMainForm.mPersMgr.GetEntities<EstimateHeader>(query, QueryStrategy.Normal));
            return mList;
        }

        
    }
}

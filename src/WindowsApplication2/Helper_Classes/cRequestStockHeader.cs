/*
 * Finds RequestStockHeader rows saved with a negative Id and, once a system administrator
 * confirms, recreates each one under a newly generated Id, moving its detail lines onto the new
 * header. CheckNegativeSavedIds counts such headers in the database and calls
 * ClearNegativeSavedIds on Yes. That method loads the headers together with their details and
 * snapshots each header into a cRequestStockHeaderItem. It then marks the header deleted, builds
 * the replacement and re-points the snapshot's details at it. Deletes, inserts and detail changes
 * stay pending in the manager until the two saves at the end.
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
    public class cRequestStockHeader
    {
        /// <summary>
        /// Same flow as the detail check: admin only, a database count, and a Yes/No prompt when
        /// any rows exist, otherwise a constraint check and a count message. ClearNegativeSavedIds
        /// catches its own exceptions, so this catch only handles failures from the query, the
        /// constraint check or the dialogs.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<Model.RequestStockHeader> mList = new EntityList<Model.RequestStockHeader>();
                    RdbQuery mQuery = new RdbQuery(typeof(Model.RequestStockHeader));
                    mQuery.AddClause(RequestStockHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    mList.ReplaceRange(pPersMgr.GetEntities<Model.RequestStockHeader>(mQuery, QueryStrategy.DataSourceOnly));
                    string mMeg = String.Format("RequestStockHeader Negative Id Count: {0}", mList.Count);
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
                        cModelHelper.CheckCheckConstraint(pPersMgr, "RequestStockHeader", "Id");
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
        /// Deletes negative-Id headers, recreates them under new Ids, points their detail lines at
        /// the new header, then blocks negative Ids. Any failure here is shown to the user as a message box.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<Model.RequestStockHeader> mList = new EntityList<Model.RequestStockHeader>();
                List<cRequestStockHeaderItem> mSavedList = new List<cRequestStockHeaderItem>();
                EntityList<Model.RequestStockHeader> mInserts = new EntityList<Model.RequestStockHeader>();
                RdbQuery mQuery = new RdbQuery(typeof(Model.RequestStockHeader));
                mQuery.AddClause(RequestStockHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The span fetches each header's RequestStockDetail rows in the same query, so
                // they are already in the manager when the snapshot lists them.
                mQuery.AddSpan(EntityRelations.RequestStockHeader_RequestStockDetail);
                mList.ReplaceRange(pPersMgr.GetEntities<Model.RequestStockHeader>(mQuery, QueryStrategy.DataSourceOnly));

                // Each header is taken from index 0 and removed before it is deleted. The snapshot
                // copies its fields and detail list first, and the loop below reads those copies
                // after the header is marked deleted.
                while (mList.Count > 0)
                {
                    Model.RequestStockHeader mItem = mList[0];
                    mList.Remove(mItem);
                    mSavedList.Add(new cRequestStockHeaderItem(mItem));
                    mItem.Delete();
                }


                foreach (var mItem in mSavedList)
                {
                    long? mCompanyCode = mItem.CompanyCode;
                    Model.RequestStockHeader mNewItem = (Model.RequestStockHeader)pPersMgr.CreateEntity(typeof(Model.RequestStockHeader));
                    // GenerateId runs before the details are re-pointed, so mNewItem.Id already
                    // holds the new key when it is written into each child's RequestHeaderId.
                    pPersMgr.GenerateId(mNewItem, RequestStockHeaderDataRow.IdEntityColumn);
                    mNewItem.AddToManager();
                    mNewItem.CompanyCode = mItem.CompanyCode;
                    mNewItem.EmployeeId = mItem.EmployeeId;
                    mNewItem.InvGroupId = mItem.InvGroupId;
                    mNewItem.IsCancelled = mItem.IsCancelled;
                    mNewItem.IsConverted = mItem.IsConverted;
                    mNewItem.LocationId = mItem.LocationId;
                    mNewItem.RequestNum = mItem.RequestNum;
                    mNewItem.Status = mItem.Status;
                    mNewItem.TimeStamp = mItem.TimeStamp;
                    // The existing detail rows are changed, not recreated, so they keep their own
                    // Ids.
                    foreach (var mChild in mItem.RequestStockDetails)
                        mChild.RequestHeaderId = mNewItem.Id;
                    mInserts.Add(mNewItem);

                }
                // The new headers are saved first. The moved details and the header deletes are
                // saved after them, so no detail points at a deleted header.
                SaveResult mSaveResult_Inserts = cPersistenceHelper.SaveChanges_Basic(pPersMgr, mInserts, true);
                SaveResult mSaveResult_Deletes = cPersistenceHelper.SaveChanges_Basic(pPersMgr);


                // The constraint script is sent only after both saves. If either save throws, the
                // catch below shows the message and no constraint is added.
                string mScript = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Model.RequestStockHeader));
                string mSuccess = (string)pPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, mScript);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format("Exception Message: {0}", ex.Message));
            }
        }

    }


    /// <summary>
    /// Value snapshot of a header's fields plus a separate EntityList of its details, filled from
    /// the source header at construction time.
    /// </summary>
    public class cRequestStockHeaderItem
    {
       public cRequestStockHeaderItem(Model.RequestStockHeader pItem)
        {
            CompanyCode = pItem.CompanyCode;
            EmployeeId = pItem.EmployeeId;
            InvGroupId = pItem.InvGroupId;
            IsCancelled = pItem.IsCancelled;
            IsConverted = pItem.IsConverted;
            LocationId = pItem.LocationId;
            RequestNum = pItem.RequestNum;
            Status = pItem.Status;
            TimeStamp = pItem.TimeStamp;
            RequestStockDetails = new EntityList<RequestStockDetail>();
            RequestStockDetails.ReplaceRange(pItem.RequestStockDetails);
        }
        public long? CompanyCode { get; set; }
        public long? InvGroupId { get; set; }
        public string LocationId { get; set; }
        public DateTime? TimeStamp { get; set; }
        public long? EmployeeId { get; set; }
        public long? RequestNum { get; set; }
        public string Status { get; set; }
        public bool? IsCancelled { get; set; }
        public bool? IsConverted { get; set; }
        public EntityList<RequestStockDetail> RequestStockDetails { get; set; }
    }
}

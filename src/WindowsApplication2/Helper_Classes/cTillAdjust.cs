/*
 * Builds and previews a till-adjust report. Once the filter form is accepted, it gathers
 * workstation locations for each inventory group ID in the saved filter. For each location it
 * loads receipt tenders of the Paid In, Paid Out and Cash Drop types within the saved date range,
 * optionally narrowed to one reason. Each tender is flattened with its location into a
 * cTillAdjustData row. The rows are bound to the xrTillAdjust report, or a message is shown when
 * none were found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using WindowsApplication2.Reports;
using WindowsApplication2.Prompts;

namespace WindowsApplication2.Helper_Classes
{
    public class cTillAdjust
    {
        #region Variables

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Working list that holds the tenders loaded for the location currently being processed.
        /// </summary>
        private EntityList<ReceiptTender> mReceiptTender;
        /// <summary>
        /// Every location found across the selected inventory groups, accumulated before any tender
        /// query runs.
        /// </summary>
        private EntityList<CompanyLocation> mWorkstation;
        /// <summary>
        /// Report rows collected across all locations and handed to the report once every location
        /// is processed.
        /// </summary>
        private List<cTillAdjustData> mTillAdjustData;

        #endregion

        #region Static Methods

        /// <summary>
        /// A fresh instance per call keeps each run's lists separate from any earlier run.
        /// </summary>
        public static void TillAdjustReport(PersistenceManager pPersMgr)
        {
            cTillAdjust mgr = new cTillAdjust();
            mgr.CreateTillAdjustReport(pPersMgr);
        }

        #endregion

        public void CreateTillAdjustReport(PersistenceManager pPersMgr)
        {
            // Stored in a field so the loading steps below query through the same manager the
            // caller supplied.
            mPersMgr = pPersMgr;
            //show the filter form
            if (xFilterForm6b.ShowForm(mPersMgr))
            {
                //setup variables for progress bar
                cProgressBox.Show();
                //create entity list
                mWorkstation = new EntityList<CompanyLocation>();
                //loop through inv groups
                ArrayList mInvGroupIds = CompanySettings.Default.mInvGroupFilter;
                // i and j drive the progress text; with 3 groups the updates read 1 of 3, 2 of 3,
                // 3 of 3.
                int i = 0;
                int j = mInvGroupIds.Count;
                foreach (long mId in mInvGroupIds)
                {
                    i++;
                    cProgressBox.UpdateProgress(i, j, "Loading Workstations");

                    // Locations from each group are appended, so the list grows with each group
                    // rather than being replaced.
                    mWorkstation.AddRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, mId));
                }
                //create entity list
                mReceiptTender = new EntityList<ReceiptTender>();
                //create data list
                mTillAdjustData = new List<cTillAdjustData>();
                //create arraylist of tender types
                ArrayList tenderlist = new ArrayList();
                // These three strings are the only tender types the query accepts, through the In
                // clause below.
                tenderlist.Add("Paid In");
                tenderlist.Add("Paid Out");
                tenderlist.Add("Cash Drop");

                // Counters are reset so the same progress box reports the second phase over the
                // location count.
                i = 0;
                j = mWorkstation.Count;

                // Read once before the loop; a null reason adds no reason clause, so tenders with
                // any reason are included.
                string tenderReason = cFilter.TillAdjustReason;
                //loop through locations
                foreach (CompanyLocation wkst in mWorkstation)
                {
                    i++;
                    cProgressBox.UpdateProgress(i, j, "Processing Workstations");
                    //build query
                    RdbQuery query = new RdbQuery(typeof(ReceiptTender));
                    // Each query is limited to one location, giving one database round trip per
                    // location.
                    query.AddClause("LocationId", EntityQueryOp.EQ, wkst.LocationId);
                    query.AddClause("DateTime", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                    query.AddClause("TenderType", EntityQueryOp.In, tenderlist);
                    if (tenderReason != null)
                        query.AddClause(ReceiptTender.ReasonEntityColumn, EntityQueryOp.EQ, tenderReason);
                    //load receipt tenders
                    mReceiptTender.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(query));

                    //add rows to data list
                    foreach (ReceiptTender tender in mReceiptTender)
                    {
                        // Rows are copied out immediately, because the working list is refilled on
                        // the next location's pass.
                        cTillAdjustData data = new cTillAdjustData(tender, wkst);
                        mTillAdjustData.Add(data);
                    }
                }

                // Closed before either the report or the message box is shown.
                cProgressBox.Close();

                //show results
                if (mTillAdjustData.Count > 0)
                {
                    //show report
                    xrTillAdjust rpt = new xrTillAdjust();
                    // The same date range used in the queries is passed along with the rows.
                    rpt.SetupDataBindings(mTillAdjustData, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                    rpt.ShowPreviewDialog();
                }
                else
                {
                    string message = "No Till Adjusts have been done during the specified time period.";
                    XtraMessageBox.Show(message);
                }
            }

        }
    }

    /// <summary>
    /// Flat, settable row shape the report binds to, combining tender and location fields.
    /// </summary>
    public class cTillAdjustData
    {
        private DateTime datetime;
        private string tendertype;
        private string reason;
        private string username;
        private string stationname;
        private string storename;
        private string locationid;
        private decimal amount;
        private long invgroupid;

        public cTillAdjustData(ReceiptTender pTender, CompanyLocation pWkst)
        {
            amount = cConvert.ToDecimal(pTender.Amount);
            datetime = cConvert.ToDateTime(pTender.DateTime);
            reason = pTender.Reason;
            // StationName is taken from the location's StoreNum value, not from a station-specific
            // field.
            stationname = pWkst.StoreNum;
            tendertype = pTender.TenderType;
            // The user name is reached through the tender's Employee relation.
            username = pTender.Employee.UserName;
            storename = pWkst.StoreName;
            locationid = pWkst.LocationId;
            // The group ID is converted to long through cConvert, as are the amount and time
            // above.
            invgroupid = cConvert.ToInt64(pWkst.InvGroupId);
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value;}
        }

        public DateTime DateTime
        {
            get { return datetime; }
            set { datetime = value; }
        }

        public long InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }   
     
        public string LocationId
        {
            get { return locationid; }
            set { locationid = value; }
        }

        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }

        public string StationName
        {
            get { return stationname; }
            set { stationname = value; }
        }

        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        public string TenderType
        {
            get { return tendertype; }
            set { tendertype = value; }
        }

        public string UserName
        {
            get { return username; }
            set { username = value; }
        }

    }
}

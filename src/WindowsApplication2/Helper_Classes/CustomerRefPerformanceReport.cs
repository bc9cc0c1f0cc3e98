/*
 * Builds a referral performance report with one row per receipt. It reads the referral types
 * chosen in the filter settings, then loads the current company's receipts dated within the
 * company date range whose referral type is among them. Each receipt is copied into a
 * cCustomerRefPerformanceData row. CreateReport runs the steps in order because the receipt query
 * needs the type IDs filled first. The rows are sorted by referral name, then by sale date, and
 * sent to the report preview, or a message is shown when there are none.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using System.Linq;


using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;
namespace WindowsApplication2.Helper_Classes
{
    public class cCustomerRefPerformanceReport
    {
        private List<cCustomerRefPerformanceData> mReportData;
        private EntityList<Customer> mCustomers;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private PersistenceManager mPersMgr;
        private EntityList<ReferalType> mReferalType;
        List<long> referalTypeIDs;
        private DateTime mStartDate, mEndDate;
        /// <summary>
        /// The date range is read from the company settings once, when the instance is built.
        /// </summary>
        public cCustomerRefPerformanceReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSource();
            mStartDate = WindowsApplication2.Settings.CompanySettings.Default.mDateFilter1start;
            mEndDate = WindowsApplication2.Settings.CompanySettings.Default.mDateFilter1end;
        }


        public static void RunReport(PersistenceManager pPersMgr)
        {
            cCustomerRefPerformanceReport aCustomerByRefReport = new cCustomerRefPerformanceReport(pPersMgr);
            aCustomerByRefReport.CreateReport();

        }

        private void ConfigureBindingSource()
        {


            mReportData = new List<cCustomerRefPerformanceData>();
            mCustomers = new EntityList<Customer>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReferalType = new EntityList<ReferalType>();
            referalTypeIDs = new List<long>();

        }


        private void LoadReferralType()
        {
            ArrayList aArrayList =  WindowsApplication2.Settings.FilterSettings.Default.ReferalTypeList;
            foreach (ReferalType aReferalType in aArrayList)
            {
                referalTypeIDs.Add(aReferalType.Id);
            }
        }




        private void LoadReceiptHeader()
        {
            RdbQuery query1 = new RdbQuery(typeof(ReceiptHeader));
            // Receipts here are chosen by their own receipt date, so only sales inside the range
            // count.
            query1.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);
            query1.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query1.AddClause(ReceiptHeaderDataRow.ReferalTypeIdEntityColumn, EntityQueryOp.In, referalTypeIDs);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(query1, QueryStrategy.Normal));
        }


        private void CreateReport()
        {
            LoadReferralType();
            LoadReceiptHeader();
            ProcessData();

            if (mReportData.Count > 0)
            {
                Reports.xrCustomerRefPerformanceReport.PrintReport(mReportData);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No data for report.");
            }

        }

        private void ProcessData()
        {
            if (mReceiptHeader.Count > 0)
            {

                foreach (ReceiptHeader aHeader in mReceiptHeader)
                {
                    cCustomerRefPerformanceData aData = new cCustomerRefPerformanceData();
                    aData.SalesDate = aHeader.ReceiptDateTime; 
                    // The store name prefixes the receipt number so equal numbers from two stores
                    // read differently; for example, store Main and receipt 1045 give Main-1045.
                    aData.ReceiptNum = aHeader.StoreName+"-"+aHeader.ReceiptNum.ToString();
                    aData.ReferenceType =  aHeader.ReferalTypeId.Value; 
                    aData.ReferenceName = aHeader.ReferalName;
                    // The customer name is read through the Customer linked to each receipt.
                    aData.CustomerName =aHeader.Customer.FirstName + " "+aHeader.Customer.LastName;
                    aData.NetAmt =  aHeader.SubTotal.Value;
                    aData.TaxAmt =  aHeader.Tax.Value;
                    aData.TotalAmt = aHeader.Total;
                    aData.Quantity =aHeader.TotalItemCount; 
                    aData.Store = aHeader.StoreName;


                    mReportData.Add(aData);

                }


            }


            // The sort runs even when no receipts were found, leaving an empty list that
            // CreateReport answers with a message.
            List<cCustomerRefPerformanceData> l = mReportData.OrderBy(x => ((string)x.ReferenceName)).ThenBy(x => ((DateTime?)x.SalesDate)).ToList();
            mReportData = null;
            mReportData = l;
        }

    }

    /// <summary>
    /// One report row per receipt, bound by property name in xrCustomerRefPerformanceReport.
    /// </summary>
    public class cCustomerRefPerformanceData
    {
        public cCustomerRefPerformanceData()
        {
        }

        public DateTime? SalesDate { get; set; }

        public long ReferenceType { get; set; }

        public string ReferenceName { get; set; }

        public string ReceiptNum { get; set; }

        public string CustomerName { get; set; }

        public decimal NetAmt { get; set; }

        public decimal TaxAmt { get; set; }

        public decimal TotalAmt { get; set; }

        public decimal Quantity { get; set; }

        public string Store { get; set; }
    }
}

/*
 * Builds a customer-by-referral report. It reads the referral types chosen in the filter settings,
 * then loads the current company's customers created within the company date range whose type is
 * among them. It then loads every receipt of those customers and totals each customer's receipt
 * subtotals and tax into one row. cCustomerByReferenceReport keeps working lists that each step
 * fills for the next, so CreateReport must call the steps in its set order. The rows are sorted
 * and handed to the report preview. cRetailMarkdownSubData pairs a date with a quantity taken from
 * one of three kinds of detail line.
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
    /// <summary>
    /// Holds a date and a quantity from a receipt, sales order or service detail; each constructor
    /// reads the date from the source that fits its detail kind.
    /// </summary>
    public class cRetailMarkdownSubData
    {
        private DateTime date;
        private decimal quantity;
        public cRetailMarkdownSubData(ReceiptDetail pDetail)
        {
            date = cm.galteza.miiPOS.Library.cConvert.ToDateTime(pDetail.SaleDate);
            quantity = cm.galteza.miiPOS.Library.cConvert.ToDecimal(pDetail.Quantity);
        }
        public cRetailMarkdownSubData(SODetail pDetail)
        {
            // For a sales order line the date is the header's order completion date rather than a
            // date on the line; the header is cast to SOHeader before it is read.
            date = cm.galteza.miiPOS.Library.cConvert.ToDateTime(((SOHeader)pDetail.SOHeader).OrderCompleteDate);
            quantity= cm.galteza.miiPOS.Library.cConvert.ToDecimal(pDetail.Quantity);
        }
        public cRetailMarkdownSubData(ServiceDetail pDetail)
        {
            date = cm.galteza.miiPOS.Library.cConvert.ToDateTime(((ServiceHeader)pDetail.ServiceHeader).CompleteDate);
            quantity = cm.galteza.miiPOS.Library.cConvert.ToDecimal(pDetail.Quantity);
        }

        public System.DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }


    }
    public  class cCustomerByReferenceReport
    {
        private List<cCustomerByReferenceData> mReportData;
        private EntityList<Customer> mCustomers;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private PersistenceManager mPersMgr;
        private EntityList<ReferalType> mReferalType;
        /// <summary>
        /// Filled by LoadReferralType and read by the In clause of LoadCustomer's query.
        /// </summary>
        List<long> referalTypeIDs;
        /// <summary>
        /// Filled by LoadCustomer and read by LoadReceiptHeader to choose which receipts to load.
        /// </summary>
        List<long> customerCodes;
        private DateTime mStartDate, mEndDate;
        /// <summary>
        /// The lists are created first so every step has somewhere to write; the date range is read
        /// from the company settings once, here, and stays fixed for this instance.
        /// </summary>
        public cCustomerByReferenceReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSource();
            mStartDate = WindowsApplication2.Settings.CompanySettings.Default.mDateFilter1start;
            mEndDate = WindowsApplication2.Settings.CompanySettings.Default.mDateFilter1end;
        }


        /// <summary>
        /// Each call builds a new instance, so no lists or dates carry over from an earlier run.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cCustomerByReferenceReport aCustomerByRefReport = new cCustomerByReferenceReport(pPersMgr);
            aCustomerByRefReport.CreateReport();

        }

        private void ConfigureBindingSource()
        {
            mReportData = new List<cCustomerByReferenceData>();
            mReferalType = new EntityList<ReferalType>();
            mCustomers = new EntityList<Customer>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            referalTypeIDs = new List<long>();
            customerCodes = new List<long>();
            


        }


        private void LoadReferralType()
        {
            ArrayList aArrayList =  WindowsApplication2.Settings.FilterSettings.Default.ReferalTypeList;
            // Each item in the settings list is cast to ReferalType, and only its Id is kept.
            foreach (ReferalType aReferalType in aArrayList)
            {
                referalTypeIDs.Add(aReferalType.Id);
            }
        }

        private void LoadCustomer()
        {

            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Customers are chosen by their creation date, not by when they bought anything.
            query.AddClause(CustomerDataRow.CreateDateEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);
            query.AddClause(CustomerDataRow.ReferalTypeIdEntityColumn, EntityQueryOp.In, referalTypeIDs);
            mCustomers.ReplaceRange(mPersMgr.GetEntities<Customer>(query, QueryStrategy.Normal));

            if (mCustomers.Count > 0)
            {
                foreach (Customer aCustomer in mCustomers)
                {
                    customerCodes.Add(aCustomer.CustomerCode);
                    cCustomerByReferenceData aData = new cCustomerByReferenceData();
                    aData.CustomerID = aCustomer.CustomerCode;
                    aData.CustomerName = aCustomer.FirstName + " " + aCustomer.LastName;
                    aData.ReferenceType = ((long)aCustomer.ReferalTypeId);
                    aData.ReferenceName = aCustomer.ReferalName;
                    // TotalAmt and Quantity come from totals stored on the customer, while NetAmt
                    // and TaxAmt start at zero and are built up from receipts in ProcessData.
                    aData.TotalAmt = aCustomer.TotalSales.Value;
                    aData.Quantity = aCustomer.TotalItemsSold.Value;
                    aData.NetAmt = 0;
                    aData.TaxAmt = 0;
                    aData.CreateDate = aCustomer.CreateDate;


                    mReportData.Add(aData);
                }
            }
        }


        private void LoadReceiptHeader()
        {


            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            // Receipts are matched by customer code only, with no date or company clause, so the
            // sums cover every receipt of the chosen customers whatever its date.
            query.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.In, customerCodes);
           
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.Normal));
        }


        /// <summary>
        /// Order matters: the type IDs feed the customer query, the customer codes feed the receipt
        /// query, and ProcessData needs both the rows and the receipts.
        /// </summary>
        private void CreateReport()
        {
            LoadReferralType();
            LoadCustomer();
            LoadReceiptHeader();
            ProcessData();

            // An empty row list shows a message box instead of opening the preview.
            if (mReportData.Count > 0)
            {
                Reports.xrCustomerByRefReport.PrintReport(mReportData);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No data for report.");
            }

        }

        private void ProcessData()
        {



            if (mReportData.Count > 0)
            {

                foreach (ReceiptHeader aHeader in mReceiptHeader)
                {
                    // Find returns the first row whose CustomerID equals the receipt's customer
                    // code, or null when none does, in which case the receipt is skipped.
                    cCustomerByReferenceData cData =
                    mReportData.Find(
                    delegate(cCustomerByReferenceData pData)
                    {return pData.CustomerID == aHeader.CustomerCode;} );

                    if (cData != null)
                    {
                        // Removing and re-adding moves the row to the end of the list; the sort
                        // below sets the final order.
                        mReportData.Remove(cData);

                        decimal lNetAmt = cData.NetAmt;
                        decimal lTaxAmt = cData.TaxAmt;

                        // Any exception while reading the amounts is swallowed, and whatever was
                        // added before it is kept. For example, receipts of 100 net and 12 tax and
                        // of 50 net and 6 tax give a row of 150 net and 18 tax.
                        try
                        {
                            lNetAmt += aHeader.SubTotal.Value;
                            lTaxAmt += aHeader.Tax.Value;
                        }
                        catch
                        {
                        }
                        cData.NetAmt = lNetAmt;
                        cData.TaxAmt = lTaxAmt;

                        mReportData.Add(cData);
                    }
                }


            }


            // Only the exact text "Customer Name" sorts rows by customer name within each referral
            // name; any other value, null included, sorts them by creation date instead.
            string aGroupBy =  WindowsApplication2.Settings.FilterSettings.Default.GroupBy;
            List<cCustomerByReferenceData> l = null;
            if (aGroupBy == "Customer Name")
            {
                l = mReportData.OrderBy(x => ((string)x.ReferenceName)).ThenBy(x => ((string)x.CustomerName)).ToList();

            }
            else
            {
                l = mReportData.OrderBy(x => ((string)x.ReferenceName)).ThenBy(x => ((DateTime?)x.CreateDate)).ToList();

            }

            mReportData = null;
            mReportData = l;
        }


    }

    /// <summary>
    /// One report row per customer, bound by property name in xrCustomerByRefReport; refName starts
    /// as an empty string and tax and quantity start at zero.
    /// </summary>
    public class cCustomerByReferenceData
    {
        private string custName;
        private decimal totalAmt;
        private decimal netAmt;
        private long refType;
        private long custID;
        private string refName = string.Empty;
        private decimal taxAmt = 0;
        private decimal qty = 0;

        public cCustomerByReferenceData()
        {
        }

        public long ReferenceType
        {
            get { return refType; }
            set { refType = value; }
        }

        public string ReferenceName
        {
            get { return refName; }
            set { refName = value; }
        }

        public long CustomerID
        {
            get { return custID; }
            set { custID = value; }
        }

        public string CustomerName
        {
            get { return custName; }
            set { custName = value; }
        }

        public decimal TotalAmt
        {
            get { return totalAmt; }
            set { totalAmt = value; }
        }

        public decimal NetAmt
        {
            get { return netAmt; }
            set { netAmt = value; }
        }

        public decimal Quantity
        {
            get { return qty; }
            set { qty = value; }
        }

        public decimal TaxAmt
        {
            get { return taxAmt; }
            set { taxAmt = value; }
        }

        public DateTime? CreateDate { get; set; }
    }
}

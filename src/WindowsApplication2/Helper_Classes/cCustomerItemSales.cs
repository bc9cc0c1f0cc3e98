/*
 * Builds two customer-by-item sales reports from receipt, sales order and service detail lines,
 * and shows them in a report preview. Each entry point first shows a filter form. If the form
 * returns true, the matching detail lines are loaded and merged so that each grouping key gets one
 * cCustomerItemSalesData row, which is created from its first line and passed every later line
 * through Update. The rows collect in mReportData, which then feeds either the xrCustomerItemSales
 * or the xrItemCustomerSales report. The static wrappers create a fresh instance for each run, so
 * no state carries over between runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds the persistence manager and the rows collected during one report run. Both public
    /// instance methods reset mReportData before they fill it.
    /// </summary>
    public class cCustomerItemSales
    {
        /// <summary>
        /// Set from the caller at the start of each report method and passed to the filter forms.
        /// Report_ByDeptVend also runs its queries through it.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Rows of the run in progress, one per grouping key: customer then item in
        /// RunReport_Start, or customer plus item in Report_ByDeptVend. The report is shown only
        /// when this list is non-empty.
        /// </summary>
        List<cCustomerItemSalesData> mReportData;

        /// <summary>
        /// Loads all three detail sources once for the filtered date range, then walks the filtered
        /// customers. For each customer it merges that customer's lines by ItemNum, taking receipts
        /// first, then service lines, then sales order lines. So when a customer has a receipt
        /// line, that item's row is created from the receipt.
        /// </summary>
        public void RunReport_Start(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            // A false result from the filter form ends the method with no report and no message.
            if (Filter_Forms.xFilterCustDate.ShowForm(mPersMgr))
            {

                // A new list each run, so rows from an earlier run on this instance are not
                // reused.
                mReportData = new List<cCustomerItemSalesData>();

                // An empty catch swallows any failure while loading or merging. The rows gathered
                // before the failure still go on to the report check below.
                try
                {


                    DateTime start = DateTime.Now;
                    // The date range is read from CompanySettings, which the filter form is
                    // expected to have written.
                    DateTime startDate = CompanySettings.Default.mDateFilter1start;
                    DateTime endDate = CompanySettings.Default.mDateFilter1end;

                    ArrayList customerList = WindowsApplication2.Settings.FilterSettings.Default.CustomerList;

                    EntityList<ReceiptDetail> receiptDetail = new EntityList<ReceiptDetail>();
                    // The three loads use xMainForm.mPersMgr rather than the manager passed in,
                    // and each one is limited only by the date range. Customer filtering happens
                    // in memory below.
                    receiptDetail.ReplaceRange(WindowsApplication2.Helper_Classes.cReceiptDetail.getList_Customer(xMainForm.mPersMgr, startDate, endDate, QueryStrategy.Normal));

                    EntityList<ServiceDetail> serviceDetail = new EntityList<ServiceDetail>();
                    serviceDetail.ReplaceRange(WindowsApplication2.Helper_Classes.cServiceDetail.getList_Customer(xMainForm.mPersMgr, startDate, endDate, QueryStrategy.Normal));

                    EntityList<SODetail> soDetail = new EntityList<SODetail>();
                    soDetail.ReplaceRange(WindowsApplication2.Helper_Classes.cSoDetail.getList_Customer(xMainForm.mPersMgr, startDate, endDate, QueryStrategy.Normal));

                    // The three predicates capture this variable, not its value. Setting
                    // customerCode inside the loop changes what every predicate matches, so the
                    // same delegates serve each customer.
                    long customerCode = 0;
                    // The header is cast to its DataRow type to read CustomerCode. Only lines
                    // whose header customer equals the current customerCode are kept.
                    Predicate<ReceiptDetail> findReceiptPredicate = pData => ((ReceiptHeaderDataRow)pData.ReceiptHeader).CustomerCode == customerCode;
                    Predicate<ServiceDetail> findServicePredicate = pData => ((ServiceHeaderDataRow)pData.ServiceHeader).CustomerCode == customerCode;
                    Predicate<SODetail> findSOPredicate = pData => ((SOHeaderDataRow)pData.SOHeader).CustomerCode == customerCode;

                    foreach (Customer vCustomer in customerList)
                    {
                        // This must run before any FindAll call for the customer, or the
                        // predicates would match the previous customer's lines.
                        customerCode = vCustomer.CustomerCode;

                        // Per-customer scratch list, so the ItemNum lookup below only ever sees
                        // this customer's rows.
                        List<cCustomerItemSalesData> tempList = new List<cCustomerItemSalesData>();

                        List<ReceiptDetail> dataList = receiptDetail.FindAll(findReceiptPredicate);
                        foreach (ReceiptDetail vDetail in dataList)
                        {
                            // A linear scan by ItemNum. Example: receipt lines for item A at
                            // quantity 2 and 3 give one row, created from the first line and
                            // updated with the second.
                            Predicate<cCustomerItemSalesData> findPredicate = pData => pData.ItemNum == vDetail.ItemNum;
                            cCustomerItemSalesData customerData = tempList.Find(findPredicate);

                            if (customerData != null)
                            {
                                customerData.Update(vDetail);
                            }
                            else
                            {
                                // The first line for an item seeds the row along with its
                                // customer.
                                customerData = new cCustomerItemSalesData(vCustomer, vDetail);
                                tempList.Add(customerData);
                            }
                        }

                        // Service lines merge into the same rows as receipts, so an item sold on
                        // both sources ends up as one row.
                        List<ServiceDetail> serviceList = serviceDetail.FindAll(findServicePredicate);
                        foreach (ServiceDetail vDetail in serviceList)
                        {
                            Predicate<cCustomerItemSalesData> findPredicate = pData => pData.ItemNum == vDetail.ItemNum;
                            cCustomerItemSalesData customerData = tempList.Find(findPredicate);

                            if (customerData != null)
                            {
                                customerData.Update(vDetail);
                            }
                            else
                            {
                                customerData = new cCustomerItemSalesData(vCustomer, vDetail);
                                tempList.Add(customerData);
                            }
                        }

                        // Sales order lines are merged last, into the same per-item rows.
                        List<SODetail> soList = soDetail.FindAll(findSOPredicate);
                        foreach (SODetail vDetail in soList)
                        {
                            Predicate<cCustomerItemSalesData> findPredicate = pData => pData.ItemNum == vDetail.ItemNum;
                            cCustomerItemSalesData customerData = tempList.Find(findPredicate);

                            if (customerData != null)
                            {
                                customerData.Update(vDetail);
                            }
                            else
                            {
                                customerData = new cCustomerItemSalesData(vCustomer, vDetail);
                                tempList.Add(customerData);
                            }
                        }

                        // A customer with no matching lines adds no rows.
                        if (tempList.Count > 0)
                        {
                            mReportData.AddRange(tempList);
                            // AddRange has already copied the row references into mReportData, so
                            // clearing the scratch list leaves those rows intact.
                            tempList.Clear();
                        }
                    }


                    // Logs the elapsed time since start. It is skipped if an exception jumped to
                    // the catch.
                    TraceFns.WriteLineIf(true, "Customer Item Sales Processing Time: " + cConvert.ToTimeDuration(start, DateTime.Now));
                }
                catch
                {
                }

                
                
                // Reached whether or not an exception was swallowed. An empty result shows a
                // message box instead of the preview.
                if (mReportData.Count > 0)
                {
                    Reports.xrCustomerItemSales vReport = new Reports.xrCustomerItemSales();
                    vReport.SetupDataBinding(mReportData);

                    vReport.ShowPreviewDialog();
                }
                else
                {
                    XtraMessageBox.Show("No Data For Report");
                }
            }

        }

        /// <summary>
        /// Loads receipt, sales order and service lines in the date range that have a customer, and
        /// keeps those that pass the store filter and the chosen group filter. It merges them into
        /// one row per customer-and-item pair in mReportData, in the order receipts, sales orders,
        /// services.
        /// </summary>
        public void Report_ByDeptVend(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            // A false result from this filter form ends the method with nothing shown.
            if (Filter_Forms.xItemSalesByCustFilters.ShowForm(mPersMgr))
            {

                mReportData = new List<cCustomerItemSalesData>();

                // Picks which of the four filters below applies. Any value other than
                // "Department", "Category", "Vendor" or "ItemNumber" makes every predicate return
                // false, which leads to "No Data For Report".
                String groupBy = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;

                ArrayList deptList = WindowsApplication2.Settings.FilterSettings.Default.DepartmentList;
                // The selected entities are reduced to their codes, so the predicates can test
                // membership with ArrayList.Contains.
                ArrayList departmentIds = new ArrayList();
                foreach (Departments vDept in deptList)
                {
                    departmentIds.Add(vDept.DepartmentCode);
                }

                ArrayList catList = WindowsApplication2.Settings.FilterSettings.Default.CategoryList;
                ArrayList categoryIds = new ArrayList();
                foreach (Categories vCat in catList)
                {
                    categoryIds.Add(vCat.CategoryCode);
                }

                ArrayList venList = WindowsApplication2.Settings.FilterSettings.Default.VendorList;
                ArrayList vendorIds = new ArrayList();
                foreach (Vendor vVen in venList)
                {
                    vendorIds.Add(vVen.VendorCode);
                }

                ArrayList storeList = WindowsApplication2.Settings.FilterSettings.Default.InvGroupList;
                // The store filter applies under every groupBy value. An empty store list
                // therefore excludes every line.
                ArrayList storeIds = new ArrayList();
                foreach (InvGroup vStore in storeList)
                {
                    storeIds.Add(vStore.InvGroupId);
                }

                // The SKU is read, then cleared at once, so a later run does not pick up the same
                // value.
                String skuFilter = cTempVariables.report_ItemsSoldByCust_ItemNumber;
                cTempVariables.report_ItemsSoldByCust_ItemNumber = "";
                
                try
                {
                    

                    DateTime start = DateTime.Now;
                    DateTime startDate = CompanySettings.Default.mDateFilter1start;
                    DateTime endDate = CompanySettings.Default.mDateFilter1end;

                    //Receipts
                    RdbQuery queryRecDetail = new RdbQuery(typeof(ReceiptDetail));
                    // The subquery filters details by clauses on their parent ReceiptHeader,
                    // matched through the header-detail relation.
                    RdbSubquery descendantRecDetail = queryRecDetail.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
                    descendantRecDetail.AddClause(cPersistenceHelper.ReceiptTypeClause);
                    // Receipts are dated by ReceiptDateTime, sales orders by OrderCompleteDate,
                    // and services by CompleteDate.
                    descendantRecDetail.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, startDate, endDate);
                    // Only headers with a customer are loaded, because rows are keyed by customer
                    // code.
                    descendantRecDetail.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

                    EntityList<ReceiptDetail> tempReceiptList = new EntityList<ReceiptDetail>();
                    tempReceiptList.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(queryRecDetail, QueryStrategy.Normal));

                    // The store check runs first. After that, exactly one group test decides the
                    // result.
                    Predicate<ReceiptDetail> findPredicate = delegate(ReceiptDetail pDetail)
                    {
                        if (!storeIds.Contains(pDetail.ReceiptHeader.CompanyLocation.InvGroupId))
                            return false;

                        if (groupBy == "Department")
                            return departmentIds.Contains(pDetail.DepartmentCode);
                        if (groupBy == "Category")
                            return categoryIds.Contains(pDetail.CategoryCode);
                        if (groupBy == "Vendor")
                            return vendorIds.Contains(pDetail.Inventory.VendorCode);
                        if (groupBy == "ItemNumber")
                            return pDetail.Inventory.Sku?.Trim() == skuFilter;

                        return false;
                    };

                    List<ReceiptDetail> dataList = tempReceiptList.FindAll(findPredicate);

                    foreach (ReceiptDetail vDetail in dataList)
                    {
                        long? customerCode = vDetail.ReceiptHeader.CustomerCode;
                        // The key is customer plus item, searched linearly across the whole
                        // result. Example: customer 7 buying item A on a receipt and on a sales
                        // order gives one row.
                        Predicate<cCustomerItemSalesData> findCustPredicate = pData => pData.CustomerCode == customerCode && pData.ItemNum == vDetail.ItemNum;
                        cCustomerItemSalesData customerData = mReportData.Find(findCustPredicate);

                        if (customerData != null)
                        {
                            customerData.Update(vDetail);
                        }
                        else
                        {
                            // The row's customer comes from the header's Customer navigation, not
                            // from the code.
                            customerData = new cCustomerItemSalesData(vDetail.ReceiptHeader.Customer, vDetail);
                            mReportData.Add(customerData);
                        }
                    }

                    //Sales Orders
                    RdbQuery querySoDetail = new RdbQuery(typeof(SODetail));
                    // The same pattern as receipts, without the receipt type clause.
                    RdbSubquery descendantSoDetail = querySoDetail.AddSubquery(EntityRelations.SOHeader_SODetail);
                    descendantSoDetail.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, startDate, endDate);
                    descendantSoDetail.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

                    EntityList<SODetail> soDetail = new EntityList<SODetail>();
                    soDetail.ReplaceRange(mPersMgr.GetEntities<SODetail>(querySoDetail, QueryStrategy.Normal));

                    Predicate<SODetail> findPredicateSO = delegate(SODetail pDetail)
                    {
                        // Sales order and service headers carry InvGroupId directly. Receipts
                        // reach it through CompanyLocation.
                        if (!storeIds.Contains(pDetail.SOHeader.InvGroupId))
                            return false;

                        if (groupBy == "Department")
                            return departmentIds.Contains(pDetail.Inventory.DepartmentCode);
                        if (groupBy == "Category")
                            return categoryIds.Contains(pDetail.Inventory.CategoryCode);
                        if (groupBy == "Vendor")
                            return vendorIds.Contains(pDetail.Inventory.VendorCode);
                        if (groupBy == "ItemNumber")
                            return pDetail.Inventory.Sku?.Trim() == skuFilter;

                        return false;
                    };

                    List<SODetail> soList = soDetail.FindAll(findPredicateSO);

                    foreach (SODetail vDetail in soList)
                    {
                        long? customerCode = vDetail.SOHeader.CustomerCode;
                        // Lookups span rows created from receipts, so sales order lines merge into
                        // any existing customer-and-item row.
                        Predicate<cCustomerItemSalesData> findCustPredicate = pData => pData.CustomerCode == customerCode && pData.ItemNum == vDetail.ItemNum;
                        cCustomerItemSalesData customerData = mReportData.Find(findCustPredicate);

                        if (customerData != null)
                        {
                            customerData.Update(vDetail);
                        }
                        else
                        {
                            customerData = new cCustomerItemSalesData(vDetail.SOHeader.Customer, vDetail);
                            mReportData.Add(customerData);
                        }
                    }


                    //Service Sales
                    RdbQuery querySvcDetail = new RdbQuery(typeof(ServiceDetail));
                    RdbSubquery descendantSvcDetail = querySvcDetail.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
                    // Service lines in range that have a customer. They are merged last.
                    descendantSvcDetail.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, startDate, endDate);
                    descendantSvcDetail.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

                    EntityList<ServiceDetail> serviceDetail = new EntityList<ServiceDetail>();
                    serviceDetail.ReplaceRange(mPersMgr.GetEntities<ServiceDetail>(querySvcDetail, QueryStrategy.Normal));

                    Predicate<ServiceDetail> findPredicateService = delegate(ServiceDetail pDetail)
                    {
                        if (!storeIds.Contains(pDetail.ServiceHeader.InvGroupId))
                            return false;

                        if (groupBy == "Department")
                            return departmentIds.Contains(pDetail.Inventory.DepartmentCode);
                        if (groupBy == "Category")
                            return categoryIds.Contains(pDetail.Inventory.CategoryCode);
                        if (groupBy == "Vendor")
                            return vendorIds.Contains(pDetail.Inventory.VendorCode);
                        if (groupBy == "ItemNumber")
                            return pDetail.Inventory.Sku?.Trim() == skuFilter;

                        return false;
                    };

                    List<ServiceDetail> serviceList = serviceDetail.FindAll(findPredicateService);

                    foreach (ServiceDetail vDetail in serviceList)
                    {
                        long? customerCode = vDetail.ServiceHeader.CustomerCode;
                        // The same customer-and-item key as the two sections above.
                        Predicate<cCustomerItemSalesData> findCustPredicate = pData => pData.CustomerCode == customerCode && pData.ItemNum == vDetail.ItemNum;
                        cCustomerItemSalesData customerData = mReportData.Find(findCustPredicate);

                        if (customerData != null)
                        {
                            customerData.Update(vDetail);
                        }
                        else
                        {
                            customerData = new cCustomerItemSalesData(vDetail.ServiceHeader.Customer, vDetail);
                            mReportData.Add(customerData);
                        }
                    }

                    // Runs only when all three sections finish without an exception.
                    TraceFns.WriteLineIf(true, "Customer Item Sales Processing Time: " + cConvert.ToTimeDuration(start, DateTime.Now));
                }
                catch
                {
                }

                
                
                // Rows gathered before any swallowed failure are still shown.
                if (mReportData.Count > 0)
                {
                    Reports.xrItemCustomerSales vReport = new Reports.xrItemCustomerSales();
                    vReport.SetupDataBinding(mReportData);

                    vReport.ShowPreviewDialog();
                }
                else
                {
                    XtraMessageBox.Show("No Data For Report");
                }
                
            }

        }

        /// <summary>
        /// Creates a new instance for each run, so mPersMgr and mReportData start fresh.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cCustomerItemSales vCustomerItemSales = new cCustomerItemSales();
            vCustomerItemSales.RunReport_Start(pPersMgr);
        }

        /// <summary>
        /// Runs the filtered customer-and-item report on its own new instance.
        /// </summary>
        public static void RunReport_ByItem(PersistenceManager pPersMgr)
        {
            cCustomerItemSales vCustomerItemSales = new cCustomerItemSales();
            vCustomerItemSales.Report_ByDeptVend(pPersMgr);
        }
    }
}

/*
 * Turns purchasing entities into flat report rows for purchase orders, receivings, back orders,
 * receivings grouped by department or vendor, and transfers. Each RunReport takes its date range
 * and group ids from a cDateRange and loads entities through the helper list calls. It then copies
 * each entity into a row object whose constructor takes its fields, and sums or merges totals
 * afterwards. The PO and receiving summaries return header rows and detail rows together in a pair
 * object. The two receiving reports keep static counters that RunReport resets and advances and
 * that getProgressUnit turns into a percentage during a run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using IdeaBlade.Util;
using IdeaBlade.Persistence;

using Model;
using BackOfficeV1_4.Filters;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using System.Collections;
using DevExpress.XtraPivotGrid.Data;

namespace BackOfficeV1_4.Reports
{
    class cPurchaseReports
    {

    }

    #region PO Summary

    /// <summary>
    /// Pairs the PO summary header rows with the detail rows of the same headers. The two lists are
    /// linked through PoNumFull, not by position.
    /// </summary>
    public class cPOSuperClass
    {
        public List<cPurchaseOrderData> mPOHeaders;
        public List<cPurchaseOrderSubData> mPODetails;

        /// <summary>
        /// Stores the given list references as they are, so later changes to either list show
        /// through this object.
        /// </summary>
        public cPOSuperClass(List<cPurchaseOrderData> mHeader, List<cPurchaseOrderSubData> mDetails)
        {
            mPOHeaders = mHeader;
            mPODetails = mDetails;
        }
    }

    /// <summary>
    /// One summary row per purchase order header. Quantity and TotalCost are filled in by
    /// cPOSummaryReport.RunReport from the header's detail lines.
    /// </summary>
    public class cPurchaseOrderData
    {
        public cPurchaseOrderData(POHeader pData)
        {
            StoreName = pData.StoreName;
            PONumber = pData.PoNumFull;
            LocationID = pData.LocationId;
            VendorCode = pData.VendorCode;
            VendorName = pData.VendorName;

            OrderDateTime = pData.OrderDateTime;
            // CancelDate stays null unless the header has one.
            if (pData.CancelDate.HasValue)
                CancelDate = pData.CancelDate;

            EmployeeId = cConvert.ToInt64(pData.EmployeeId);
            CreatedBy = pData.Employee.UserName;

            PONum = pData.PONum;
            // PoNumFull holds the header Id as text, while PONumber above holds the header's own
            // PoNumFull. Detail rows use the same Id text, so a header with Id 42 and each of its
            // detail rows all carry "42" and join on it.
            PoNumFull = string.Format("{0}", pData.Id);

            // The totals start at zero so that the detail loop in RunReport can add to them.
            Quantity = 0m;
            TotalCost = 0m;

            Status = pData.Status;
        }

        public string StoreName { get; set; }
        public string PONumber { get; set; }
        public string LocationID { get; set; }
        public string VendorCode { get; set; }
        public string VendorName { get; set; }

        public DateTime? OrderDateTime { get; set; }
        public DateTime? CancelDate { get; set; }

        public long EmployeeId { get; set; }
        public string CreatedBy { get; set; }

        public long PONum { get; set; }
        public string PoNumFull { get; set; }

        public decimal? Quantity { get; set; }
        public decimal? TotalCost { get; set; }

        public string Status { get; set; }
    }

    public class cPurchaseOrderSubData
    {
        /// <summary>
        /// One row per purchase order detail line, flattened with the size and attribute values
        /// from the line's inventory record.
        /// </summary>
        public cPurchaseOrderSubData(PODetail pData)
        {
            PONum = pData.PONum;
            // This is the same Id text as cPurchaseOrderData.PoNumFull, which is how a detail row
            // finds its header row.
            PoNumFull = string.Format("{0}", pData.POHeader.Id);

            Cost = cConvert.ToDecimal(pData.Cost);
            ExtCost = cConvert.ToDecimal(pData.ExtCost);
            // A missing due or ordered quantity becomes 0, so these two values are never null on
            // the row.
            QtyDue = (decimal)(pData.QtyDue ?? 0m);
            Quantity = (decimal)(pData.Quantity ?? 0m);

            VendorItemNum = pData.VendorItemNumber;
            ItemNumber = pData.ItemNumber;
            Description = pData.Description;

            Size = pData.Inventory.Size;
            Attribute1 = pData.Inventory.Attribute;
            Attribute2 = pData.Inventory.Attribute2;
        }

        public long? PONum { get; set; }
        public string PoNumFull { get; set; }

        public decimal Cost { get; set; }
        public decimal ExtCost { get; set; }
        public decimal QtyDue { get; set; }
        public decimal Quantity { get; set; }

        public string VendorItemNum { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }

        public string Size { get; set; }
        public string Attribute1 { get; set; }
        public string Attribute2 { get; set; }
    }


    public class cPOSummaryReport
    {

        /// <summary>
        /// Loads the PO headers in the date range and keeps the first header for each pair of store
        /// name and PO number. It builds one summary row per kept header plus one detail row per
        /// line of that header.
        /// </summary>
        public static cPOSuperClass RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            #region Details - Filters
            DateTime saveNow = DateTime.Now;

            List<cPurchaseOrderData> mList = new List<cPurchaseOrderData>();
            List<cPurchaseOrderSubData> mDetails = new List<cPurchaseOrderSubData>();

            DateTime dateStart = dataFilters.StartDate;
            DateTime dateEnd = dataFilters.getEndDate;
            #endregion

            var locationIds = dataFilters.InvGroupIds;
            var myLoIds = new List<string>();

            var poList = new EntityList<Model.POHeader>();
            // ReplaceRange fills the EntityList with the headers returned for the date range.
            poList.ReplaceRange(cPOHeader.getList(pPersMgr, dateStart, dateEnd));
            // convert the PO list to flatten it

            string storeName = "";
            string PONumber = "";

            foreach (Model.POHeader pData in poList)
            {
                storeName = pData.StoreName;
                PONumber = pData.PoNumFull;

                // need to validate that the code isn't already there
                var poFlatDataFound = mList.Find(delegate (cPurchaseOrderData e) { return (storeName == e.StoreName) && PONumber == e.PONumber; });

                // The Find above is a linear scan of the rows already built. For example, with two
                // headers both for store A and PO 100, the first builds a row with its details,
                // and the second is found here and skipped together with all its lines.
                if (poFlatDataFound == null)
                {
                    cPurchaseOrderData d = new cPurchaseOrderData(pData);

                    //Loop through each of the detail information
                    foreach (PODetail pPoDetail in pData.PODetails)
                    {
                        cPurchaseOrderSubData cData = new cPurchaseOrderSubData(pPoDetail);
                        mDetails.Add(cData);

                        // Quantity and TotalCost start at 0 in the constructor. A null line
                        // Quantity or ExtCost is added as 0.
                        d.Quantity += cConvert.ToDecimal(pPoDetail.Quantity);
                        d.TotalCost += cConvert.ToDecimal(pPoDetail.ExtCost);
                    }

                    mList.Add(d);
                }
            }

            // The header rows and detail rows are returned together. Detail rows exist only for
            // the headers that were kept.
            cPOSuperClass myReturn = new cPOSuperClass(mList, mDetails);
            #region Details - Start and End

            cDebug.log_Reports("PO Summary Detail Report Processing", saveNow);
            return myReturn;
            #endregion
        }
    }

    #endregion

    #region Receiving Summary

    public class cReceivingSummarySuperclass
    {
        public List<cReceivingSummaryData> mReceivingList;
        public List<cReceivingDetailData> mReceivingDetails;

        /// <summary>
        /// Pairs the receiving header rows with the merged receiving detail rows built by
        /// cReceivingSummaryReport.RunReport.
        /// </summary>
        public cReceivingSummarySuperclass(List<cReceivingSummaryData> e, List<cReceivingDetailData> f)
        {
            mReceivingList = e;
            mReceivingDetails = f;
        }
    }


    /// <summary>
    /// One receiving detail row. It serves both for a single line and as an accumulator when
    /// several lines are merged into one row through Update.
    /// </summary>
    public class cReceivingDetailData
    {
        public cReceivingDetailData(ReceivingDetail pData)
        {
            DepartmentName = pData.Inventory.DepartmentName;
            PONum = pData.ReceivingHeader.PONum;
            StoreName = pData.ReceivingHeader.StoreName;
            LocationId = pData.LocationId;
            ReceivingNumber = pData.ReceivingNum;
            PONumber = pData.ReceivingHeader.PoNumFull;



            ExtCost = cConvert.ToDecimal(pData.ExtCost);
            Quantity = cConvert.ToDecimal(pData.Quantity);

            Cost = cConvert.ToDecimal(pData.Cost);
            ItemNumber = pData.ItemNumber;
            Description = pData.Description;

            Size = pData.Inventory.Size;
            Attribute1 = pData.Inventory.Attribute;
            Attribute2 = pData.Inventory.Attribute2;

            VendorItemNum = pData.VendorItemNumber;

            /* New Fields */
            // Add Vendor, Vendor Abv and Department
            VendorName = pData.Inventory.VendorName;
            VendorAbvName = pData.Inventory.VendorAbvName;
        }

        /// <summary>
        /// Adds the line's quantity and extended cost to this row, while every other field keeps
        /// the value of the first line that built the row. For example, lines with Quantity 2,
        /// ExtCost 10 and Quantity 3, ExtCost 15 merge into Quantity 5, ExtCost 25, and Cost keeps
        /// the first line's value.
        /// </summary>
        public void Update(ReceivingDetail pData)
        {
            Quantity += cConvert.ToDecimal(pData.Quantity);
            ExtCost += cConvert.ToDecimal(pData.ExtCost);
        }

        /* New fields */
        public string VendorName { get; set; }
        public string VendorAbvName { get; set; }
        public string DepartmentName { get; set; }
        public long? PONum { get; set; }
        public decimal? Cost { get; set; }
        public string StoreName { get; set; }
        public string LocationId { get; set; }
        public string PONumber { get; set; }
        public string VendorItemNum { get; set; }
        public decimal ExtCost { get; set; }
        public long? ReceivingNumber { get; set; }
        public decimal Quantity { get; set; }



        public string ItemNumber { get; set; }
        public string Description { get; set; }

        public string Size { get; set; }
        public string Attribute1 { get; set; }
        public string Attribute2 { get; set; }

    }


    /// <summary>
    /// One summary row per receiving header.
    /// </summary>
    public class cReceivingSummaryData
    {
        public cReceivingSummaryData(ReceivingHeader pData)
        {
            StoreName = pData.StoreName;
            // StationName takes the StoreNum of the header's company location, not a store name.
            StationName = (pData.CompanyLocation as CompanyLocation).StoreNum; //storename vs. Location
            ReceivingNumber = (pData as ReceivingHeader).ReceivingNum;
            VendorName = pData.VendorAbvName;

            LocationId = pData.LocationId;
            POLocationId = pData.POLocationId;
            PONum = cConvert.ToInt64((pData as ReceivingHeader).PONum);
            PONumber = pData.PoNumFull;

            ReceiveDate = cConvert.ToDateTime((pData as ReceivingHeader).ReceiveDateTime);
            CreatedBy = (pData as ReceivingHeader).Employee.UserName;
            EmployeeId = cConvert.ToInt64((pData as ReceivingHeader).EmployeeId);

            DiscPerc = cConvert.ToDecimal((pData as ReceivingHeader).DiscPerc);
            // TotalQty starts at 0 and is summed from the header's detail lines by
            // cReceivingSummaryReport.RunReport. TotalCost and TotalFreight are taken straight
            // from the header.
            TotalQty = 0;
            TotalFreight = cConvert.ToDecimal((pData as ReceivingHeader).TotalFreight);
            TotalCost = cConvert.ToDecimal((pData as ReceivingHeader).TotalCost);

            VendorCode = pData.VendorCode;
        }


        public decimal TotalQty { get; set; }
        public decimal TotalCost { get; set; }

        public string StoreName { get; set; }
        public string StationName { get; set; }
        public long? ReceivingNumber { get; set; }
        public string VendorName { get; set; }

        public DateTime ReceiveDate { get; set; }


        public string LocationId { get; set; }
        public string POLocationId { get; set; }
        public long PONum { get; set; }
        public string VendorCode { get; set; }

        public string CreatedBy { get; set; }
        public long EmployeeId { get; set; }

        public decimal DiscPerc { get; set; }
        public decimal TotalFreight { get; set; }
        public string PONumber { get; set; }
    }

    public class cReceivingSummaryReport
    {
        /// <summary>
        /// These counters are static, so every caller shares them and a reading reflects only one
        /// run at a time.
        /// </summary>
        private static int count = 0;
        private static int countTotal = 0;
        public static string progressString;

        /// <summary>
        /// Returns count as a whole percentage of countTotal using integer division. For example,
        /// count 25 of countTotal 200 gives 2500 / 200 = 12. A countTotal of -1 yields 0, and a
        /// countTotal of 0 throws a divide-by-zero that the catch logs, so 0 is returned.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int rtn = 0;
                try
                {
                    if (countTotal == -1)
                        rtn = 0;
                    else
                    {
                        long rtnLong = 100 * count / countTotal;
                        rtn = cConvert.ToInt((decimal)rtnLong);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return rtn;
            }
        }

        public static cReceivingSummarySuperclass RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            DateTime saveNow = DateTime.Now;

            count = 0;
            // The first phase is reported as 4 steps, and count is advanced once before the
            // location ids are loaded, so progress reads 25 while loading.
            countTotal = 4;
            progressString = "Processing";
            #region Init
            List<cReceivingSummaryData> mList = new List<cReceivingSummaryData>();
            List<cReceivingDetailData> mDetails = new List<cReceivingDetailData>();

            DateTime dateStart = dataFilters.StartDate;
            DateTime dateEnd = dataFilters.getEndDate;
            var locationIds = dataFilters.InvGroupIds;
            var myLoIds = new List<string>();
            #endregion

            ++count;
            // Each group id is expanded into its location ids, and the headers are then loaded for
            // all of those locations.
            foreach (var id in locationIds)
            {
                myLoIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr,id));
            }
            
            var receivingHeader = new EntityList<Model.ReceivingHeader>();
            receivingHeader.ReplaceRange(cReceivingHeader.getList(pPersMgr, myLoIds, dateStart, dateEnd));
            
            var receivingDetail = new EntityList<Model.ReceivingDetail>();
            receivingDetail.ReplaceRange(cReceivingDetail.getList(pPersMgr, locationIds, dateStart, dateEnd, null));

            // Progress is reset to count headers, so it reaches 100 when the header loop ends. The
            // detail loop below does not advance it.
            count = 0;
            countTotal = receivingHeader.Count;
            progressString = "Processing Records";



            var receivingHeaders = receivingHeader as IEnumerable<Model.ReceivingHeader>;

            var temp  =DateTime.Now;
            cDebug.log_Reports("Receiving Summary Before Processing Details List", temp);

            string LocationId;
            long receivingNum;

            // A header is skipped when a row with the same LocationId and receiving number already
            // exists, so the first header for each key wins.
            foreach (Model.ReceivingHeader pData in GetMyList(receivingHeader))
            {
                // locationId can technically be null, but the recNum cannot
                LocationId = (pData as Model.ReceivingHeader).LocationId;
                receivingNum = cConvert.ToInt64((pData as Model.ReceivingHeader).ReceivingNum);

                // first, look for duplicates, as credits have the same PO Number
                var mFound = mList.Find(delegate (cReceivingSummaryData e) { 
                    if (e.LocationId == LocationId)
                        return (receivingNum == e.ReceivingNumber);
                    return false;
                });

                // data not found, add it
                if (mFound == null)
                {
                    // create the new receiving object (including SumData for totals)
                    var m = new cReceivingSummaryData(pData);

                    // A header whose lines net to zero is never added, for example one line of +5
                    // and one of -5. A later header with the same key is then checked again,
                    // because nothing was stored for the first one.
                    foreach (Model.ReceivingDetail cDetails in (pData as Model.ReceivingHeader).ReceivingDetails)
                    {
                        m.TotalQty += cConvert.ToDecimal(cDetails.Quantity);
                    }

                    // Lets commit this to the list if it has a quantity associated to it.
                    if (m.TotalQty != 0)
                        mList.Add(m);
                }

                ++count;
            }

            cDebug.log_Reports("Receiving Summary After Processing Details List", temp);

            temp = DateTime.Now;
            cDebug.log_Reports("Receiving Details Before Processing Details", temp);

            string itemNumber = "";

            foreach (var pData in GetMyList(receivingDetail))
            {
                // In this loop LocationId holds the header's store name, and a detail row is keyed
                // by store name, receiving number and item number. A line that matches an existing
                // row is merged into it through Update, so repeated items on the same receiving
                // become one row with summed quantity and cost.
                LocationId = (pData as ReceivingDetail).ReceivingHeader.StoreName;
                receivingNum = cConvert.ToInt64((pData as ReceivingDetail).ReceivingNum);
                itemNumber = (pData as ReceivingDetail).ItemNumber;

                // first, look for duplicates, as credits have the same PO Number
                var mFound = mDetails.Find(delegate (cReceivingDetailData e) {
                    if (LocationId == e.StoreName)
                        if (e.ReceivingNumber == receivingNum)
                            return (itemNumber == e.ItemNumber);
                    return false;
                });

                // data not found, add it
                if (mFound ==null)
                {
                    // create the new receiving object (including SumData for totals)
                    var cData = new cReceivingDetailData(pData);

                    mDetails.Add(cData);
                }
                else
                {
                    mFound.Update(pData);
                }
            }

            cDebug.log_Reports("Receiving Details After Processing Details", temp);

            cReceivingSummarySuperclass myReceiving = new cReceivingSummarySuperclass(mList, mDetails);


            #region Details - Start and End
            cDebug.log_Reports("Receiving Summary Detail Report Processing", saveNow);
            #endregion


            return myReceiving;
        }

        /// <summary>
        /// Wraps the list in an iterator that yields each entry in list order.
        /// </summary>
        private static IEnumerable<ReceivingHeader> GetMyList(IList<ReceivingHeader> list)
        {
            foreach (var item in list)
            {
                yield return item;
            }
        }

        /// <summary>
        /// This is the same iterator as above, for receiving detail lines.
        /// </summary>
        private static IEnumerable<ReceivingDetail> GetMyList(IList<ReceivingDetail> list)
        {
            foreach (var item in list)
            {
                yield return item;
            }
        }

    }
    #endregion

    #region BackOrder Report
    public class cBOReportData
    {

        /// <summary>
        /// Loads the PO detail lines for every location in the filter's groups. It returns only the
        /// lines with a due quantity above zero, in loaded order, as a new EntityList.
        /// </summary>
        public static EntityList<PODetail> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            #region Init
            DateTime saveNow = DateTime.Now;

            EntityList<Model.PODetail> mList = new EntityList<Model.PODetail>();
            EntityList<Model.PODetail> mListFiltered = new EntityList<Model.PODetail>();
            DateTime dateStart = dataFilters.StartDate;
            DateTime dateEnd = dataFilters.getEndDate;
            var locationIds = dataFilters.InvGroupIds;
            var myLoIds = new List<string>();
            
            #endregion

            foreach (var id in locationIds)
            {
                myLoIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));
            }

            mList.ReplaceRange(cPoDetail.getList(pPersMgr, myLoIds, dateStart, dateEnd));
            // we need to filter out the ones where "Qty Due" <= 0.
            var filteredList = new List<Model.PODetail>();

            foreach(Model.PODetail t in mList)
            {
                // A null QtyDue counts as 0 and is dropped, as are zero and negative values, while
                // a QtyDue of 2 is kept.
                if ((t.QtyDue ?? 0m) > 0m)
                    filteredList.Add(t);
            }

            mListFiltered.AddRange(filteredList);
            

            #region Details - Start and End
            cDebug.log_Reports("BackOrder Report Processing", saveNow);
            #endregion

            return mListFiltered;
        }
    }

    #endregion

    #region Reciving By Dept Group
    public class cReceivingByDept
    {
        private static int count = 0;
        private static int countTotal = 0;
        /// <summary>
        /// Computes the same percentage as cReceivingSummaryReport.getProgressUnit. RunReport sets
        /// countTotal to 0 until the lines are loaded, so a reading in that window goes through the
        /// catch and returns 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int rtn = 0;
                try
                {
                    if (countTotal == -1)
                        rtn = 0;
                    else
                    {
                        long rtnLong = 100 * count / countTotal;
                        rtn = cConvert.ToInt((decimal)rtnLong);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return rtn;
            }
        }

        /// <summary>
        /// Loads receiving lines for the filter's locations and merges them into one
        /// cReceivingDetailData per department name when reportType is "Dept", or per header vendor
        /// name when it is "Vend". The comparison is exact, so any other value leaves the
        /// dictionary empty and returns an empty list, although count still advances. Each group's
        /// descriptive fields come from its first line, and only Quantity and ExtCost are summed
        /// through Update.
        /// </summary>
        public static List<cReceivingDetailData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters, string reportType)
        {
            count = 0;
            countTotal = 0;

            var workingList = new Dictionary<string, cReceivingDetailData>();
            DateTime dateStart = dataFilters.StartDate;
            DateTime dateEnd = dataFilters.getEndDate;
            var locationIds = dataFilters.InvGroupIds;

            var myLoIds = new List<string>();

            foreach (var id in locationIds)
            {
                myLoIds.AddRange(cCompanyLocation.getLocationIds(id));
            }

            var receivingDetail = new EntityList<Model.ReceivingDetail>();
            receivingDetail.ReplaceRange(cReceivingDetail.getListWithoutReversed(pPersMgr, myLoIds, dateStart, dateEnd));
            // countTotal is the number of loaded lines and count advances once per line, so
            // progress reaches 100 at the end of the loop.
            countTotal = receivingDetail.Count;

            foreach (Model.ReceivingDetail pData in receivingDetail)
            {
                if (reportType == "Dept")
                {
                    string grouping = pData.Inventory.DepartmentName ?? string.Empty;
                    // A null department or vendor name is grouped under an empty key.
                    if (!workingList.ContainsKey(grouping))
                    {
                        workingList.Add(grouping, new cReceivingDetailData(pData));
                    }
                    else
                    {
                        workingList[grouping].Update(pData);
                    }
                }
                if (reportType == "Vend")
                {
                    string grouping = pData.ReceivingHeader.VendorName ?? string.Empty;
                    if (!workingList.ContainsKey(grouping))
                    {
                        workingList.Add(grouping, new cReceivingDetailData(pData));
                    }
                    else
                    {
                        workingList[grouping].Update(pData);
                    }
                }
                ++count;
            }

            return workingList.Values.ToList();
        }
    }
    #endregion

    #region Transfer By Dept

    /// <summary>
    /// Holds a date range together with transfer header and detail entity lists. It has no behavior
    /// of its own.
    /// </summary>
    public class cTransferReportData
    {

        public DateTime? dateEnd;
        public DateTime? dateStart;
        public EntityList<TransferDetail> detailList;

        public EntityList<TransferHeader> headerList;
    }

    /// <summary>
    /// One transfer line row, built from either a _viewTransfer or a TransferView. Update adds
    /// further lines of the same source into the row.
    /// </summary>
    public class cTransferData
    {
        public cTransferData (_viewTransfer pData)
        {
            StoreNameSource = pData.StoreNameSource;
            StoreNameDestination = pData.StoreNameDestination;

            TransferNum = pData.TransferNum;
            EmployeeName = pData.ShippedEmployee;
            TransferDateTime = pData.TransferDateTime;
            ShipTimeStamp = pData.ShipTimeStamp;
            ReceiveTimeStamp = pData.ReceiveTimeStamp;

            Sku = pData.Sku;
            Description = pData.Description;
            Size = pData.Size;

            Attribute = pData.Attribute;
            Attribute2 = pData.Attribute2;
            // A null quantity or extended cost from the view becomes 0.
            Quantity = pData.Quantity ?? 0;

            // ExtCost here is taken from the view as stored, while the Update for this source adds
            // Cost times Quantity.
            ExtCost = pData.ExtCost ?? 0m;

        }

        public cTransferData(BackOfficeV1_4.Helper_Classes.TransferView pData)
        {
            StoreNameSource = pData.SourceStore;
            StoreNameDestination = pData.DestStore;

            TransferNum = pData.TransferNum;
            EmployeeName = pData.ShippedEmployee;
            TransferDateTime = pData.TransferDateTime;
            ShipTimeStamp = pData.ShipTimeStamp;
            ReceiveTimeStamp = pData.ReceiveTimeStamp;

            Sku = pData.Sku;
            Description = pData.Description;
            Size = pData.Size;

            Attribute = pData.Attribute;
            Attribute2 = pData.Attribute2;
            Quantity = pData.Quantity;
            // ExtCost is computed from the unit cost, so Cost 2.50 and Quantity 4 give 10.00.
            ExtCost = pData.Cost * pData.Quantity;

        }


        /// <summary>
        /// Adds the line's quantity and its cost times quantity, and every other field keeps the
        /// first line's value.
        /// </summary>
        public void Update(BackOfficeV1_4.Helper_Classes.TransferView pData)
        {
            Quantity += pData.Quantity;
            ExtCost += pData.Cost * pData.Quantity;
        }

        /// <summary>
        /// A null quantity or cost counts as 0, so a line missing either one adds nothing to
        /// ExtCost.
        /// </summary>
        public void Update(_viewTransfer pData)
        {
            Quantity += pData.Quantity ?? 0;
            ExtCost += (pData.Cost ?? 0m) * (pData.Quantity ?? 0);
        }


        public string StoreNameSource { get; set; }
        public string StoreNameDestination { get; set; }
        public string TransferNum { get; set; }
        public string EmployeeName { get; set; }
        public DateTime? TransferDateTime { get; set; }
        public DateTime? ShipTimeStamp { get; set; }
        public DateTime? ReceiveTimeStamp { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }

        public long Quantity { get; set; }
        public decimal ExtCost { get; set; }
    }


    #endregion
}

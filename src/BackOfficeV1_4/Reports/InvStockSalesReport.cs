/*
 * Builds a stock-and-sales report by merging four sources into one row per item per store: store
 * inventory quantities, sales receipts, purchase-order lines and receiving lines. RunReport and
 * RunReportAlt both fetch all four sources first. They then walk them in a fixed order, creating a
 * cInvStockSalesData row the first time a key appears and adding each later source's quantities
 * and amounts onto it. RunReport uses entity lists from a persistence manager and matches rows by
 * store name and SKU. RunReportAlt uses view sequences and matches by inventory group and item
 * number. Both publish progress through static counters that getProgressUnit reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using RTModels;
using IdeaBlade.Persistence;
using ExceptionHandlingUtility;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cInvStockSalesReport
    {
        /// <summary>
        /// count and countTotal are static, so both report methods and every caller share them.
        /// Each run resets them, and getProgressUnit reports whatever the latest run last set.
        /// </summary>
        static int count = 0;
        static int countTotal = 0;
        /// <summary>
        /// Set to "Loading" while the four sources are fetched and to "Processing" while their rows
        /// are merged.
        /// </summary>
        public static string progressString;
        /// <summary>
        /// Returns 100 * count / countTotal with integer division, truncated. In the loading phase
        /// countTotal is 4, so after three sources it reads 75. In the processing phase, with 200
        /// rows and 50 done, it reads 25.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int pPercent = 0;

                try
                {
                    if (countTotal == -1)
                        pPercent = 0;
                    else
                    {
                        // If countTotal is 0, as when every source comes back empty, the division
                        // throws DivideByZeroException. The catch logs it at low severity and the
                        // property returns 0.
                        Int64 temp = (100 * count) / countTotal;
                        pPercent = cConvert.ToInt((Decimal)temp);
                    }
                }
                catch (Exception ex)
                { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }

                return pPercent;
            }
        }

        public static List<cInvStockSalesData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            // Loading phase: four steps, one per source, and count goes up by one after each
            // fetch.
            count = 0;
            countTotal = 4;
            progressString = "Loading";
            List<cInvStockSalesData> pData = new List<cInvStockSalesData>();

            DateTime start = DateTime.Now;
            DateTime dt = DateTime.Now;

            //
            // Filters
            //

            DateTime dateStart = dataFilters.StartDate;
            DateTime dateEnd = dataFilters.getEndDate;
            List<long> InvGroupIds = dataFilters.InvGroupIds;

            // Receipts and purchase-order lines are filtered by the location ids gathered from
            // every selected inventory group. Inventory quantities and receiving lines are
            // filtered by the group ids directly.
            List<string> locId = new List<string>();
            foreach (long id in InvGroupIds)
            {
                locId.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));
            }

            // The prodCheck lambda captures these two locals. Each loop assigns them before
            // calling Find, so the predicate compares stored rows against the current source row.
            string storeName = "";
            string itemSku = "";


            //
            // Get Data
            //

            dt = DateTime.Now;

            EntityList<Model.InvStoreQuantity> InvStoreQuantities = new EntityList<Model.InvStoreQuantity>();
            InvStoreQuantities.ReplaceRange(cInvStoreQuantity.getActive_ItemsOnly(pPersMgr, InvGroupIds));
            // Each fetch advances loading progress by one quarter.
            count += 1;

            EntityList<Model._viewReceiptsView> receipts = new EntityList<_viewReceiptsView>();
            receipts.ReplaceRange(cReceiptView.getListAlt(pPersMgr, locId, dataFilters.StartDate, dataFilters.getEndDate));
            count += 1;

            EntityList<Model.PODetail> POdetails = new EntityList<PODetail>();
            POdetails.ReplaceRange(cPoDetail.getList(pPersMgr, locId, dataFilters.StartDate, dataFilters.getEndDate));
            count += 1;

            EntityList<Model.ReceivingDetail> receivingDetails = new EntityList<ReceivingDetail>();
            receivingDetails.ReplaceRange(cReceivingDetail.getList(pPersMgr, InvGroupIds, dataFilters.StartDate, dataFilters.getEndDate, null));
            count += 1;


            // Processing phase: progress restarts at zero with one unit per source row, so it
            // tracks rows merged across all four loops.
            count = 0;
            countTotal = InvStoreQuantities.Count + receipts.Count + POdetails.Count + receivingDetails.Count;
            progressString = "Processing";
            cDebug.log_Reports("Load Data", dt);

            Predicate<cInvStockSalesData> prodCheck;

            //
            // Process Inventory Quantities
            //

            dt = DateTime.Now;

            // Rows match on the pair (StoreName, ItemSku). Find scans pData from the start for
            // every source row, so a store/SKU pair seen in any earlier loop is reused rather than
            // duplicated.
            prodCheck = (cInvStockSalesData pItem) =>
            {
                return pItem.StoreName == storeName && pItem.ItemSku == itemSku;
            };

            // Inventory quantities run first and only create rows, so every stocked item appears
            // even with no activity. Their rows carry QtyOnHand, and they add nothing else. A
            // second quantity row for the same pair is ignored.
            foreach (Model.InvStoreQuantity item in InvStoreQuantities)
            {
                count += 1;
                storeName = item.StoreName;
                itemSku = item.Barcode;

                cInvStockSalesData cItem = pData.Find(prodCheck);
                if (cItem == null)
                {
                    cItem = new cInvStockSalesData(item);
                    pData.Add(cItem);
                }
            }

            cDebug.log_Reports("Process Quantities", dt);


            //
            // Process Receipts
            //

            dt = DateTime.Now;

            // A receipt for a pair not seen yet creates a row with QtyOnHand 0. Quantity and
            // ExtPrice are then summed: two receipts of 2 and 3 units at extended prices 4.00 and
            // 6.00 give QtySold 5 and SalesAmt 10.00.
            foreach (Model._viewReceiptsView i in receipts)
            {
                count += 1;
                storeName = i.StoreName;
                itemSku = i.Barcode;

                cInvStockSalesData cItem = pData.Find(prodCheck);
                if (cItem == null)
                {
                    cItem = new cInvStockSalesData(i);
                    pData.Add(cItem);
                }

                cItem.QtySold += cConvert.ToInt64(i.Quantity);
                cItem.SalesAmt += cConvert.ToDecimal(i.ExtPrice);
            }

            cDebug.log_Reports("Process Receipts", dt);


            //
            // Process Purchasing
            //

            dt = DateTime.Now;

            foreach (Model.PODetail P in POdetails)
            {
                count += 1;
                // Purchase and receiving lines take the store name from their header and use
                // ItemNumber as the SKU. They join an existing row only where that value equals
                // the Barcode used by the earlier loops.
                storeName = P.POHeader.StoreName;
                itemSku = P.ItemNumber;

                cInvStockSalesData cItem = pData.Find(prodCheck);
                if (cItem == null)
                {
                    cItem = new cInvStockSalesData(P);
                    pData.Add(cItem);
                }

                // QtyDue accumulates into QtyBackOrdered and Quantity into QtyOrdered. An item on
                // two order lines of 10 and 5 units, with 4 and 0 still due, shows QtyOrdered 15
                // and QtyBackOrdered 4.
                cItem.QtyBackOrdered += cConvert.ToInt64(P.QtyDue);
                cItem.QtyOrdered += cConvert.ToInt64(P.Quantity);
            }

            cDebug.log_Reports("Process Purchasing", dt);


            //
            // Process Receiving
            //

            dt = DateTime.Now;

            foreach (Model.ReceivingDetail R in receivingDetails)
            {
                count += 1;
                storeName = R.ReceivingHeader.StoreName;
                itemSku = R.ItemNumber;

                cInvStockSalesData cItem = pData.Find(prodCheck);
                if (cItem == null)
                {
                    cItem = new cInvStockSalesData(R);
                    pData.Add(cItem);
                }

                // Received quantities are summed per row. Rows created here start with every other
                // counter at zero.
                cItem.QtyReceived += cConvert.ToInt64(R.Quantity);
            }

            cDebug.log_Reports("Process Receiving", dt);


            dt = DateTime.Now;

            // Logs the elapsed time of the whole run, measured from start; each phase above logged
            // its own duration from dt.
            cDebug.log_Reports("Inv Stock by Sales Report", start);

            // Rows come back in first-seen order: stocked items, then items only sold, then only
            // ordered, then only received.
            return pData;
        }

        /// <summary>
        /// Performs the same merge as RunReport, but over view sequences fetched by inventory group
        /// ids without a persistence manager. Rows are keyed by (InvGroupId, ItemNum) in a
        /// dictionary, so each lookup is a hash probe instead of a list scan.
        /// </summary>
        public static List<cInvStockSalesData> RunReportAlt(cDateRange dataFilters)
        {
            count = 0;
            countTotal = 4;
            progressString = "Loading";
            // Tuple<long, long> compares by value, so two source rows with the same group id and
            // item number reach the same entry.
            Dictionary<Tuple<long, long>, cInvStockSalesData> pData = new Dictionary<Tuple<long, long>, cInvStockSalesData>();

            DateTime start = DateTime.Now;
            DateTime dt = DateTime.Now;

            //
            // Filters
            //

            DateTime dateStart = dataFilters.StartDate;
            DateTime dateEnd = dataFilters.getEndDate;
            List<long> InvGroupIds = dataFilters.InvGroupIds;


            //
            // Get Data
            //

            dt = DateTime.Now;

            IEnumerable<cInvStockSalesData> list = new List<cInvStockSalesData>();

            //
            // Inventory Qantity
            //
            IEnumerable<InvView> xInvStoreQuantities;
            xInvStoreQuantities = cInvStoreQuantity.getActive_ItemsOnly(InvGroupIds);
            count += 1;

            //
            // Receipts
            //
            IEnumerable<ReceiptsView> xReceipts = null;
            xReceipts = cReceiptsViewWithoutIdeablade.getListAll(InvGroupIds, dataFilters.StartDate, dataFilters.getEndDate);
            count += 1;

            //
            // Purchasing
            //
            IEnumerable<PurchasingInvSumm> xPOdetails = null;
            xPOdetails = cPoDetail.getList(InvGroupIds, dataFilters.StartDate, dataFilters.getEndDate);
            count += 1;

            //
            // Receiving
            //
            IEnumerable<ReceivingViewInvSumm> xReceivingDetails = null;
            xReceivingDetails = cReceivingDetail.getList(InvGroupIds, dataFilters.StartDate, dataFilters.getEndDate);
            count += 1;


            count = 0;
            // The processing phase is sized by calling Count() on each sequence before any row is
            // merged.
            countTotal = xInvStoreQuantities.Count() + xReceipts.Count() + xPOdetails.Count() + xReceivingDetails.Count();
            progressString = "Processing";
            cDebug.log_Reports("Load Data", dt);


            //
            // Process Inventory Qantities
            //

            dt = DateTime.Now;

            foreach (InvView item in xInvStoreQuantities)
            {
                count += 1;
                Int64 invGroupId = item.InvGroupId;
                Int64 itemNum = item.ItemNum;
                // The first source that names a key builds the row from its own constructor. Later
                // sources only add to that row.
                Tuple<Int64, Int64> key = new Tuple<Int64, Int64>(invGroupId, itemNum);
                if (!pData.ContainsKey(key))
                {
                    pData.Add(key, new cInvStockSalesData(item));
                }
            }

            cDebug.log_Reports("Process Quantities", dt);


            //
            // Process Receipts
            //

            dt = DateTime.Now;

            foreach (ReceiptsView i in xReceipts)
            {
                count += 1;
                Int64 invGroupId = i.InvGroupId;
                Int64 itemNum = i.ItemNum;
                Tuple<Int64, Int64> key = new Tuple<Int64, Int64>(invGroupId, itemNum);
                if (!pData.ContainsKey(key))
                {
                    pData.Add(key, new cInvStockSalesData(i));
                }
                // After the add, pData[key] reaches the same object whether it was just created or
                // came from an earlier loop, so the sums always land on one row.
                pData[key].QtySold += cConvert.ToInt64(i.Quantity);
                pData[key].SalesAmt += cConvert.ToDecimal(i.ExtPrice);
            }

            cDebug.log_Reports("Process Receipts", dt);


            //
            // Process Purchasing
            //

            dt = DateTime.Now;

            foreach (PurchasingInvSumm P in xPOdetails)
            {
                count += 1;
                Int64 invGroupId = P.InvGroupId;
                Int64 itemNum = P.ItemNum;
                Tuple<Int64, Int64> key = new Tuple<Int64, Int64>(invGroupId, itemNum);
                if (!pData.ContainsKey(key))
                {
                    pData.Add(key, new cInvStockSalesData(P));
                }

                // Same accumulation as RunReport: QtyDue into QtyBackOrdered, Quantity into
                // QtyOrdered.
                pData[key].QtyBackOrdered += cConvert.ToInt64(P.QtyDue);
                pData[key].QtyOrdered += cConvert.ToInt64(P.Quantity);
            }

            cDebug.log_Reports("Process Purchasing", dt);


            //
            // Process Receiving
            //

            dt = DateTime.Now;

            foreach (ReceivingViewInvSumm R in xReceivingDetails)
            {
                count += 1;
                Int64 invGroupId = R.InvGroupId;
                Int64 itemNum = R.ItemNum;
                Tuple<Int64, Int64> key = new Tuple<Int64, Int64>(invGroupId, itemNum);
                if (!pData.ContainsKey(key))
                {
                    pData.Add(key, new cInvStockSalesData(R));
                }

                pData[key].QtyReceived += cConvert.ToInt64(R.Quantity);
            }

            cDebug.log_Reports("Process Receiving", dt);


            dt = DateTime.Now;

            cDebug.log_Reports("Inv Stock by Sales Report", start);

            // The dictionary type does not guarantee the order of Values. Callers should not rely
            // on row order here as they can with RunReport.
            return pData.Values.ToList();
        }
    }

    /// <summary>
    /// One report row: descriptive fields copied from whichever source first introduced the item,
    /// plus the totals the report loops accumulate.
    /// </summary>
    public class cInvStockSalesData
    {
        public cInvStockSalesData() { }
        /// <summary>
        /// Only the two inventory-quantity constructors set QtyOnHand, from LocationOHQty; every
        /// other constructor starts it at 0. No constructor assigns QtyOrdered, so it keeps its
        /// default of 0.
        /// </summary>
        public cInvStockSalesData(Model.InvStoreQuantity pItem)
        {
            Attribute = pItem.Attribute; //inv
            Cost = cConvert.ToDecimal(pItem.Inventory.Cost); //inv
            Description = pItem.Description; //inv
            Description2 = pItem.Description2; //inv desc2
            Description3 = pItem.Description3; //inv desc3
            Description4 = pItem.Description4; //inv desc4
            ItemNum = pItem.ItemNum; //inv
            ItemSku = pItem.Barcode; //inv
            Price = cConvert.ToDecimal(pItem.Inventory.Price); //inv
            QtyBackOrdered = 0;
            QtyOnHand = cConvert.ToInt64(pItem.LocationOHQty); //invstorequantity
            QtyReceived = 0;
            QtySold = 0;
            SalesAmt = 0;
            Size = pItem.Inventory.Size; //inv size
            StoreName = pItem.StoreName; //inv grp
        }
        /// <summary>
        /// View-based counterpart used by RunReportAlt: the SKU comes from Sku and the store name
        /// from DisplayName.
        /// </summary>
        public cInvStockSalesData(InvView pItem)
        {
            Attribute = pItem.Attribute; //inv
            Cost = cConvert.ToDecimal(pItem.Cost); //inv
            Description = pItem.Description; //inv
            Description2 = pItem.Description2; //inv desc2
            Description3 = pItem.Description3; //inv desc3
            Description4 = pItem.Description4; //inv desc4
            ItemNum = pItem.ItemNum; //inv
            ItemSku = pItem.Sku; //inv
            Price = cConvert.ToDecimal(pItem.Price); //inv
            QtyBackOrdered = 0;
            QtyOnHand = cConvert.ToInt64(pItem.LocationOHQty); //invstorequantity
            QtyReceived = 0;
            QtySold = 0;
            SalesAmt = 0;
            Size = pItem.Size; //inv size
            StoreName = pItem.DisplayName; //inv grp
        }
        /// <summary>
        /// Purchase-order line: Attribute, Description3, Description4, Price and Size are read
        /// through its Inventory navigation, and the store name through POHeader.
        /// </summary>
        public cInvStockSalesData(Model.PODetail pItem)
        {
            Attribute = pItem.Inventory.Attribute; //inv
            Cost = cConvert.ToDecimal(pItem.Cost); //inv
            Description = pItem.Description; //inv
            Description2 = pItem.Description2; //inv desc2
            Description3 = pItem.Inventory.Description3; //inv desc3
            Description4 = pItem.Inventory.Description4; //inv desc4
            ItemNum = pItem.ItemNum; //inv
            ItemSku = pItem.ItemNumber; //inv
            Price = cConvert.ToDecimal(pItem.Inventory.Price); //inv
            QtyBackOrdered = 0; 
            QtyOnHand = 0; 
            QtyReceived = 0; 
            QtySold = 0; 
            SalesAmt = 0;
            Size = pItem.Inventory.Size; //inv size
            StoreName = pItem.POHeader.StoreName; //inv
        }
        public cInvStockSalesData(PurchasingInvSumm pItem)
        {
            Attribute = pItem.Attribute; //inv
            Cost = cConvert.ToDecimal(pItem.Cost); //inv
            Description = pItem.Description; //inv
            Description2 = pItem.Description2; //inv desc2
            Description3 = pItem.Description3; //inv desc3
            Description4 = pItem.Description4; //inv desc4
            ItemNum = pItem.ItemNum; //inv
            ItemSku = pItem.Sku; //inv
            Price = cConvert.ToDecimal(pItem.Price); //inv
            QtyBackOrdered = 0;
            QtyOnHand = 0;
            QtyReceived = 0;
            QtySold = 0;
            SalesAmt = 0;
            Size = pItem.Size; //inv size
            StoreName = pItem.DisplayName; //inv
        }
        /// <summary>
        /// Receipt rows take Description from RecDesc.
        /// </summary>
        public cInvStockSalesData(Model._viewReceiptsView pItem)
        {
            Attribute = pItem.Attribute; //_viewReceiptsView
            Cost = cConvert.ToDecimal(pItem.Cost); //_viewReceiptsView
            Description = pItem.RecDesc; //_viewReceiptsView
            Description2 = pItem.Description2; //_viewReceiptsView
            Description3 = pItem.Description3; //_viewReceiptsView
            Description4 = pItem.Description4; //_viewReceiptsView
            ItemNum = pItem.ItemNum; //_viewReceiptsView
            ItemSku = pItem.Barcode; //_viewReceiptsView
            Price = cConvert.ToDecimal(pItem.Price); //_viewReceiptsView
            QtyBackOrdered = 0; //_viewReceiptsView
            QtyOnHand = 0; //_viewReceiptsView
            QtyReceived = 0; //_viewReceiptsView
            QtySold = 0; //_viewReceiptsView
            SalesAmt = 0; //_viewReceiptsView
            Size = pItem.Size; //_viewReceiptsView
            StoreName = pItem.StoreName; //_viewReceiptsView
        }
        /// <summary>
        /// View-based receipt row used by RunReportAlt, with the same field mapping as the entity
        /// receipt constructor.
        /// </summary>
        public cInvStockSalesData(ReceiptsView pItem)
        {
            Attribute = pItem.Attribute; //ReceiptsView
            Cost = cConvert.ToDecimal(pItem.Cost); //ReceiptsView
            Description = pItem.RecDesc; //ReceiptsView
            Description2 = pItem.Description2; //ReceiptsView
            Description3 = pItem.Description3; //ReceiptsView
            Description4 = pItem.Description4; //ReceiptsView
            ItemNum = pItem.ItemNum; // ReceiptsView
            ItemSku = pItem.Barcode; // ReceiptsView
            Price = cConvert.ToDecimal(pItem.Price); // ReceiptsView
            QtyBackOrdered = 0; // ReceiptsView
            QtyOnHand = 0; // ReceiptsView
            QtyReceived = 0; // ReceiptsView
            QtySold = 0; // ReceiptsView
            SalesAmt = 0; // ReceiptsView
            Size = pItem.Size; // ReceiptsView
            StoreName = pItem.StoreName; // ReceiptsView
        }
        /// <summary>
        /// Receiving line: mapped like the purchase-order constructor, but the store name comes
        /// from ReceivingHeader.
        /// </summary>
        public cInvStockSalesData(Model.ReceivingDetail pItem)
        {
            Attribute = pItem.Inventory.Attribute; //inv
            Cost = cConvert.ToDecimal(pItem.Cost); //inv
            Description = pItem.Description; //inv
            Description2 = pItem.Description2; //inv desc2
            Description3 = pItem.Inventory.Description3; //inv desc3
            Description4 = pItem.Inventory.Description4; //inv desc4
            ItemNum = pItem.ItemNum; //inv
            ItemSku = pItem.ItemNumber; //inv
            Price = cConvert.ToDecimal(pItem.Inventory.Price); //inv
            QtyBackOrdered = 0;
            QtyOnHand = 0;
            QtyReceived = 0;
            QtySold = 0;
            SalesAmt = 0;
            Size = pItem.Inventory.Size; //inv size
            StoreName = pItem.ReceivingHeader.StoreName; //inv
        }
        /// <summary>
        /// View-based receiving row used by RunReportAlt, taking the SKU from Sku.
        /// </summary>
        public cInvStockSalesData(ReceivingViewInvSumm pItem)
        {
            Attribute = pItem.Attribute; //inv
            Cost = cConvert.ToDecimal(pItem.Cost); //inv
            Description = pItem.Description; //inv
            Description2 = pItem.Description2; //inv desc2
            Description3 = pItem.Description3; //inv desc3
            Description4 = pItem.Description4; //inv desc4
            ItemNum = pItem.ItemNum; //inv
            ItemSku = pItem.Sku; //inv
            Price = cConvert.ToDecimal(pItem.Price); //inv
            QtyBackOrdered = 0;
            QtyOnHand = 0;
            QtyReceived = 0;
            QtySold = 0;
            SalesAmt = 0;
            Size = pItem.Size; //inv size
            StoreName = pItem.StoreName; //inv
        }

        public String Attribute { get; set; }
        public Decimal Cost { get; set; }
        public String Description { get; set; }
        public String Description2 { get; set; }
        public String Description3 { get; set; }
        public String Description4 { get; set; }
        public Int64? ItemNum { get; set; }
        public String ItemSku { get; set; }
        public Decimal Price { get; set; }
        /// <summary>
        /// QtyBackOrdered, QtyOrdered, QtyReceived, QtySold and SalesAmt are running totals the
        /// report loops add to. QtyOnHand is set once, at construction.
        /// </summary>
        public Int64 QtyBackOrdered { get; set; }
        public Int64 QtyOnHand { get; set; }
        public Int64 QtyOrdered { get; set; }
        public Int64 QtyReceived { get; set; }
        public Int64 QtySold { get; set; }
        public Decimal SalesAmt { get; set; }
        public String Size { get; set; }
        public String StoreName { get; set; }
    }
}

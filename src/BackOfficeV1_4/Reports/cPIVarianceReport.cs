/*
 * Builds inventory quantity audit rows for the variance report, filtered by store groups, a date
 * range, and department, category or vendor codes. Each Run method picks a loader by the filter
 * type, maps each audit record into a cPIVarianceData row and drops duplicates by its own key. The
 * keys are the audit Id, the store group and item pair, or the store name and InvQtyId. All three
 * methods share the static count, countTotal and processString that getProgressUnit reads, so
 * progress reflects the most recent run.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cPIVarianceData
    {
        /// <summary>
        /// Copies the audit record and follows its InvStoreQuantity, Inventory, Vendor and Employee
        /// links for store, cost, price and descriptive fields. Missing quantities become 0, and
        /// missing IsReviewed and Reverse flags become false. Date and Time both receive the same
        /// TimeStamp.
        /// </summary>
        public cPIVarianceData(InvQtyAudit mItem)
        {
            StoreName = mItem.InvStoreQuantity.InvGroup.DisplayName;
            Source = mItem.Source;
            ItemNum = mItem.ItemNumber;
            invQtyId = mItem.InvQtyId;
            Description = mItem.ItemDescription;
            QtyOld = mItem.QtyOld ?? 0;
            QtyDelta = mItem.QtyDelta ?? 0;
            QtyNew = mItem.QtyNew ?? 0;
            Date = mItem.TimeStamp;
            Time = mItem.TimeStamp;
            UserName = mItem.Employee.UserName;
            Attribute = mItem.InvStoreQuantity.Inventory.Attribute;
            Category = mItem.InvStoreQuantity.Category;
            CreationPointId = mItem.CreationPointId;
            Department = mItem.InvStoreQuantity.Department;
            Description2 = mItem.InvStoreQuantity.Description2;
            Description3 = mItem.InvStoreQuantity.Description3;
            Description4 = mItem.InvStoreQuantity.Description4;
            DocNumFull = mItem.DocumentNumFull;
            isReviewed = mItem.IsReviewed ?? false;
            ItemCost = mItem.InvStoreQuantity.Inventory.Cost ?? 0;
            ItemPrice = mItem.InvStoreQuantity.Inventory.Price ?? 0;
            ProgramName = mItem.ProgramName;
            Reverse = mItem.Reverse ?? false;
            Size = mItem.InvStoreQuantity.Inventory.Size;
            UniqueKey = mItem.UniqueKey;
            VendorAbvName = mItem.InvStoreQuantity.Inventory.Vendor.VendorAbvName;
            WkstName = mItem.WkstName;
        }

        /// <summary>
        /// Fills only the store, source, item, description, quantity, timestamp and user fields.
        /// Everything else stays at its default, so ItemCost and ItemPrice are 0 and all six
        /// extended values read 0.
        /// </summary>
        public cPIVarianceData(InvQtyAuditWithoutIdeaBlade mItem)
        {
            StoreName = mItem.DisplayName;
            Source = mItem.Source;
            ItemNum = mItem.Sku;
            Description = mItem.Description;
            QtyOld = mItem.QtyOld;
            QtyDelta = mItem.QtyDelta;
            QtyNew = mItem.QtyNew;
            Date = mItem.TimeStamp;
            Time = mItem.TimeStamp;
            UserName = mItem.UserName;
        }

        public string StoreName { get; set; }
        public string Source { get; set; }
        public string ItemNum { get; set; }
        public long? invQtyId { get; set; }
        public string Description { get; set; }
        public long QtyOld { get; set; }
        public long QtyDelta { get; set; }
        public long QtyNew { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? Time { get; set; }
        public string UserName { get; set; }
        public String Attribute { get; set; }
        public String Category { get; set; }
        public String CreationPointId { get; set; }
        public String Department { get; set; }
        public String Description2 { get; set; }
        public String Description3 { get; set; }
        public String Description4 { get; set; }
        public String DocNumFull { get; set; }
        public bool isReviewed { get; set; }
        public decimal ItemCost { get; set; }
        /// <summary>
        /// Extended values are recomputed on each read as unit cost or price times a quantity, so
        /// ItemCost 2.50 with QtyDelta -4 gives -10.00.
        /// </summary>
        public decimal ItemExtCostDelta { get { return ItemCost * QtyDelta; } }
        public decimal ItemExtCostNew { get { return ItemCost * QtyNew; } }
        public decimal ItemExtCostOld { get { return ItemCost * QtyOld; } }
        public decimal ItemExtPriceDelta { get { return ItemPrice * QtyDelta; } }
        public decimal ItemExtPriceNew { get { return ItemPrice * QtyNew; } }
        public decimal ItemExtPriceOld { get { return ItemPrice * QtyOld; } }
        public decimal ItemPrice { get; set; }
        public String ProgramName { get; set; }
        public bool Reverse { get; set; }
        public String Size { get; set; }
        public String UniqueKey { get; set; }
        public string VendorAbvName { get; set; }
        public String WkstName { get; set; }
    }

    public class cPIVarianceReport
    {
        /// <summary>
        /// These fields are static, so a second run started while one is in progress resets the
        /// values the first run is reporting.
        /// </summary>
        private static int count = 0;
        private static int countTotal = 0;
        public static string processString;

        /// <summary>
        /// Returns count as a whole percent of countTotal, so 7 of 20 gives 700 / 20 = 35. It
        /// returns 0 while countTotal is 0 or below, and also, after logging, when the calculation
        /// throws.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int intProgress = 0;
                try
                {
                    if (countTotal <= 0)
                        intProgress = 0;
                    else
                    {
                        long lngProgress = (100 * count) / (countTotal);
                        intProgress = cConvert.ToInt(lngProgress);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return intProgress;
            }
        }
    
        public static List<cPIVarianceData> RunReportAlt2(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            count = 0;
            countTotal = 2;
            processString = "Loading";

            Dictionary<long, cPIVarianceData> map = new Dictionary<long, cPIVarianceData>();
            DateTime dat = DateTime.Now;
            DateTime dat2 = DateTime.Now;
            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;

            var invGroupIds = dataFilters.InvGroupIds;
            var DeptCodes = dataFilters.DeptCodes;
            var CatgCodes = dataFilters.CatgCodes;
            var VendCodes = dataFilters.VendCodes;
            var FilterType = dataFilters.FilterByType;

            var List = new EntityList<InvQtyAudit>();
            count++;//End Stage: Loading Data

            count = 0;
            countTotal = List.Count;
            processString = "Processing";
            cDebug.log_Reports("Processing Data", dat2);

            // Only Department, Category and Vendor load data. Any other filter type leaves the
            // list empty, and the method returns no rows.
            switch (FilterType)
            {
                case cFilterByType.Department:
                    List.ReplaceRange(cInvQtyAudit.getListByDept(pPersMgr, invGroupIds, DeptCodes, StartDate, EndDate));
                    break;
                case cFilterByType.Category:
                    List.ReplaceRange(cInvQtyAudit.getListByCatg(pPersMgr, invGroupIds, CatgCodes, StartDate, EndDate));
                    break;
                case cFilterByType.Vendor:
                    List.ReplaceRange(cInvQtyAudit.getListByVend(pPersMgr, invGroupIds, VendCodes, StartDate, EndDate));
                    break;
            }
            Dictionary<string, string> dict = cCompanyLocation.getStoreNameList();

            count = 0;
            countTotal = List.Count;

            // Each audit row is counted for progress, and only the first row for a given Id is
            // kept, so the result has one entry per audit record.
            foreach (InvQtyAudit l in List)
            {
                count++;
                long sID = l.Id;

                if (!map.ContainsKey(sID))
                {
                    map.Add(sID, new cPIVarianceData(l));
                }
            }

            cDebug.log_Reports("Loading Data", dat2);

            return map.Values.ToList();
        }

        public static List<cPIVarianceData> RunReportAlt(cFilters dataFilters)
        {
            count = 0;
            countTotal = 2;
            processString = "Loading";

            // Keyed by store group and item number, so only one audit row per item per store group
            // survives.
            Dictionary<Tuple<long, long>, cPIVarianceData> result = new Dictionary<Tuple<long, long>, cPIVarianceData>();
            DateTime dat = DateTime.Now;
            DateTime dat2 = DateTime.Now;
            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;

            var invGroupIds = dataFilters.InvGroupIds;
            var DeptCodes = dataFilters.DeptCodes;
            var CatgCodes = dataFilters.CatgCodes;
            var VendCodes = dataFilters.VendCodes;
            var FilterType = dataFilters.FilterByType;

            count++;//End Stage: Loading Data
            count = 0;
            processString = "Processing";
            cDebug.log_Reports("Processing Data", dat2);

            // Stays empty for an unmatched filter type, so the report returns no rows.
            IEnumerable<InvQtyAuditWithoutIdeaBlade> List = Enumerable.Empty<InvQtyAuditWithoutIdeaBlade>();
            switch (FilterType)
            {
                case cFilterByType.Department:
                    List = cInvQtyAudit.getListByDept(invGroupIds, DeptCodes, StartDate, EndDate);
                    break;
                case cFilterByType.Category:
                    List = cInvQtyAudit.getListByCatg(invGroupIds, CatgCodes, StartDate, EndDate);
                    break;
                case cFilterByType.Vendor:
                    List = cInvQtyAudit.getListByVend(invGroupIds, VendCodes, StartDate, EndDate);
                    break;
            }

            // countTotal is set from the loaded sequence before the loop so that getProgressUnit
            // can report per-row progress.
            countTotal = List.Count();

            foreach (InvQtyAuditWithoutIdeaBlade l in List)
            {
                count++;
                // InvGroupId and ItemNum together form the key, while the row itself shows Sku as
                // its ItemNum.
                long sID = l.InvGroupId;
                long itemNum = l.ItemNum;
                Tuple<long, long> key = new Tuple<long, long>(sID, itemNum);

                // The first row for a key wins, so two audits for item 1001 in group 5 produce one
                // row holding the first row's quantities, not a sum.
                if (!result.ContainsKey(key))
                {
                    result.Add(key, new cPIVarianceData(l));
                }
            }

            cDebug.log_Reports("Loading Data", dat2);

            return result.Values.ToList();
        }

        /// <summary>
        /// Removes duplicates by searching the result list for each audit row rather than by using
        /// a dictionary.
        /// </summary>
        public static List<cPIVarianceData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            count = 0;
            countTotal = 2;
            processString = "Loading";

            var result = new List<cPIVarianceData>();

            DateTime dat = DateTime.Now;
            DateTime dat2 = DateTime.Now;
            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;

            var invGroupIds = dataFilters.InvGroupIds;
            var DeptCodes = dataFilters.DeptCodes;
            var CatgCodes = dataFilters.CatgCodes;
            var VendCodes = dataFilters.VendCodes;
            var FilterType = dataFilters.FilterByType;

            var List = new EntityList<InvQtyAudit>();
            count++;//End Stage: Loading Data

            count = 0;
            countTotal = List.Count;
            processString = "Processing";
            cDebug.log_Reports("Processing Data", dat2);

            switch (FilterType)
            {
                case cFilterByType.Department:
                    List.ReplaceRange(cInvQtyAudit.getListByDept(pPersMgr, invGroupIds, DeptCodes, StartDate, EndDate));
                    break;
                case cFilterByType.Category:
                    List.ReplaceRange(cInvQtyAudit.getListByCatg(pPersMgr, invGroupIds, CatgCodes, StartDate, EndDate));
                    break;
                case cFilterByType.Vendor:
                    List.ReplaceRange(cInvQtyAudit.getListByVend(pPersMgr, invGroupIds, VendCodes, StartDate, EndDate));
                    break;
            }
            Dictionary<string, string> dict = cCompanyLocation.getStoreNameList();

            count = 0;
            countTotal = List.Count;

            foreach (InvQtyAudit vItem in List)
            {
                count++;
                var locationId = vItem.LocationId;
                // The store name comes from the location lookup and stays empty when LocationId is
                // not in the dictionary.
                string storeName = "";
                if (dict.ContainsKey(locationId))
                    storeName = dict[locationId];

                // A row matches only when its StoreName equals the looked-up name and its InvQtyId
                // is the same. The constructor sets StoreName from the store quantity's group
                // DisplayName, so with an unknown location the empty name matches no row unless a
                // DisplayName is also empty.
                var res = result.Find(x => storeName == x.StoreName && vItem.InvQtyId == x.invQtyId);

                // Only the first audit row for each name and InvQtyId pair is added, and later
                // matches are ignored.
                if (res == null)
                {
                    res = new cPIVarianceData(vItem);
                    result.Add(res);
                }
            }

            cDebug.log_Reports("Loading Data", dat2);

            return result;
        }
    }
}

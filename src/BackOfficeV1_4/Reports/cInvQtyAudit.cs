/*
 * Builds the rows of an inventory quantity audit report, one cInvQtyAuditData per audit record,
 * with cost, price and descriptive fields joined in from separate lookups.
 * cInvQtyAuditReport.BuildList counts the expected rows, loads audit view rows page by page, then
 * fills cost, price, description and workstation name for each row from dictionaries. The static
 * counters count and countTotal, together with getProgressType, are updated in phases by
 * BuildList, BuildListAlt, getList and getList2, so getProgressUnit reports the progress of
 * whichever of these calls wrote them last. The extended cost and price properties are computed on
 * each read from the stored quantities.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports {
    /// <summary>
    /// One report row; quantities and identifiers come from a constructor, while cost, price and
    /// extra descriptions are set afterwards by the caller, so the extended values stay 0 until
    /// ItemCost or ItemPrice is assigned.
    /// </summary>
    public class cInvQtyAuditData {
        /// <summary>
        /// Reads department, category and vendor through InvStoreQuantity.Inventory and the user
        /// name through Employee, so the audit entity must have both related objects loaded or
        /// reachable.
        /// </summary>
        public cInvQtyAuditData(Model.InvQtyAudit pAudit) {
            this.CategoryCode = pAudit.InvStoreQuantity.Inventory.CategoryCode;
            this.CreationPointId = pAudit.CreationPointId;
            this.DepartmentCode = pAudit.InvStoreQuantity.Inventory.DepartmentCode;
            this.DocumentNumFull = pAudit.DocumentNumFull;
            this.LocationId = pAudit.LocationId;
            this.ItemDescription = pAudit.ItemDescription;
            this.ItemNumber = pAudit.ItemNumber;
            this.ProgramName = pAudit.ProgramName;
            this.QtyDelta = pAudit.QtyDelta;
            this.QtyOld = pAudit.QtyOld;
            this.Reverse = pAudit.Reverse;
            this.Source = pAudit.Source;
            this.StoreName = pAudit.StoreName;
            this.TimeStamp = pAudit.TimeStamp;
            this.VendorCode = pAudit.InvStoreQuantity.Inventory.VendorCode;
            this.UniqueKey = pAudit.UniqueKey;
            this.UserName = pAudit.Employee.UserName;
            this.WkstName = pAudit.WkstName;
        }
        public cInvQtyAuditData(Model.InvQtyAuditView pAudit) {
            this.CategoryCode = pAudit.CategoryCode;
            this.DepartmentCode = pAudit.DepartmentCode;
            this.DocumentNumFull = pAudit.DocumentNumFull;
            this.LocationId = pAudit.LocationId;
            // A null review flag in the view is treated as not reviewed.
            this.IsReviewed = pAudit.IsReviewed ?? false;
            this.ItemDescription = pAudit.Description;
            this.ItemNumber = pAudit.Sku;
            this.ProgramName = pAudit.ProgramName;
            this.QtyDelta = pAudit.QtyDelta;
            this.QtyOld = pAudit.QtyOld;
            this.Reverse = pAudit.Reverse;
            this.Source = pAudit.Source;
            this.StoreName = pAudit.DisplayName;
            this.TimeStamp = pAudit.TimeStamp;
            this.UserName = pAudit.UserName;
            this.VendorCode = pAudit.VendorCode;
            // The store number is the workstation name placeholder; cInvQtyAuditReport.BuildList
            // replaces it when the LocationId matches a known workstation.
            this.WkstName = pAudit.StoreNum;
        }
        public cInvQtyAuditData(InvQtyAuditWithoutIdeaBlade pAudit) {
            this.CategoryCode = pAudit.CategoryCode;
            this.DepartmentCode = pAudit.DepartmentCode;
            this.DocumentNumFull = pAudit.DocumentNumFull;
            this.LocationId = pAudit.LocationId;
            this.ItemDescription = pAudit.Description;
            this.ItemNumber = pAudit.Sku;
            this.ProgramName = pAudit.ProgramName;
            this.QtyDelta = pAudit.QtyDelta;
            this.QtyOld = pAudit.QtyOld;
            this.Reverse = pAudit.Reverse;
            this.Source = pAudit.Source;
            this.StoreName = pAudit.DisplayName;
            this.TimeStamp = pAudit.TimeStamp;
            this.VendorCode = pAudit.VendorCode;
            // StoreNum must not be null here, because Trim is called on it directly.
            this.WkstName = pAudit.StoreNum.Trim();
        }
        public string Attribute { get; set; }
        /// <summary>
        /// Maps each audit entity through the entity constructor, keeping the list order; no cost
        /// or price data is attached.
        /// </summary>
        public static List<cInvQtyAuditData> BuildList(EntityList<Model.InvQtyAudit> pList) {
            var list = new List<cInvQtyAuditData>();
            foreach (var aud in pList)
                list.Add(new cInvQtyAuditData(aud));
            return list;
        }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; } = "";
        public string CreationPointId { get; set; } = "";
        public long? DepartmentCode { get; set; }
        public string DepartmentName { get; set; } = "";
        public string DocumentNumFull { get; set; }
        public string LocationId { get; set; }
        public decimal? ItemCost { get; set; }
        public string ItemDescription { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public bool IsReviewed { get; set; }
        /// <summary>
        /// Missing cost or delta count as 0; for example cost 2.50 and delta -4 give -10.00, and a
        /// decimal overflow is caught so the property returns 0.
        /// </summary>
        public decimal ItemExtCostDelta {
            get {
                decimal ret = 0;
                try {
                    var cost = this.ItemCost ?? 0;
                    var delta = this.QtyDelta ?? 0;
                    ret = cost * delta;
                } catch { }
                return ret;
            }
        }
        /// <summary>
        /// Uses QtyNew, so if either stored quantity is null the result is 0 whatever the cost.
        /// </summary>
        public decimal ItemExtCostNew {
            get {
                decimal ret = 0;
                try {
                    var cost = this.ItemCost ?? 0;
                    ret = cost * this.QtyNew;
                } catch { }
                return ret;
            }
        }
        public decimal ItemExtCostOld {
            get {
                decimal ret = 0;
                try {
                    var cost = this.ItemCost ?? 0;
                    var old = this.QtyOld ?? 0;
                    ret = cost * old;
                } catch { }
                return ret;
            }
        }
         public decimal ItemExtPriceDelta {
            get {
                decimal ret = 0;
                try {
                    var price = this.ItemPrice ?? 0;
                    var delta = this.QtyDelta ?? 0;
                    ret = price * delta;
                } catch { }
                return ret;
            }
        }
        public decimal ItemExtPriceNew {
            get {
                decimal ret = 0;
                try {
                    var price = this.ItemPrice ?? 0;
                    ret = price * this.QtyNew;
                } catch { }
                return ret;
            }
        }
        public decimal ItemExtPriceOld {
            get {
                decimal ret = 0;
                try {
                    var price = this.ItemPrice ?? 0;
                    var old = this.QtyOld ?? 0;
                    ret = price * old;
                } catch { }
                return ret;
            }
        }
        public string ItemNumber { get; set; }
        public decimal? ItemPrice { get; set; }
        public string ProgramName { get; set; }
        public long? QtyDelta { get; set; }
        /// <summary>
        /// QtyOld plus QtyDelta, for example 10 and -3 give 7; reading Value on a null quantity
        /// throws and is caught, so a missing quantity yields 0 rather than a partial sum.
        /// </summary>
        public long QtyNew {
            get {
                try {
                    return this.QtyOld.Value + this.QtyDelta.Value;
                } catch {
                    return 0;
                }
            }
        }
        public long? QtyOld { get; set; }
        public bool? Reverse { get; set; }
        public string Size { get; set; }
        public string Source { get; set; }
        public string StoreName { get; set; }
        public DateTime? TimeStamp { get; set; }
        public string UniqueKey { get; set; } = "";
        public string UserName { get; set; } = "";
        public string VendorCode { get; set; }
        public string WkstName { get; set; }
    }
    /// <summary>
    /// Static report builder; its progress counters are shared by every caller in the process.
    /// </summary>
    public static class cInvQtyAuditReport {
        private static int count = 0;
        private static int countTotal = 0;
        public static string getProgressType = "Loading";
        /// <summary>
        /// Percent complete of the current phase in integer arithmetic, for example count 250 of
        /// countTotal 1000 gives 25; a total of 0 or less returns 0 instead of dividing.
        /// </summary>
        public static int getProgressUnit {
            get {
                int ret = 0;
                try {
                    if (countTotal <= 0) ret = 0;
                    else {
                        long unit = (100 * count) / countTotal;
                        ret = cConvert.ToInt(unit);
                    }
                } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
                return ret;
            }
        }
        /// <summary>
        /// Only the record count query uses pPersMgr; the item cost lookup and getList use
        /// cPersMgr.mPersMgr.
        /// </summary>
        public static List<cInvQtyAuditData> BuildList(PersistenceManager pPersMgr, cDateRange  dataFilters) {
            DateTime start = DateTime.Now;
            DateTime logger = DateTime.Now;
            var dataList = new List<cInvQtyAuditData>();
            getProgressType = "Preparing";
            count = 0;
            // A total of 1 with count 0 keeps the progress at 0 until the real total is known.
            countTotal = 1;
            logger = cDebug.log_Reports("InvQtyAudit Preparing", logger);
            try {
                // start processing
                getProgressType = "Loading";
                count = 0;
                // The expected total comes from a per group count, while getList raises count as
                // each page arrives, so the Loading phase shows loaded rows against this estimate.
                countTotal = getRecordCount2(pPersMgr, dataFilters);
                // Pages of 5000 rows are fetched until the last page.
                var entityList = getList(dataFilters.StartDate, dataFilters.getEndDate, dataFilters.InvGroupIds, 5000);
                var PersMgr = Helper_Classes.cPersMgr.mPersMgr;
                // Dictionary keyed by the InvStoreQuantity id, used below to attach cost, price
                // and descriptive fields to each row.
                var itemCostPriceDetails = cInventory.getItemCostPrice(PersMgr);
                // Build a dictionary of Workstation Names
                var wkstNameList = cCompanyLocation.getWkstNameList();
                logger = cDebug.log_Reports("InvQtyAudit Loading", logger);
                getProgressType = "Processing";
                count = 0;
                // The Processing phase measures against the rows actually loaded, not the earlier
                // count.
                countTotal = entityList.Count();
                foreach (var entity in entityList) {
                    count++;
                    var item = new cInvQtyAuditData(entity);
                    // A null InvQtyId is looked up as key 0.
                    long keyInvQtyId = entity.InvQtyId ?? 0;
                    // Rows whose quantity id is not in the lookup keep the view's description and
                    // leave cost and price null, so their extended values read as 0.
                    if (itemCostPriceDetails.ContainsKey(keyInvQtyId)) {
                        item.ItemCost = itemCostPriceDetails[keyInvQtyId].Cost;
                        item.ItemPrice = itemCostPriceDetails[keyInvQtyId].Price;
                        item.ItemDescription = itemCostPriceDetails[keyInvQtyId].Description;
                        item.Description2 = itemCostPriceDetails[keyInvQtyId].Description2;
                        item.Description3 = itemCostPriceDetails[keyInvQtyId].Description3;
                        item.Description4 = itemCostPriceDetails[keyInvQtyId].Description4;
                        item.Size = itemCostPriceDetails[keyInvQtyId].Size;
                        item.Attribute = itemCostPriceDetails[keyInvQtyId].Attribute;
                        item.CategoryName = itemCostPriceDetails[keyInvQtyId].CategoryName;
                        item.DepartmentName = itemCostPriceDetails[keyInvQtyId].DepartmentName;
                    }
                    string wkstId = entity.LocationId;
                    // Without a match the row keeps the store number set by the view constructor.
                    if (wkstId != null && wkstNameList.ContainsKey(wkstId)) {
                        item.WkstName = wkstNameList[wkstId];
                    }
                    dataList.Add(item);
                }
                logger = cDebug.log_Reports("InvQtyAudit Processing", logger);
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                // The exception is logged here and then rethrown to the caller, so no partial list
                // is returned.
                throw;
            }
            cDebug.log_Reports("InvQtyAudit Report", start);
            return dataList;
        }
        /// <summary>
        /// Loads rows through cInvQtyAudit.getListWithoutIdeaBlade and converts them with no cost,
        /// price or workstation lookup; it updates count and countTotal but leaves getProgressType
        /// as it was.
        /// </summary>
        public static List<cInvQtyAuditData> BuildListAlt(cDateRange dataFilters) {
            DateTime logger = DateTime.Now;
            var dataList = new List<cInvQtyAuditData>();
            var entityList = cInvQtyAudit.getListWithoutIdeaBlade(dataFilters.StartDate, dataFilters.getEndDate, dataFilters.InvGroupIds);
            count = 0;
            countTotal = entityList.Count();
            foreach (var entity in entityList) {
                count++;
                dataList.Add(new cInvQtyAuditData(entity));
            }
            cDebug.log_Reports("InvQtyAudit Report", logger);
            return dataList;
        }
        /// <summary>
        /// Fetches audit view rows for the current company, the time range and any of the given
        /// inventory groups with a single paged query, updating the shared count after each page.
        /// </summary>
        public static IEnumerable<Model.InvQtyAuditView> getList(
            DateTime start, 
            DateTime end, 
            List<long> invGroupIds,
            int pageSize = 1000
            ) {
            var list = new EntityList<Model.InvQtyAuditView>();
            var qry = new RdbQuery(typeof(Model.InvQtyAuditView));
            qry.AddClause(Model.InvQtyAuditViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model.InvQtyAuditViewDataRow.TimeStampEntityColumn, EntityQueryOp.Between, start, end);
            qry.AddClause(Model.InvQtyAuditViewDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
            var pagedQry = new PagedRdbQuery(qry) { PageSize = pageSize, PagesShouldOverlap = false };
            // The first page replaces the list contents and later pages are appended until
            // IsLastPage is true.
            list.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Model.InvQtyAuditView>(pagedQry, cCompany.StrategyVar));
            count = list.Count;
            while (!pagedQry.IsLastPage) {
                pagedQry.NextPage();
                list.AddRange(cPersMgr.mPersMgr.GetEntities<Model.InvQtyAuditView>(pagedQry, cCompany.StrategyVar));
                count = list.Count;

            }
            return list;
        }
        /// <summary>
        /// Same filters as getList, but runs one paged query per inventory group and appends each
        /// result, so rows are grouped by the order of invGroupIds and an empty id list returns an
        /// empty list.
        /// </summary>
        public static IEnumerable<Model.InvQtyAuditView> getList2(
            DateTime start, 
            DateTime end, 
            List<long> invGroupIds,
            int pageSize = 1000
            ) {
            var list = new EntityList<Model.InvQtyAuditView>();
            foreach (long invGroupId in invGroupIds) {
                var qry = new RdbQuery(typeof(Model.InvQtyAuditView));
                qry.AddClause(Model.InvQtyAuditViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qry.AddClause(Model.InvQtyAuditViewDataRow.TimeStampEntityColumn, EntityQueryOp.Between, start, end);
                qry.AddClause(Model.InvQtyAuditViewDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
                var pagedQry = new PagedRdbQuery(qry) { PageSize = pageSize, PagesShouldOverlap = false };
                list.AddRange(cPersMgr.mPersMgr.GetEntities<Model.InvQtyAuditView>(pagedQry, cCompany.StrategyVar));
                count = list.Count;
                while (!pagedQry.IsLastPage) {
                    pagedQry.NextPage();
                    list.AddRange(cPersMgr.mPersMgr.GetEntities<Model.InvQtyAuditView>(pagedQry, cCompany.StrategyVar));
                    count = list.Count;

                }
            }
            return list;
        }
        /// <summary>
        /// Counts matching view rows for all groups in one SQL statement; the result starts at 1,
        /// so it stays 1 when the query returns no rows or fails, and failures are logged, not
        /// thrown.
        /// </summary>
        private static int getRecordCount(PersistenceManager pPersMgr, cDateRange dataFilters)  {
            int count = 1;
            DateTime logger = DateTime.Now;
            try {
                // build the query
                string sql
                    = string.Format("SELECT COUNT(*) FROM InvQtyAuditView WHERE CompanyCode = {0} AND ", cCompany.CompanyCode)
                    + "[TimeStamp] BETWEEN '" + dataFilters.StartDate.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + dataFilters.getEndDate.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' "
                    + "AND InvGroupId IN ("
                    + string.Join(",", dataFilters.InvGroupIds.Select(n => n.ToString()).ToArray())
                    + ")";
                var dynamicType = cDynamicEntity.CreateType("InvQtyAuditReportRecordCount");
                var resultList = cDynamicEntity.GetEntities(dynamicType, sql, pPersMgr);
                if (resultList != null) {
                    if (resultList.Count > 0) {
                        count = cConvert.ToInt(cItemArray.getItem(resultList[0], 0));
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            cDebug.log_Reports("InvQtyAudit getRecordCount", logger);
            return count;
        }
        /// <summary>
        /// Sums one count per group from InvQtyAudit joined to InvStoreQuantity; for example groups
        /// with 120 and 80 rows give 200.
        /// </summary>
        private static int getRecordCount2(PersistenceManager pPersMgr, cDateRange dataFilters)  {
            int count = 0;
            DateTime logger = DateTime.Now;
            try {
                foreach (long invGroupId in dataFilters.InvGroupIds) {
                    // build the query
                    string sql
                        = "SELECT COUNT(*) FROM InvQtyAudit isa INNER JOIN InvStoreQuantity isq ON isq.ID = isa.InvQtyId "
                        + string.Format("WHERE isa.CompanyCode = {0} AND ", cCompany.CompanyCode)
                        + "isa.[TimeStamp] BETWEEN '" + dataFilters.StartDate.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + dataFilters.getEndDate.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' "
                        + string.Format("AND isq.InvGroupId = {0}", invGroupId);

                    var dynamicType = cDynamicEntity.CreateType("InvQtyAuditReportRecordCount");
                    var resultList = cDynamicEntity.GetEntities(dynamicType, sql, pPersMgr);
                    if (resultList != null) {
                        if (resultList.Count > 0) {
                            count += cConvert.ToInt(cItemArray.getItem(resultList[0], 0));
                        }
                    }
                }
            }
            catch (Exception ex) {
                // A failure stops the loop and the sum gathered so far is returned; if that is 0,
                // getProgressUnit reports 0.
                cDebug.log_Exception(ex);
            }
            cDebug.log_Reports("InvQtyAudit getRecordCount", logger);
            return count;
        }
    }
}

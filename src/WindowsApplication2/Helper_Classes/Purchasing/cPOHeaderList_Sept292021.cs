/*
 * Loads the purchase-order list for the current company, one row per PO header with vendor,
 * employee, linked sales order and rolled-up detail quantities. getList asks getQuery for SQL
 * built from the fixed select in getQuery_p1, optional filters on status, order date range and
 * store, and the ordering in getQuery_p2. It runs that SQL through cDynamicEntity.GetEntities on
 * the main form's manager and maps each returned row by column position into a cPOHeaderListItem.
 * Errors are logged rather than thrown, and the row count is logged with the elapsed time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WindowsApplication2.Helper_Classes.Purchasing
{
    public static class cPOHeaderList
    {
        public static List<cPOHeaderListItem> getList(List<string> statusList, DateTime? dateStart, DateTime? dateEnd)
        {
            List<cPOHeaderListItem> result = new List<cPOHeaderListItem>();
            DateTime dtStart = DateTime.Now;
            try
            {
                string strQuery = getQuery(statusList, dateStart, dateEnd);
                // Null or empty results leave the list empty, but the list is still returned
                // rather than null.
                var results = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "cPOHeaderList_getList", strQuery);
                if (results != null)
                {
                    if (results.Count > 0)
                    {
                        foreach (var entity in results)
                        {
                            // Each index must match the column order of getQuery_p1's select list.
                            // Adding or moving a column there shifts every later index here.
                            cPOHeaderListItem item = new cPOHeaderListItem()
                            {
                                Id = cConvert.ToInt64(cItemArray.getItem(entity, 0))
                                ,
                                WkstName = cConvert.ToString(cItemArray.getItem(entity, 1))
                                ,
                                PONum = cConvert.ToInt64(cItemArray.getItem(entity, 2))
                                ,
                                PONumFull = cConvert.ToString(cItemArray.getItem(entity, 3))
                                ,
                                StoreName = cConvert.ToString(cItemArray.getItem(entity, 4))
                                ,
                                OrderDateTime = cConvert.ToDateTime(cItemArray.getItem(entity, 5))
                                ,
                                Vendor = cConvert.ToString(cItemArray.getItem(entity, 6))
                                ,
                                VendorAbvName = cConvert.ToString(cItemArray.getItem(entity, 7))
                                ,
                                Username = cConvert.ToString(cItemArray.getItem(entity, 8))
                                ,
                                Inactive = cConvert.ToBool(cItemArray.getItem(entity, 9))
                                ,
                                Status = cConvert.ToString(cItemArray.getItem(entity, 10))
                                ,
                                Printed = cConvert.ToBool(cItemArray.getItem(entity, 11))
                                ,
                                Terms = cConvert.ToString(cItemArray.getItem(entity, 12))
                                ,
                                ItemCost = cConvert.ToDecimal(cItemArray.getItem(entity, 13))
                                ,
                                SONumFull = cConvert.ToString(cItemArray.getItem(entity, 14))
                                ,
                                Freight = cConvert.ToDecimal(cItemArray.getItem(entity, 15))
                                ,
                                Total = cConvert.ToDecimal(cItemArray.getItem(entity, 16))
                                ,
                                ConfirmationNum = cConvert.ToString(cItemArray.getItem(entity, 17))
                                ,
                                CancelDate = cConvert.ToDateTimeVar(cItemArray.getItem(entity, 18))
                                ,
                                Quantity = cConvert.ToDecimal(cItemArray.getItem(entity, 19))
                                ,
                                QtyFullfiled = cConvert.ToDecimal(cItemArray.getItem(entity, 20))
                                ,
                                QtyDue = cConvert.ToDecimal(cItemArray.getItem(entity, 21))
                                ,
                                QtyDuePerc = cConvert.ToDecimal(cItemArray.getItem(entity, 22))
                                ,
                                LocationId = cConvert.ToString(cItemArray.getItem(entity, 23))
                            };
                            result.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure partway through the loop keeps the rows already added, so the caller
                // can get a partial list.
                cDebug.log_ExMessage(ex, "cPOHeaderList getList()");
            }
            cDebug.log_PO(string.Format("cPOHeaderList getList() Count: {0} ", result.Count), dtStart);
            return result;
        }

        /// <summary>
        /// Each filter is appended after the WHERE ph.CompanyCode clause that ends getQuery_p1,
        /// which is why each one starts with AND and ends with a space.
        /// </summary>
        private static string getQuery(List<string> statusList, DateTime? dateStart, DateTime? dateEnd)
        {
            string strQuery = getQuery_p1;

            // Single quotes inside a status are doubled, and a null status becomes empty. For
            // example, Open and Vendor's give AND ph.Status IN ('Open' ,'Vendor''s'). An empty
            // list adds no status filter, and a null list throws, which getList catches and logs.
            if (statusList.Count > 0) strQuery += "AND ph.Status IN ('" + string.Join("' ,'", statusList.Select(s => (s ?? "").Replace("'", "''"))) + "') ";
            // Both date bounds are inclusive and are sent as text in a fixed year-month-day form
            // with milliseconds.
            if (dateStart.HasValue) strQuery += "AND ph.OrderDateTime >= '" + dateStart.Value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' ";
            if (dateEnd.HasValue) strQuery += "AND ph.OrderDateTime <= '" + dateEnd.Value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' ";
            // Without this security right, the list is limited to the current store's inventory
            // group.
            if (!cEmployee.UserHasSecurityRight("BackOffice - Purchasing - See POs for other stores")) strQuery += string.Format("AND ca.InvGroupId = {0} ", cCompany.InvGroupId);


            strQuery += getQuery_p2;
            return strQuery;
        }
        /// <summary>
        /// This is a static initializer, so cCompany.CompanyCode is read once when the class is
        /// first used and kept for later queries. The inner joins drop any PO whose location has no
        /// CompanyAddress or InvGroup row, while the outer joins allow vendor, employee and details
        /// to be missing. The detail subquery sums quantities per PO. For example, 10 ordered and 4
        /// fulfilled give QtyDue 6 and QtyDuePerc 6 divided by 10, with 0 when the ordered sum is
        /// 0. ISNULL turns a PO with no details into zeros.
        /// </summary>
        private static string getQuery_p1 =
        "SELECT ph.Id, ca.StoreNum" +
        ", ph.PONum" +
        ", CONCAT(TRIM(ca.StoreNum), '-', ph.PONum)" +
        ", ig.DisplayName" + //4
        ", ph.OrderDateTime" +
        ", vn.Company AS Vendor, ISNULL(vn.VendorAbvName, '') AS VendorAbvName" +
        ", em.Username" +
        ", ISNULL(ph.Inactive, 0) AS Inactive" + //9
        ", ph.Status" +
        ", ISNULL(ph.Printed, 0) AS Printed" +
        ", ISNULL(ph.Terms, '') AS Terms" +
        ", ph.ItemCost" +
        ", SONumFull = ( " +
            "SELECT CONCAT(TRIM(ca1.StoreNum), '-', sh1.SONum) " +
            "FROM SOHeader sh1 " +
            "INNER JOIN CompanyAddress ca1 ON ca1.LocationId = sh1.LocationId " +
            "WHERE sh1.Id = ph.SOId" +
        ")" +
        ", ISNULL(ph.Freight, 0) AS Freight" +
        ", ph.Total" +
        ", ISNULL(ph.ConfirmationNum, '') AS ConfirmationNum" +
        ", ph.CancelDate" +
        ", ISNULL(pd.Quantity, 0) AS Quantity" +
        ", ISNULL(pd.QtyFullfiled, 0) AS QtyFullfiled" +
        ", ISNULL(pd.QtyDue, 0) AS QtyDue" +
        ", ISNULL(pd.QtyDuePerc, 0) AS QtyDuePerc" +
        ",ph.LocationId " +
         "FROM POHeader ph " +
         "INNER JOIN CompanyAddress ca ON ca.LocationId = ph.LocationId " +
         "INNER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId " +
         "LEFT OUTER JOIN Vendor vn ON vn.VendorCode = ph.VendorCode " +
         "LEFT OUTER JOIN Employee em ON em.EmployeeId = ph.EmployeeId " +
         "LEFT OUTER JOIN ( SELECT pd.POId, SUM(pd.Quantity) AS Quantity, SUM(pd.QtyFullfiled) AS QtyFullfiled, SUM(pd.Quantity - pd.QtyFullfiled) AS QtyDue" +
             ", (CASE WHEN SUM(pd.Quantity) <> 0 THEN SUM(pd.Quantity - pd.QtyFullfiled) / SUM(pd.Quantity) ELSE 0 END) AS QtyDuePerc " +
             "FROM PODetail pd " +
             "WHERE pd.POId IS NOT NULL " +
             "GROUP BY pd.POId" +
         ") AS pd ON ph.ID = pd.POId " +
        string.Format("WHERE ph.CompanyCode = {0} ", cCompany.CompanyCode);
        /// <summary>
        /// Newest orders come first.
        /// </summary>
        private static string getQuery_p2 =
            "ORDER BY ph.OrderDateTime DESC ";

    }

    /// <summary>
    /// One row of the PO list. The setters are internal, so only code in this assembly fills it, as
    /// getList does.
    /// </summary>
    public class cPOHeaderListItem
    {
        public cPOHeaderListItem()
        {

        }

        public Int64 Id { get; internal set; }
        public string WkstName { get; internal set; }
        public Int64 PONum { get; internal set; }
        public string PONumFull { get; internal set; }
        public string StoreName { get; internal set; }
        public DateTime OrderDateTime { get; internal set; }
        public string Vendor { get; internal set; }
        public string VendorAbvName { get; internal set; }
        public string Username { get; internal set; }
        public bool Inactive { get; internal set; }
        public string Status { get; internal set; }
        public bool Printed { get; internal set; }
        public string Terms { get; internal set; }
        public decimal ItemCost { get; internal set; }
        public string SONumFull { get; internal set; }
        public decimal Freight { get; internal set; }
        public decimal Total { get; internal set; }
        public string ConfirmationNum { get; internal set; }
        /// <summary>
        /// The only nullable date here; it is read with ToDateTimeVar, while OrderDateTime uses
        /// ToDateTime.
        /// </summary>
        public DateTime? CancelDate { get; internal set; }
        public decimal Quantity { get; internal set; }
        public decimal QtyFullfiled { get; internal set; }
        public decimal QtyDue { get; internal set; }
        public decimal QtyDuePerc { get; internal set; }
        public string LocationId { get; internal set; }
    }
}

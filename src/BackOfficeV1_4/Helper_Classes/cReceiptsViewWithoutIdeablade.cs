/*
 * Reads receipt rows from the ReceiptsView view in the local SQL Server database through Dapper,
 * one query per call. Each method builds a SELECT by appending WHERE fragments to a string and
 * puts only parameter names such as @dateStart in the text; the values go in an anonymous object
 * that Dapper binds. Every query is limited to cCompany.CompanyCode and to a fixed set of
 * ReceiptType values, and each overload adds its own mix of date, inventory group, category,
 * department and vendor filters. The methods share no state apart from the static cCompany values
 * and, for one getListDefect overload, Form1.useLocalDB.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BackOfficeV1_4.Helper_Classes

{
    /// <summary>
    /// The class holds no fields; every method reads cCompany.CompanyCode and
    /// cCompany.LocalDBConnectionString when it is called, so a change to either value affects the
    /// next query.
    /// </summary>
    public class cReceiptsViewWithoutIdeablade
    {
        // void
        public static IEnumerable<ReceiptsView> getListVoid(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            // A one-element array lets this method use the same "ReceiptType IN @receiptTypes"
            // clause as the methods that match two types; Dapper expands the array into one
            // parameter per element.
            long[] receiptTypeVoid = new long[1] { 3 };
            // Each fragment ends with a space, so the appended clauses stay separate SQL tokens
            // when joined.
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            // BETWEEN includes both ends. If either date is null, the comparison is unknown for
            // every row and nothing is returned. A dateEnd whose time is midnight leaves out
            // receipts later on that day.
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            // invGroupIds must not be null, because Count is read from it directly. An empty list
            // leaves the clause out, so receipts from every group are returned. With two ids the
            // clause is kept, and Dapper expands it to two parameters.
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN @invGroupIds ";
            query += "AND ReceiptType IN @receiptTypes ";
            // The using block disposes the connection when Query returns. Dapper opens the closed
            // connection itself and, being buffered by default, reads every row before it returns,
            // so the result can still be used after disposal.
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Property names in the anonymous object must match the @ names in the text;
                // CompanyCode is named explicitly because its value comes from cCompany rather
                // than from a parameter.
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, invGroupIds, receiptTypes = receiptTypeVoid });
            }
        }

        // defect
        public static IEnumerable<ReceiptsView> getListDefect(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            // Same query shape as getListVoid, with only the single ReceiptType value changed.
            long[] receiptTypeVoid = new long[1] { 4 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            // The same rule applies as in getListVoid: an empty group list means no group filter,
            // and a null list throws here.
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN @invGroupIds ";
            query += "AND ReceiptType IN @receiptTypes ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, invGroupIds, receiptTypes = receiptTypeVoid });
            }
        }

        /// <summary>
        /// When Form1.useLocalDB is true, this overload hands the call to the overload without the
        /// first argument. Otherwise it runs no query and returns a new empty list, so callers get
        /// zero rows rather than null.
        /// </summary>
        public static IEnumerable<ReceiptsView> getListDefect(IdeaBlade.Persistence.PersistenceManager pPersMgr, List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            if (Form1.useLocalDB == true)
            {
                return getListDefect(invGroupIds, dateStart, dateEnd);
            }
            else
            {
                List<ReceiptsView> list = new List<ReceiptsView>();
                return list;
            }
        }

        // lost
        public static IEnumerable<ReceiptsView> getListLost(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            // Again the getListVoid pattern, with a different single ReceiptType value.
            long[] receiptTypeVoid = new long[1] { 6 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            // As in getListVoid, an empty list removes the group clause.
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN @invGroupIds ";
            query += "AND ReceiptType IN @receiptTypes ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, invGroupIds, receiptTypes = receiptTypeVoid });
            }
        }

        // demo
        public static IEnumerable<ReceiptsView> getListDemo(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            // Again the getListVoid pattern, with a different single ReceiptType value.
            long[] receiptTypeVoid = new long[1] { 7 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            // As in getListVoid, an empty list removes the group clause.
            if (invGroupIds.Count > 0)
                query += "AND InvGroupId IN @invGroupIds ";
            query += "AND ReceiptType IN @receiptTypes ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, invGroupIds, receiptTypes = receiptTypeVoid });
            }
        }

        // All
        public static IEnumerable<ReceiptsView> getList_All(DateTime? dateStart, DateTime? dateEnd)
        {
            // These two ReceiptType values are shared by every method from here to the end. This
            // method has no group parameter, so it covers all inventory groups.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND ReceiptType IN @receiptTypes ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, receiptTypes });
            }
        }

        // All(with Invgroup)
        public static IEnumerable<ReceiptsView> getListAll(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            // Same filter as getList_All, plus a group restriction.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND ReceiptType IN @receiptTypes ";
            // Unlike getListVoid, this clause is always appended, so an empty group list is not
            // read as "all groups".
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, receiptTypes, invGroupIds });
            }
        }

        // Category
        public static IEnumerable<ReceiptsView> getList_Catg(List<string> catgCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            // Same two ReceiptType values; rows are limited to the given category codes.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            // catgCodes are strings, and Dapper expands them into one string parameter each.
            query += "AND CategoryCode IN @catgCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, catgCodes, receiptTypes });
            }
        }

        // Department
        public static IEnumerable<ReceiptsView> getList_Dept(List<long> deptCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            // Same as the category overload, but matches DepartmentCode against numeric codes.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND DepartmentCode IN @deptCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, deptCodes, receiptTypes });
            }
        }

        // Supplier
        public static IEnumerable<ReceiptsView> getList_Vend(List<string> vendCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            // Same as the category overload, but matches VendorCode against string codes.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND VendorCode IN @vendCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, vendCodes, receiptTypes });
            }
        }

        // Category(with InvGroup)
        public static IEnumerable<ReceiptsView> getList_Catg(List<long> invGroupIds, List<string> catgCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            // Adds an unconditional group filter to the category query; all four conditions are
            // ANDed.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND CategoryCode IN @catgCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            // The clause is always present, so the group list is applied as given even when it is
            // empty.
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, catgCodes, receiptTypes, invGroupIds });
            }
        }

        // Department(with InvGroup)
        public static IEnumerable<ReceiptsView> getList_Dept(List<long> invGroupIds, List<long> deptCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            // Adds an unconditional group filter to the department query.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND DepartmentCode IN @deptCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, deptCodes, receiptTypes, invGroupIds });
            }
        }

        // Supplier(with InvGroup)
        public static IEnumerable<ReceiptsView> getList_Vend(List<long> invGroupIds, List<string> vendCodes, DateTime? dateStart, DateTime? dateEnd)
        {
            // Adds an unconditional group filter to the vendor query.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND VendorCode IN @vendCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, vendCodes, receiptTypes, invGroupIds });
            }
        }

        // Category
        public static IEnumerable<ReceiptsView> getList_Catg(List<long> invGroupIds, List<string> catgCodes)
        {
            // There is no date clause, so receipts from every date match. Calling getList_Catg
            // with two arguments picks this overload, and with four it picks the dated one.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND CategoryCode IN @catgCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, catgCodes, receiptTypes, invGroupIds });
            }
        }

        // Department
        public static IEnumerable<ReceiptsView> getList_Dept(List<long> invGroupIds, List<long> deptCodes)
        {
            // There is no date clause, so receipts of any date match for the given departments and
            // groups.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND DepartmentCode IN @deptCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, deptCodes, receiptTypes, invGroupIds });
            }
        }

        // Supplier
        public static IEnumerable<ReceiptsView> getList_Vend(List<long> invGroupIds, List<string> vendCodes)
        {
            // There is no date clause, so receipts of any date match for the given vendors and
            // groups.
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND VendorCode IN @vendCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, vendCodes, receiptTypes, invGroupIds });
            }
        }

        /// <summary>
        /// Combines department and vendor filters. A row must match one listed department, one
        /// listed vendor and one listed group, all inside the date range. The dates are
        /// non-nullable DateTime here, so the BETWEEN clause always gets real values.
        /// </summary>
        public static IEnumerable<ReceiptsView> getList_Dept(List<long> invGroupIds, List<long> deptCodes, List<string> vendCodes, DateTime dateStart, DateTime dateEnd)
        {
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND DepartmentCode IN @deptCodes ";
            query += "AND VendorCode IN @vendCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // All seven properties appear in the query text, each under the name the text
                // uses.
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, deptCodes, vendCodes, receiptTypes, invGroupIds });
            }
        }

        /// <summary>
        /// The category twin of the overload above, with the same four ANDed IN filters and
        /// non-nullable dates. Five arguments separate it from the four-argument category overload.
        /// </summary>
        public static IEnumerable<ReceiptsView> getList_Catg(List<long> invGroupIds, List<string> catgCodes, List<string> vendCodes, DateTime dateStart, DateTime dateEnd)
        {
            long[] receiptTypes = new long[2] { 0, 1 };
            string query = "SELECT * FROM ReceiptsView WHERE ";
            query += "CompanyCode = @CompanyCode ";
            query += "AND ReceiptDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND CategoryCode IN @catgCodes ";
            query += "AND VendorCode IN @vendCodes ";
            query += "AND ReceiptType IN @receiptTypes ";
            query += "AND InvGroupId IN @invGroupIds ";
            using (SqlConnection cn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Each of these property names matches an @ name in the query text.
                return cn.Query<ReceiptsView>(query, new { CompanyCode = cCompany.CompanyCode, dateStart, dateEnd, catgCodes, vendCodes, receiptTypes, invGroupIds });
            }
        }
    }
}

/*
 * Reads rows of the PurchasingInvSumm view from the local SQL Server database for purchasing and
 * backorder reports. Each method builds one SELECT and runs it through Dapper on a new connection.
 * Every query is limited to the current company code and to a list of inventory group ids written
 * straight into an IN list. All but one of the methods also fix Status to 'Open'. The variants
 * each add one filter, such as a status, a department, category or vendor list, or a date range on
 * one column, and the backorder flag adds a test for quantity not yet filled.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using System.Windows;
using System.Security.Cryptography;
using System.Device.Location;
using System.Drawing.Imaging;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cViewPurchasing
    {
        public static IEnumerable<PurchasingInvSumm> getList(List<long> invGroupIds)
        {
            string query = @"SELECT * FROM [PurchasingInvSumm] WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            query += "AND Status = 'Open' ";
            // The ids are joined with commas into the SQL text, so {3, 7} becomes InvGroupId
            // IN(3,7). The list needs at least one id, because an empty list leaves IN() and SQL
            // Server will not parse the statement.
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ")";

            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Dapper's Query buffers every row by default, so the returned sequence is already
                // filled before the using block closes the connection.
                return conn.Query<PurchasingInvSumm>(
                    sql: query, commandType: System.Data.CommandType.Text
                );
            }
        }

        /*For backorder report (STATUS)*/
        public static IEnumerable<PurchasingInvSumm> getList(List<long> invGroupIds, string status, bool isBackOrderReport)
        {
            string query = @"SELECT * FROM [PurchasingInvSumm] WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            // Status is sent as a parameter here instead of the fixed 'Open', so the caller
            // chooses which status to report on.
            query += "AND Status = @status ";
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            // Backorder mode keeps only lines still owed. A line with Quantity 10 and QtyFullfiled
            // 4 stays, and a line with 10 and 10 is dropped.
            if (isBackOrderReport)
            {
                query += "AND Quantity > QtyFullfiled ";
            }

            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return conn.Query<PurchasingInvSumm>(
                    sql: query, param: new { status }, commandType: System.Data.CommandType.Text
                );
            }
        }

        /*For backorder report (DEPARTMENT)*/
        public static IEnumerable<PurchasingInvSumm> getList_Dept(List<long> invGroupIds, List<long> DeptCodes, bool isBackOrderReport)
        {
            // The method entry and then the finished query text go to the report debug log before
            // the query runs.
            cDebug.log_Reports("Report - getList_Dept");
            string query = @"SELECT * FROM [PurchasingInvSumm] WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            query += "AND Status = 'Open' ";
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            // Department codes are joined into the text the same way as the group ids, so this
            // list also needs at least one code.
            query += "AND DepartmentCode IN (" + string.Join(",", DeptCodes) + ") ";
            if (isBackOrderReport)
            {
                query += "AND Quantity > QtyFullfiled ";
            }

            cDebug.log_Reports(string.Format("Reports - getList_Dept Query: {0}", Environment.NewLine + query));
            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return conn.Query<PurchasingInvSumm>(
                    sql: query, commandType: System.Data.CommandType.Text
                );
            }
        }

        /*For backorder report (CATEGORY)*/
        public static IEnumerable<PurchasingInvSumm> getList_Catg(List<long> invGroupIds, List<string> CatgCodes, bool isBackOrderReport)
        {
            string query = @"SELECT * FROM [PurchasingInvSumm] WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            query += "AND Status = 'Open' ";
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            // Dapper expands the list parameter into one placeholder per code. For example, two
            // codes become (@CatgCodes1,@CatgCodes2).
            query += "AND CategoryCode IN @CatgCodes ";
            if (isBackOrderReport)
            {
                query += "AND Quantity > QtyFullfiled ";
            }

            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // A null code list is replaced by an empty list, so Dapper still has a list to
                // expand, and in that case no rows match.
                return conn.Query<PurchasingInvSumm>(
                    sql: query, param: new { CatgCodes = CatgCodes ?? new List<string>() }, commandType: System.Data.CommandType.Text
                );
            }
        }

        /*For backorder report (VENDOR)*/
        public static IEnumerable<PurchasingInvSumm> getList_Vend(List<long> locationIds, List<string> VendCodes, bool isBackOrderReport)
        {
            string query = @"SELECT * FROM [PurchasingInvSumm] WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            query += "AND Status = 'Open' ";
            // The values passed as locationIds are compared against the InvGroupId column.
            query += "AND InvGroupId IN(" + string.Join(",", locationIds) + ") ";
            // This vendor list is expanded by Dapper and has the same null handling as the
            // category filter above.
            query += "AND VendorCode IN @VendCodes ";
            if (isBackOrderReport)
            {
                query += "AND Quantity > QtyFullfiled ";
            }

            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return conn.Query<PurchasingInvSumm>(
                    sql: query, param: new { VendCodes = VendCodes ?? new List<string>() }, commandType: System.Data.CommandType.Text
                );
            }
        }

        // For date range
        public static IEnumerable<PurchasingInvSumm> getList(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd)
        {
            string query = @"SELECT * FROM [PurchasingInvSumm] WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            // BETWEEN includes both ends. If either date is null the comparison is unknown and no
            // rows come back. An end value at midnight leaves out orders placed later that day.
            query += "AND OrderDateTime BETWEEN @dateStart AND @dateEnd ";
            query += "AND Status = 'Open' ";
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ")";
            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return conn.Query<PurchasingInvSumm>(
                    sql: query, param: new { dateStart, dateEnd }, commandType: System.Data.CommandType.Text
                );
            }
        }

        /*For backorder report (CREATED)*/
        public static IEnumerable<PurchasingInvSumm> getListByCreate(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd, bool isBackOrderReport)
        {
            string query = @"SELECT * FROM [PurchasingInvSumm] WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            // This method filters on CreateDate instead of OrderDateTime, and BETWEEN is inclusive
            // in the same way.
            query += "AND CreateDate BETWEEN @dateStart AND @dateEnd ";
            query += "AND Status = 'Open' ";
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ")";
            if (isBackOrderReport)
            {
                query += "AND Quantity > QtyFullfiled ";
            }

            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return conn.Query<PurchasingInvSumm>(
                    sql: query, param: new { dateStart, dateEnd }, commandType: System.Data.CommandType.Text
                );
            }
        }

        /*For backorder report (CANCEL)*/
        public static IEnumerable<PurchasingInvSumm> getListByCancel(List<long> invGroupIds, DateTime? dateStart, DateTime? dateEnd, bool isBackOrderReport)
        {
            string query = @"SELECT * FROM [PurchasingInvSumm] WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            // This method filters on CancelDate, so only rows with a cancel date inside the range
            // are returned.
            query += "AND CancelDate BETWEEN @dateStart AND @dateEnd ";
            query += "AND Status = 'Open' ";
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ")";
            if (isBackOrderReport)
            {
                query += "AND Quantity > QtyFullfiled ";
            }

            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return conn.Query<PurchasingInvSumm>(
                    sql: query, param: new { dateStart, dateEnd }, commandType: System.Data.CommandType.Text
                );
            }
        }
    }
}

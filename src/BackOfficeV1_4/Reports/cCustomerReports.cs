/*
 * Holds saved-report details with non-empty defaults, plus a customer report entry point.
 */
using System;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    public class UserReport
    {
        /// <summary>
        /// Defaults give today's date and empty strings, never null.
        /// </summary>
        public DateTime ModifyDate { get; set; } = DateTime.Today;
        public string ReportCategory { get; set; } = "";
        public String ReportName { get; set; } = "";
        public String IsFactory { get; set; } = "";
    }

    class cCustReports
    {
        public static void RunReport_Detail(PersistenceManager pPersMgr, Customer pCustomer, bool showDetails)
        {
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// A line of the AP payment history: one payment to a vendor made in the period at one of the
    /// stores, under its vendor.
    /// </summary>
    public class cAPPaymentHistoryData
    {
        /// <summary>The vendor paid: name and code.</summary>
        public string Vendor { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string InvoiceNum { get; set; }
        public string CheckNum { get; set; }
        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public string EmpName { get; set; }
        public string Comments { get; set; }
        public decimal Amount { get; set; }

        /// <summary>
        /// The company's payments (not reversed) dated from the start day through the end day at
        /// the stores pStores (all when none is given; a payment taken where no store was known
        /// shows with every choice), by vendor and date.
        /// </summary>
        public static List<cAPPaymentHistoryData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(APPayment));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(APPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, pStart.Date, pEnd.Date.AddDays(1).AddMilliseconds(-3));
            bool allStores = pStores == null || pStores.Count == 0;
            List<cAPPaymentHistoryData> rows = new List<cAPPaymentHistoryData>();
            foreach (APPayment payment in pPersMgr.GetEntities<APPayment>(query))
            {
                if (payment.IsReversed) continue;
                if (!allStores && payment.InvGroupId != null && !pStores.Contains(payment.InvGroupId.Value)) continue;
                Employee emp = payment.Employee;
                Vendor vendor = payment.Vendor;
                // A payment taken on the vendor's screen holds the vendor's code; its name is the vendor's.
                string vendorName = !string.IsNullOrEmpty(payment.VendorName) || cModelHelper.isNullEntity(vendor) ? payment.VendorName : vendor.Company;
                rows.Add(new cAPPaymentHistoryData
                {
                    Vendor = vendorName + " (" + payment.VendorCode + ")",
                    PaymentDate = payment.PaymentDate,
                    InvoiceNum = payment.InvoiceNum,
                    CheckNum = payment.CheckNum,
                    StoreName = payment.StoreName,
                    WkstName = payment.WkstName,
                    EmpName = cModelHelper.isNullEntity(emp) ? "" : emp.UserName,
                    Comments = payment.Comments,
                    Amount = cConvert.ToDecimal(payment.Amount)
                });
            }
            return rows.OrderBy(r => r.Vendor, StringComparer.OrdinalIgnoreCase).ThenBy(r => r.PaymentDate).ToList();
        }
    }
}

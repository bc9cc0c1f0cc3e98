/*
 * Builds the deposits report as a list of cDocTenderItem rows, one per service tender and
 * sales-order payment dated inside a cDateRange. RunReport reads both sources through the supplied
 * PersistenceManager and keeps every record, with service tenders first. RunReportAlt queries the
 * same two sources without a manager and merges records that share a trimmed document number and
 * calendar day, so each document gives at most one row per day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using AppHelper;
using Model;

namespace BackOfficeV1_4.Reports
{
    public class cDepositsReport
    {
        /// <summary>
        /// Service-tender rows are added before sales-order-payment rows, and nothing is merged or
        /// sorted, so a document tendered twice in the range appears twice.
        /// </summary>
        public static List<cDocTenderItem> RunReport(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cDateRange dataFilter)
        {
            List<cDocTenderItem> details = new List<cDocTenderItem>();
            DateTime startDate = dataFilter.StartDate;
            DateTime endDate = dataFilter.getEndDate;

            EntityList<ServiceTender> tempServiceList = new EntityList<ServiceTender>();
            tempServiceList.ReplaceRange(cServiceTender.getList(pPersMgr, startDate, endDate));
            foreach (ServiceTender newServiceOrder in tempServiceList)
            {
                details.Add(new cDocTenderItem(newServiceOrder));
            }

            EntityList<SOPayment> tempSoPaymentList = new EntityList<SOPayment>();
            tempSoPaymentList.ReplaceRange(cSoPayment.getList(pPersMgr, startDate, endDate));
            foreach (SOPayment soPayment in tempSoPaymentList)
            {
                details.Add(new cDocTenderItem(soPayment));
            }

            return details;
        }

        public static List<cDocTenderItem> RunReportAlt(BackOfficeV1_4.Filters.cDateRange dataFilter)
        {
            // Each key is the trimmed document number paired with the date without its time. The
            // first record seen for a key is kept and later ones are dropped.
            var dict = new Dictionary<Tuple<string, DateTime>, cDocTenderItem>();

            DateTime startDate = dataFilter.StartDate;
            DateTime endDate = dataFilter.getEndDate;

            var tempServiceList = cServiceTender.getList(startDate, endDate);
            foreach (var serviceTender in tempServiceList)
            {
                // Trimming puts a padded number such as "S100  " on the same key as "S100".
                string key = serviceTender.ServiceNumFull.Trim();                
                DateTime date = serviceTender.TimeStamp.Date;
                var tuple = new Tuple<string, DateTime>(key, date);
                if (!dict.ContainsKey(tuple))
                {
                    dict.Add(tuple, new cDocTenderItem(serviceTender));
                }
            }

            var tempSoPaymentList = cSoPayment.getList(startDate, endDate);
            foreach (var soPayment in tempSoPaymentList)
            {
                string key = soPayment.SONumFull.Trim();
                DateTime date = soPayment.PaymentDate.Date;
                var tuple = new Tuple<string, DateTime>(key, date);
                // Service tenders were added first, so a payment whose trimmed SO number and day
                // match an existing service key is skipped.
                if (!dict.ContainsKey(tuple))
                {
                    dict.Add(tuple, new cDocTenderItem(soPayment));
                }                
            }

            return dict.Values.ToList();
        }
    }
}

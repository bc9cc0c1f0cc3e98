/*
 * Builds an accounts-receivable history list in which each AccountAudit row for the filtered
 * customers and date range becomes one cARHistoryData carrying the old balance, the change and the
 * new balance. When showDocNotes is set, receipt headers for the same customers and dates are
 * loaded once up front. Each audit row of doc type "Receipt" is then matched to its receipt by
 * full document name, and the receipt's four note fields are copied onto the row.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports
{
    public class cARHistoryData
    {
        /// <summary>
        /// Copies the audit row's customer name, document and balance values. CustomerCompany and
        /// the four DocNotes fields are not set here; RunReport fills the notes only for matched
        /// receipts.
        /// </summary>
        public cARHistoryData(AccountAudit pData)
        {
            this.CustomerName = pData.CustomerFullName;
            this.DocType = pData.DocType;
            this.DocNameFull = pData.DocNameFull;
            this.TimeStamp = pData.TimeStamp;
            this.OldBalance = pData.ValueOld;
            this.Charge = pData.ValueChange;
            this.NewBalance = pData.ValueNew;
        }

        public string CustomerName { get; set; }
        public string CustomerCompany { get; set; }
        public string DocType { get; set; }
        public string DocNameFull { get; set; }
        public DateTime? TimeStamp { get; set; }
        public decimal? OldBalance { get; set; }
        public decimal? Charge { get; set; }
        public decimal? NewBalance { get; set; }

        public string DocNotes1 { get; set; }
        public string DocNotes2 { get; set; }
        public string DocNotes3 { get; set; }
        public string DocNotes4 { get; set; }

    }

    public class cARHistoryReport
    {
        /// <summary>
        /// Returns one row per audit record, in the order getListAll returns them. showDocNotes
        /// defaults to false, which skips the receipt query entirely.
        /// </summary>
        public static List<cARHistoryData> RunReport(PersistenceManager pPersMgr, cCustomerDateRange dataFilters, bool showDocNotes = false)
        {
            List<cARHistoryData> retData = new List<cARHistoryData>();
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> CustIds = dataFilters.CustIds;

            EntityList<AccountAudit> AuditList = new EntityList<AccountAudit>();
            EntityList<ReceiptHeader> ReceiptHeaderList = new EntityList<ReceiptHeader>();

            AuditList.ReplaceRange(cAccountAudit.getListAll(pPersMgr, CustIds, startDate, endDate));

            //Get Receipt Notes
            if (showDocNotes)
            {
                // Uses the same customer ids and dates as the audit query, so each receipt row can
                // be matched in memory rather than looked up once per row.
                ReceiptHeaderList.ReplaceRange(cReceiptHeader.getList(pPersMgr, CustIds, startDate, endDate));
            }

            foreach (AccountAudit item in AuditList)
            {
                cARHistoryData aItem = new cARHistoryData(item);

                //Get Rec Notes
                if (showDocNotes && aItem.DocType == "Receipt")
                {
                    // Takes the first receipt whose full number equals the audit row's document
                    // name. Rows without a match keep their note fields unset.
                    var recHeader = ReceiptHeaderList.Find(e => e.ReceiptNumFull == aItem.DocNameFull);
                    if (!cReceiptHeader.isNullEntity(recHeader))
                    {
                        aItem.DocNotes1 = recHeader.Notes1;
                        aItem.DocNotes2 = recHeader.Notes2;
                        aItem.DocNotes3 = recHeader.Notes3;
                        aItem.DocNotes4 = recHeader.Notes4;
                    }
                }
                retData.Add(aItem);
            }

            return retData;

        }
    }
}

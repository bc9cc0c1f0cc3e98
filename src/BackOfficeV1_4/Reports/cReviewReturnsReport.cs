/*
 * Builds the returns review list, one cReviewReturnsData per receipt, summing the quantity and
 * extended price of that receipt's lines. RunReport expands inventory group ids into location ids,
 * loads the return receipt headers in the date range, gathers their detail lines and merges each
 * line into a list found by store name and receipt label. RunReportAlt does the same from
 * ReceiptsView rows held in a dictionary keyed on group id, store name and receipt number. In both
 * methods ReceiptCount is set to 1 when a receipt's row is created.
 */
using BackOfficeV1_4.Filters;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cReviewReturnsReport
    {
        public static List<cReviewReturnsData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            DateTime pStartDate = dataFilters.StartDate;
            DateTime pEndDate = dataFilters.getEndDate;
            
            List<cReviewReturnsData> resultantData = new List<cReviewReturnsData>();
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();

            string storeName = "";
            string receiptNum = "";


            // Location ids of every selected group are concatenated; the return query at the next
            // step filters by these ids, not by group.
            foreach (long groupid in invGroupIds)
            {
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, groupid));
            }

            EntityList<ReceiptHeader> el = new EntityList<ReceiptHeader>();
            EntityList<ReceiptDetail> el2 = new EntityList<ReceiptDetail>();
            el.ReplaceRange(cReceiptHeader.getListReturns(pPersMgr, locationIds, pStartDate, pEndDate));
            foreach (ReceiptHeader pData in el)
            {
                // Detail lines of all headers go into one list, so lines are processed header by
                // header.
                el2.AddRange(cReceiptDetail.getList(pData));
            }



            // The predicate reads storeName and receiptNum through the closure, so it matches
            // whatever the loop below last assigned to them before calling Find.
            Predicate<cReviewReturnsData> predicate = delegate (cReviewReturnsData pData)
            {
                if (storeName == pData.StoreName)
                    return receiptNum == pData.ReceiptNum;
                return false;
            };


            // Find scans resultantData from the start for every line, so the work grows with the
            // number of lines times the number of receipts already found.
            foreach (ReceiptDetail pData in el2)
            {
                storeName = pData.ReceiptHeader.StoreName;
                receiptNum = pData.ReceiptHeader.CompanyLocation.StoreNum.Trim() + "-" + pData.ReceiptNum;
                cReviewReturnsData cReceiptReviewReturnsData = resultantData.Find(predicate);
                if (cReceiptReviewReturnsData == null)
                {
                    cReceiptReviewReturnsData = new cReviewReturnsData(pData);
                    // The new row counts its receipt once; further lines of the same receipt go to
                    // Update and leave ReceiptCount at 1.
                    cReceiptReviewReturnsData.ReceiptCount = cReceiptReviewReturnsData.ReceiptCount + 1;
                    resultantData.Add(cReceiptReviewReturnsData);
                }
                else
                {
                    cReceiptReviewReturnsData.Update(pData);
                }
            }
            return resultantData;
        }

        /// <summary>
        /// Same report from ReceiptsView rows, keyed on group id, store name and receipt number with a
        /// dictionary instead of a list search.
        /// </summary>
        public static List<cReviewReturnsData> RunReportAlt(cDateRange dataFilters)
        {
            DateTime pStartDate = dataFilters.StartDate;
            DateTime pEndDate = dataFilters.getEndDate;

            // Unlike RunReport, the key includes the group id, so the same store and receipt
            // number in two groups yields two rows.
            Dictionary<Tuple<long, string, long>, cReviewReturnsData> resultantData = new Dictionary<Tuple<long, string, long>, cReviewReturnsData>();
            List<long> invGroupIds = dataFilters.InvGroupIds;

            IEnumerable<ReceiptsView> rdResults = cReceiptHeader.getListReturns(invGroupIds, pStartDate, pEndDate);
            foreach (ReceiptsView rdr in rdResults)
            {
                long invGroupId = rdr.InvGroupId;
                long recNum = rdr.ReceiptNum;
               
                // A row is built for every view row, but it is kept only when its key is new;
                // otherwise only its source row's amounts are added through Update.
                cReviewReturnsData rowData = new cReviewReturnsData(rdr);
                // Receipt numbers are keyed per store within a group.
                Tuple<long, string, long> tuple = new Tuple<long, string, long>(invGroupId, rowData.StoreName, recNum);
                if (!resultantData.ContainsKey(tuple))
                {
                    rowData.ReceiptCount = rowData.ReceiptCount + 1;
                    resultantData.Add(tuple, rowData);
                }
                else
                {
                    resultantData[tuple].Update(rdr);
                }
            }
            return resultantData.Values.ToList();
        }
    }
}

using BackOfficeV1_4.Filters;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports
{
    public class cSaleCouponReport
    {
        /// <summary>
        /// Collects one row per discounted receipt header, receipt line, special order header and
        /// special order line in the date range, skipping repeats found in rows already gathered.
        /// </summary>
        public static List<cSaleCouponData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            DateTime start = DateTime.Now;
            List<cSaleCouponData> resultantData = new List<cSaleCouponData>();

            // The start is cut to midnight so the whole first day is included.
            DateTime pStartDate = dataFilters.StartDate.Date;
            DateTime pEndDate = dataFilters.getEndDate;
            List<long> invGroupIds = dataFilters.InvGroupIds;
            List<string> locationIds = new List<string>();
            string receiptNum = "";
            long? itemId = null;
            foreach (long groupid in invGroupIds)
            {
                // The location list is gathered but not passed to any of the queries below.
                locationIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, groupid));
            }
            // Both predicates read the loop variables receiptNum and itemId when called, so those
            // must be set before each Find.
            Predicate<cSaleCouponData> predicate = delegate (cSaleCouponData pData)
            {
                return pData.ReceiptNum == receiptNum;
            };

            Predicate<cSaleCouponData> predicate2 = delegate (cSaleCouponData pData)
            {
                return pData.Id == itemId;
            };

            EntityList<ReceiptHeader> el = new EntityList<ReceiptHeader>();
            el.ReplaceRange(cReceiptHeader.getListSaleCoupon(pPersMgr, pStartDate, pEndDate));
            foreach (ReceiptHeader pData in el)
            {
                receiptNum = pData.CompanyLocation.StoreNum.Trim() + "-" + pData.ReceiptNum;
                cSaleCouponData cSaleCouponData = resultantData.Find(predicate);
                if (cSaleCouponData == null)
                {
                    cSaleCouponData = new cSaleCouponData(pData);
                    resultantData.Add(cSaleCouponData);
                }
            }

            EntityList<ReceiptDetail> el2 = new EntityList<ReceiptDetail>();
            el2.ReplaceRange(BackOfficeV1_4.Helper_Classes.cReceiptDetail.getList_SaleCoupon(pPersMgr, pStartDate, pEndDate));
            foreach (ReceiptDetail pData in el2)
            {
                receiptNum = pData.ReceiptHeader.CompanyLocation.StoreNum.Trim() + "-" + pData.ReceiptNum;
                itemId = pData.Id;
                // Lines are matched by Id alone, so a line whose Id equals a header row's Id is
                // also taken as a repeat.
                cSaleCouponData cSaleCouponData = resultantData.Find(predicate2);
                if (cSaleCouponData == null)
                {
                    cSaleCouponData = new cSaleCouponData(pData);
                    resultantData.Add(cSaleCouponData);
                }
            }

            EntityList<SOHeader> el3 = new EntityList<SOHeader>();
            el3.ReplaceRange(cSoHeader.getList_SaleCoupon(pPersMgr, pStartDate, pEndDate));
            foreach (SOHeader pData in el3)
            {
                // Header rows store "SO: " plus the number, so this bare number never matches and
                // every order header is added.
                receiptNum = pData.SoNumFull;

                cSaleCouponData cSaleCouponData = resultantData.Find(predicate);
                if (cSaleCouponData == null)
                {
                    cSaleCouponData = new cSaleCouponData(pData);
                    resultantData.Add(cSaleCouponData);
                }
            }

            EntityList<SODetail> el4 = new EntityList<SODetail>();
            el4.ReplaceRange(BackOfficeV1_4.Helper_Classes.cSoDetail.getList_SaleCoupon(pPersMgr, pStartDate, pEndDate));
            foreach (SODetail pData in el4)
            {
                receiptNum = pData.SOHeader.SoNumFull;
                itemId = pData.Id;

                cSaleCouponData cSaleCouponData = resultantData.Find(predicate2);
                if (cSaleCouponData == null)
                {
                    cSaleCouponData = new cSaleCouponData(pData);
                    resultantData.Add(cSaleCouponData);
                }
            }


            cDebug.log_Reports("SaleCoupon Report Processing", start);
            return resultantData;
        }
    }
}

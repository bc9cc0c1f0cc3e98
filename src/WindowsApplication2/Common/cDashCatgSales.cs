/*
 * Turns the sale and return receipts of a period into flat rows for the dashboard's category sales
 * pivot. PeriodStart maps the period number to a start date. GetCatgSales then loads the headers
 * through cReceiptHeader.getList from that start until now, walks each header's details, and
 * copies their values into a cDashCatgItems through cConvert. The class holds only the manager it
 * was built with.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Reads the sale and return receipts of a period and turns their lines into the rows of the
    /// dashboard's category sales pivot (one cDashCatgItems per receipt line).
    /// </summary>
    public class cDashCatgSales
    {
        private PersistenceManager mPersMgr;

        public cDashCatgSales(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
        }

        /// <summary>Start of the period the dashboard's category buttons name: 1 today, 2 week, 3 month, 4 year to date.</summary>
        public static DateTime PeriodStart(int pTimePeriod)
        {
            // Any number not listed, 1 and 0 included, falls to today at midnight.
            switch (pTimePeriod)
            {
                case 2: return cPersistenceHelper.StartOfWeek;
                case 3: return cPersistenceHelper.StartOfMonth;
                case 4: return cPersistenceHelper.StartOfYear;
                default: return DateTime.Today;
            }
        }

        public List<cDashCatgItems> GetCatgSales(int pTimePeriod)
        {
            List<cDashCatgItems> items = new List<cDashCatgItems>();
            // The period ends at the current time, so receipts dated later today are left out.
            EntityList<ReceiptHeader> headers = cReceiptHeader.getList(mPersMgr, PeriodStart(pTimePeriod), DateTime.Now, cPersistenceHelper.ReceiptTypeSaleReturn);
            foreach (ReceiptHeader header in headers)
            {
                foreach (ReceiptDetail detail in header.ReceiptDetails)
                {
                    cDashCatgItems item = new cDashCatgItems();
                    // Every value goes through cConvert, so the typed item properties never take
                    // the detail's values directly.
                    item.ItemNum = cConvert.ToInt64(detail.ItemNum);
                    item.Description = cConvert.ToString(detail.Description);
                    item.CategoryCode = cConvert.ToString(detail.CategoryCode);
                    item.CategoryName = cConvert.ToString(detail.CategoryName);
                    item.DepartmentCode = cConvert.ToInt64(detail.DepartmentCode);
                    item.DepartmentName = cConvert.ToString(detail.DepartmentName);
                    item.LocationId = cConvert.ToString(detail.LocationId);
                    item.StoreNum = cConvert.ToString(detail.StoreName);
                    item.Price = cConvert.ToDecimal(detail.Price);
                    item.Quantity = cConvert.ToDecimal(detail.Quantity);
                    item.ExtPrice = cConvert.ToDecimal(detail.ExtPrice);
                    item.Tax = cConvert.ToDecimal(detail.Tax);
                    item.ReceiptNum = cConvert.ToInt64(detail.ReceiptNum);
                    // Set on every line, so a receipt with three lines adds 3 when this column is
                    // summed; the sum counts lines, not receipts.
                    item.ReceiptCount = 1;
                    item.Barcode = cConvert.ToString(detail.Barcode);
                    items.Add(item);
                }
            }
            return items;
        }
    }
}

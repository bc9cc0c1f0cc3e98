/*
 * Produces a price-change history report by loading history entries for a date range and reducing
 * them to one row per item. Each row holds the item's SKU and description, the changed field, its
 * old and new values, the employee, and the timestamp split into date and time parts. RunReport
 * reads entity records and keeps the first entry per SKU; RunReportAlt reads view rows and keeps
 * the first entry per item number. Progress is published through static counters read by
 * getProgressUnit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cPriceChangeHistoryData
    {
        /// <summary>
        /// Reads the SKU and description through the Inventory navigation and the user name through
        /// the Employee navigation.
        /// </summary>
        public cPriceChangeHistoryData(Model.InvChangeHistory pItem)
        {
            Sku = cString.Trim(pItem.Inventory.Sku); //inv
            Description = cString.Trim(pItem.Inventory.Description); //inv
            SkuDescription = Sku + " " + Description; //inv
            TimeStamp = pItem.TimeStamp; //invchghistory

            // The timestamp is turned into text with the current culture's format and split on
            // spaces. The first part becomes a date, and the rest becomes today's date with that
            // time of day. This relies on the formatted text having a space between date and time.
            String[] pString = new String[2];
            // If TimeStamp is null, Convert.ToString yields an empty string and Convert.ToDateTime
            // then throws FormatException, so each entry needs a timestamp.
            String temp = Convert.ToString(TimeStamp);
            pString = temp.Split(new char[]{' '});
            TimeStampDate = Convert.ToDateTime(pString[0]);
            TimeStampTime = Convert.ToDateTime(temp.Substring(temp.IndexOf(' ') + 1));

            FieldName = pItem.FieldName; //invchghistory
            OldVal = pItem.OldValue; //invchghistory
            NewVal = pItem.NewValue; //invchghistory
            Employee = pItem.Employee.UserName; //employee
        }
        public cPriceChangeHistoryData(InvChangeHistoryView pItem)
        {
            // View rows carry Sku, Description and UserName directly. Trim is called on Sku and
            // Description, so a null value in either throws NullReferenceException.
            Sku = pItem.Sku.Trim(); //inv
            Description = pItem.Description.Trim(); //inv
            SkuDescription = Sku + " " + Description; //inv
            TimeStamp = pItem.TimeStamp; //invchghistory

            String[] pString = new String[2];
            // The timestamp is split the same culture-dependent way as in the entity constructor.
            String temp = Convert.ToString(TimeStamp);
            pString = temp.Split(new char[] { ' ' });
            TimeStampDate = Convert.ToDateTime(pString[0]);
            TimeStampTime = Convert.ToDateTime(temp.Substring(temp.IndexOf(' ') + 1));

            FieldName = pItem.FieldName; //invchghistory
            OldVal = pItem.OldValue; //invchghistory
            NewVal = pItem.NewValue; //invchghistory
            Employee = pItem.UserName; //employee
        }
        public String SkuDescription { get; set; }
        public String Sku { get; set; }
        public String Description { get; set; }
        public DateTime? TimeStamp { get; set; }
        public DateTime? TimeStampDate { get; set; }
        public DateTime? TimeStampTime { get; set; }
        public String FieldName { get; set; }
        public String OldVal { get; set; }
        public String NewVal { get; set; }
        public String Employee { get; set; }
    }

    public class cPriceChangeHistoryReport
    {
        /// <summary>
        /// Static progress state, shared by both methods and every caller and reset at the start of
        /// each run.
        /// </summary>
        static int count = 0;
        static int countTotal = 0;
        public static String processString;

        public static int getProgressUnit
        {
            get
            {
                int pPercent = 0;

                try
                {
                    if (countTotal == -1)
                        pPercent = 0;
                    else
                    {
                        // Integer percentage of count over countTotal. When the date range yields
                        // no history rows, countTotal is 0 and the division throws; the catch logs
                        // it and the property returns 0.
                        Int64 temp = (100 * count) / countTotal;
                        pPercent = cConvert.ToInt((Decimal)temp);
                    }
                }
                catch (Exception ex)
                { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }

                return pPercent;
            }
        }

        public static List<cPriceChangeHistoryData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            count = 0;
            countTotal = 4;
            processString = "Loading";
            List<cPriceChangeHistoryData> pData = new List<cPriceChangeHistoryData>();

            DateTime start = DateTime.Now;
            DateTime dt = DateTime.Now;

            //
            // Filters
            //

            DateTime dateStart = dataFilters.StartDate;
            DateTime dateEnd = dataFilters.getEndDate;
            string itemSku = "";

            //
            // Get Data
            //

            EntityList<InvChangeHistory> invChangeHistory = new EntityList<InvChangeHistory>();
            invChangeHistory.ReplaceRange(cInvChangeHistory.getPriceChangeList(dateStart, dateEnd));
            count += 1;

            
            // Processing restarts progress with one unit per history entry.
            count = 0;
            countTotal = invChangeHistory.Count;
            processString = "Processing";
            cDebug.log_Reports("Load Data", dt);

            Predicate<cPriceChangeHistoryData> prodCheck;

            //
            // Process Price Change
            
            prodCheck = (cPriceChangeHistoryData pItem) =>
            {
                // The lambda reads itemSku when called, so the loop must set it before each Find.
                return pItem.Sku == itemSku;
            };

            // Only the first entry per SKU, in the order the list returns them, becomes a row.
            // Later changes to the same SKU are dropped.
            foreach (Model.InvChangeHistory item in invChangeHistory)
            {
                count += 1;
                itemSku = item.Inventory.Sku;

                cPriceChangeHistoryData cItem = pData.Find(prodCheck);
                if (cItem == null)
                {
                    cItem = new cPriceChangeHistoryData(item);
                    pData.Add(cItem);
                }
            }

            cDebug.log_Reports("Process Price Change", dt);

            dt = DateTime.Now;

            return pData;
        }

        public static List<cPriceChangeHistoryData> RunReportAlt(cFilters dataFilters)
        {
            count = 0;
            countTotal = 4;
            processString = "Loading";
            Dictionary<Int64, cPriceChangeHistoryData> pData = new Dictionary<Int64, cPriceChangeHistoryData>();

            DateTime start = DateTime.Now;
            DateTime dt = DateTime.Now;

            //
            // Filters
            //

            DateTime dateStart = dataFilters.StartDate;
            DateTime dateEnd = dataFilters.getEndDate;

            //
            // Get Data
            //

            IEnumerable<InvChangeHistoryView> invChangeHistory = cInvChangeHistory.getPriceChangeListAlt(dateStart, dateEnd);
            count += 1;


            count = 0;
            countTotal = invChangeHistory.Count();
            processString = "Processing";
            cDebug.log_Reports("Load Data", dt);


            //
            // Process Price Change

            foreach (InvChangeHistoryView item in invChangeHistory)
            {
                count += 1;
                // Rows are keyed by ItemNum, so only the first change per item in the returned
                // sequence is kept. A dictionary probe replaces RunReport's list scan.
                Int64 invChangeHistoryNo = item.ItemNum;

                if (!pData.ContainsKey(invChangeHistoryNo))
                {
                    pData.Add(invChangeHistoryNo, new cPriceChangeHistoryData(item));
                }
            }

            cDebug.log_Reports("Process Price Change", dt);

            dt = DateTime.Now;

            return pData.Values.ToList();
        }
    }
}

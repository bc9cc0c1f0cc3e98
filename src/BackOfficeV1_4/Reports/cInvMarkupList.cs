/*
 * Builds a list of inventory items whose recorded value rose within a date range, each with
 * cost-based markup figures to compare against price. RunReport reads InvChangeHistory entities
 * through a PersistenceManager, and RunReportAlt reads InvChangeHistoryView rows. Both keep only
 * rows whose OldValue is below NewValue and reduce them to one cInvMarkupListData per item number.
 * RunReportAlt writes its progress into the static count, countTotal and progressString fields,
 * which getProgressUnit turns into a percentage, so overlapping runs would share the same
 * counters.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// One report row. MarkupCostNew and MarkupLastCostNew are computed once in each constructor,
    /// so later changes to Cost, LastCost or MarkupPerc do not update them, while the two Var
    /// properties are recalculated on every read.
    /// </summary>
    public class cInvMarkupListData
    {
        /// <summary>
        /// A null cost, last cost, markup percent or price on the inventory record becomes 0.00, so
        /// the markup arithmetic below always has a value to work with.
        /// </summary>
        public cInvMarkupListData(Inventory pItem)
        {
            Sku = pItem.Sku;
            Description = pItem.Description;
            Description2 = pItem.Description2;
            Description3 = pItem.Description3;
            Description4 = pItem.Description4;
            Cost = pItem.Cost ?? 0.00m;
            LastCost = pItem.LastCost ?? 0.00m;
            LastRcvd = pItem.LastRcvd;
            MarkupPerc = pItem.MarkupCostPerc ?? 0.00m;
            Price = pItem.Price ?? 0.00m;

            // MarkupPerc is a percentage: with MarkupPerc 25 and Cost 8.00, baseMargin is 0.25,
            // markupAmt is 2.00 and MarkupCostNew is 10.00. The same margin is then applied to
            // LastCost.
            decimal baseMargin = MarkupPerc / 100;
            decimal markupAmt = Cost * baseMargin;
            MarkupCostNew = Cost + markupAmt;
            markupAmt = LastCost * baseMargin;
            MarkupLastCostNew = LastCost + markupAmt;
        }
        /// <summary>
        /// Descriptions, costs and the last-received date come from the history row's linked
        /// Inventory, which must therefore be loaded. Price is the row's OldValue converted to
        /// decimal, which is the value before the change.
        /// </summary>
        public cInvMarkupListData(InvChangeHistory pItem)
        {
            Sku = pItem.Inventory.Sku;
            Description = pItem.Inventory.Description;
            Description2 = pItem.Inventory.Description2;
            Description3 = pItem.Inventory.Description3;
            Description4 = pItem.Inventory.Description4;
            Cost = pItem.Inventory.Cost ?? 0.00m;
            Price = cConvert.ToDecimal(pItem.OldValue);
            LastCost = pItem.Inventory.LastCost ?? 0.00m;
            LastRcvd = pItem.Inventory.LastRcvd;

            decimal baseMargin = MarkupPerc / 100;
            decimal markupAmt = Cost * baseMargin;
            MarkupCostNew = Cost + markupAmt;
            markupAmt = LastCost * baseMargin;
            MarkupLastCostNew = LastCost + markupAmt;
        }
        /// <summary>
        /// Copies the flattened view columns directly; Cost and LastCost are taken as they are,
        /// without the null-to-zero fallback used for entities.
        /// </summary>
        public cInvMarkupListData(InvChangeHistoryView pItem)
        {
            Sku = pItem.Sku;
            Description = pItem.Description;
            Description2 = pItem.Description2;
            Description3 = pItem.Description3;
            Description4 = pItem.Description4;
            Cost = pItem.Cost;
            LastCost = pItem.LastCost;
            LastRcvd = pItem.LastRcvd;

            decimal baseMargin = MarkupPerc / 100;
            decimal markupAmt = Cost * baseMargin;
            MarkupCostNew = Cost + markupAmt;
            markupAmt = LastCost * baseMargin;
            MarkupLastCostNew = LastCost + markupAmt;
        }

        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal Cost { get; set; }
        public decimal LastCost { get; set; }
        public DateTime? LastRcvd { get; set; }
        public decimal MarkupCostNew { get; set; }
        /// <summary>
        /// Marked-up cost minus current price, computed on each read. For example, MarkupCostNew
        /// 10.00 and Price 9.50 give 0.50, and a negative result means the price is above the
        /// markup.
        /// </summary>
        public decimal MarkupCostVar
        {
            get
            {
                decimal header = 0.00m;
                try
                {
                    header = MarkupCostNew - Price;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return header;
            }
        }
        public decimal MarkupLastCostNew { get; set; }
        /// <summary>
        /// The same difference as MarkupCostVar, but it uses the markup applied to LastCost.
        /// </summary>
        public decimal MarkupLastCostVar
        {
            get
            {
                decimal header = 0.00m;
                try
                {
                    header = MarkupLastCostNew - Price;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return header;
            }
        }
        public decimal MarkupPerc { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Display text of Sku and Description joined by a space, each passed through cString.Trim,
        /// followed by Description2 to Description4 when each is neither null nor empty. For
        /// example, Sku "A1" and Description "Bolt" give "A1 Bolt".
        /// </summary>
        public string SkuDescription
        {
            get
            {
                string discript = "";
                try
                {
                    discript += cString.Trim(Sku);
                    discript = discript + " " + cString.Trim(Description);
                    // The emptiness test checks the untrimmed value, so a description made only of
                    // spaces passes and still appends a space separator.
                    if (!String.IsNullOrEmpty(Description2))
                        discript = discript + " " + cString.Trim(Description2);
                    if (!String.IsNullOrEmpty(Description3))
                        discript = discript + " " + cString.Trim(Description3);
                    if (!String.IsNullOrEmpty(Description4))
                        discript = discript + " " + cString.Trim(Description4);


                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return discript;
            }
        }
    }
    public class cInvMarkupList
    {
        /// <summary>
        /// Progress counters shared by every run of RunReportAlt and read by getProgressUnit.
        /// RunReport declares its own local count and leaves these unchanged.
        /// </summary>
        static int count = 0;
        static int countTotal = 0;
        public static string progressString;

        /// <summary>
        /// Percentage of rows processed, or 0 when countTotal is zero or less. Integer division
        /// truncates: count 5 of countTotal 20 gives 25, and count 1 of 3 gives 33.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int result = 0;
                try
                {
                    if (countTotal <= 0)
                        result = 0;
                    else
                    {
                        Int64 _result = (100 * count) / countTotal;
                        result = cConvert.ToInt(_result);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return result;
            }
        }
        
        /// <summary>
        /// Returns one row per item whose history value rose between the filter dates. Each row is
        /// built from that item's current Inventory record, not from the history values.
        /// </summary>
        public static List<cInvMarkupListData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            Dictionary<long, cInvMarkupListData> dataDict = new Dictionary<long, cInvMarkupListData>();

            DateTime dtmStart = System.DateTime.Now;
            DateTime dtmStart2 = System.DateTime.Now;
            // StartDate is cut to midnight, so the whole first day is included; RunReportAlt
            // passes StartDate unchanged.
            DateTime dtmStart3 = dataFilters.StartDate.Date;
            DateTime dtmEnd3 = dataFilters.getEndDate;

            dtmStart2 = System.DateTime.Now;
            EntityList<InvChangeHistory> items2 = new EntityList<InvChangeHistory>();

            progressString = "Processing";
            // The query result is copied into an EntityList and then filtered in memory by the
            // LINQ steps below.
            items2.ReplaceRange(cInvChangeHistory.getMarkupList(pPersMgr, dtmStart3, dtmEnd3));

            // OldValue and NewValue are compared as decimals, so only increases are kept;
            // unchanged or lowered values drop out.
            List<InvChangeHistory> itemsValChng = items2.Where(x => cConvert.ToDecimal(x.OldValue) < cConvert.ToDecimal(x.NewValue)).ToList();
            // Rows without an ItemNum are dropped because ItemNum.Value is the dictionary key
            // below.
            itemsValChng = itemsValChng.Where(x=>x.ItemNum.HasValue).ToList();

            cProgressBox.UpdateProgress(1, 1, "Loading Data");
            int i = 0;
            int count = itemsValChng.Count;
            cDebug.log_Reports("Load Data", dtmStart2);

            dtmStart2 = System.DateTime.Now;
            foreach (InvChangeHistory row in itemsValChng)
            {
                i++;
                cProgressBox.UpdateProgress(i, count, "Processing Data");
                // The first history row for an item wins, and later increases for the same item
                // are skipped.
                if(!dataDict.ContainsKey(row.ItemNum.Value))
                {
                    dataDict.Add(row.ItemNum.Value, new cInvMarkupListData(row.Inventory));
                }
            }

            // Dictionary.Values has no documented order, so callers should not depend on the order
            // of this list.
            List<cInvMarkupListData> tempList = dataDict.Values.ToList();
            return tempList;
            

        }
        /// <summary>
        /// Builds the same report from the InvChangeHistoryView query without a PersistenceManager,
        /// and publishes its progress through the static counters.
        /// </summary>
        public static List<cInvMarkupListData> RunReportAlt( cDateRange dataFilters)
        {
            // Resets the shared counters. countTotal stays 2 until the item count is known, so
            // getProgressUnit reports 50 once the load step raises count to 1.
            count = 0;
            countTotal = 2;

            Dictionary<long, cInvMarkupListData> dataDict = new Dictionary<long, cInvMarkupListData>();
            DateTime dtmStart = System.DateTime.Now;
            DateTime dtmStart2 = System.DateTime.Now;
            DateTime dtmStart3 = dataFilters.StartDate;
            DateTime dtmEnd3 = dataFilters.getEndDate;
            dtmStart2 = System.DateTime.Now;
            

            progressString = "Loading Data";
            IEnumerable<InvChangeHistoryView> items = cInvChangeHistory.getMarkupList(dtmStart3, dtmEnd3);
            count++;
            progressString = "Processing";
            cProgressBox.UpdateProgress(1, 1, "Loading Data");
            // Count() enumerates items, and the loop below enumerates it again, so an
            // unmaterialized query may run twice.
            countTotal = items.Count();
            

            cDebug.log_Reports("Load Data", dtmStart2);

            dtmStart2 = System.DateTime.Now;
            // Only rows whose OldValue is below NewValue are visited and counted, so count can
            // finish below countTotal.
            foreach (InvChangeHistoryView row in items.Where(a=>cConvert.ToDecimal(a.OldValue) < cConvert.ToDecimal(a.NewValue)))
            {
                count++;
                cProgressBox.UpdateProgress(count, countTotal, "Processing Data");
                // ItemNum is used directly as the key; the first row for each item is kept and
                // later rows for it are skipped.
                if(!dataDict.ContainsKey(row.ItemNum))
                {
                    dataDict.Add(row.ItemNum, new cInvMarkupListData(row));
                }
            }

            List<cInvMarkupListData> tempList = dataDict.Values.ToList();
            return tempList;
        }
    }
}

/*
 * Finds receipts whose stored change due does not match the sum of their negative tenders, and
 * corrects them. FixChangeDue asks for a date filter, then reads the range from
 * CompanySettings.Default and pulls matching receipt rows page by page through
 * FixChangeDue_Retrieve. Each row becomes a cTechReceiptHeaderChangeDueItem, and rows with a
 * nonzero ChangeDueVar drive reloading, updating and saving the ReceiptHeader entities. Query
 * results depend on cCompany.CompanyCode and xMainForm.mPersMgr.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using DevExpress.Data;
using System.Transactions;

namespace WindowsApplication2.Technician
{
    public class cTechReceiptHeader
    {
        public static void FixChangeDue()
        {
            // Nothing happens, not even the progress box, unless the filter form returns true.
            if (xFilterForm3.ShowForm())
            {
                cProgressBox.Show();

                List<cTechReceiptHeaderChangeDueItem> records = new List<cTechReceiptHeaderChangeDueItem>();
                try
                {
                    DateTime startDate = CompanySettings.Default.mDateFilter1start;
                    DateTime endDate = CompanySettings.Default.mDateFilter1end;

                    EntityList<DynamicEntity> result = FixChangeDue_Retrieve(startDate, endDate);
                    if (result != null)
                    {
                        if (result.Count > 0)
                        {
                            foreach (DynamicEntity de in result)
                            {
                                // The indexes 0 to 8 follow the column order of the SELECT in
                                // FixChangeDue_Retrieve, so reordering those columns means
                                // changing these indexes too.
                                cTechReceiptHeaderChangeDueItem item = new cTechReceiptHeaderChangeDueItem()
                                {
                                    Id = cConvert.ToInt64(cItemArray.getItem(de, 0)),
                                    LocationId = cConvert.ToString(cItemArray.getItem(de, 1)),
                                    ReceiptNum = cConvert.ToInt64(cItemArray.getItem(de, 2)),
                                    ReceiptType = cConvert.ToInt64(cItemArray.getItem(de, 3)),
                                    Total = cConvert.ToDecimal(cItemArray.getItem(de, 4)),
                                    PaymentTotal = cConvert.ToDecimal(cItemArray.getItem(de, 5)),
                                    PaymentPos = cConvert.ToDecimal(cItemArray.getItem(de, 6)),
                                    PaymentNeg = cConvert.ToDecimal(cItemArray.getItem(de, 7)),
                                    ChangeDue = cConvert.ToDecimal(cItemArray.getItem(de, 8))
                                };
                                records.Add(item);
                            }
                        }
                    }

                    if (records.Count > 0)
                    {
                        // Keeps only receipts whose stored ChangeDue differs from PaymentNeg. For
                        // example, tenders of 20 and -5 give PaymentNeg -5; a stored ChangeDue of
                        // 0 gives a variance of 5, so that receipt is kept.
                        List<cTechReceiptHeaderChangeDueItem> varRecords = records.FindAll(x => x.ChangeDueVar != 0);
                        if (varRecords.Count > 0)
                        {
                            IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> changed = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

                            foreach (cTechReceiptHeaderChangeDueItem rec in varRecords)
                            {
                                long recId = rec.Id;

                                ReceiptHeader receiptHeader = cReceiptHeader.getSingle(recId);
                                if (receiptHeader != null)
                                {
                                    // Compares again against the freshly loaded entity, so a
                                    // header that already holds the right value is not marked
                                    // changed or saved.
                                    if (receiptHeader.ChangeDue != rec.PaymentNeg)
                                    {
                                        receiptHeader.ChangeDue = rec.PaymentNeg;
                                        changed.Add(receiptHeader);
                                    }
                                }
                            }

                            // All corrected headers are saved in one call, and only when at least
                            // one value changed.
                            if (changed.Count > 0)
                                cPersistenceHelper.SaveChanges_Base(changed);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so execution always reaches the
                    // progress box close below.
                    cDebug.log_ExMessage(ex, "cTechReceiptHeader FixChangeDue");
                }

                cProgressBox.Close();
            }
        }

        /// <summary>
        /// Calls the paged overload in blocks of 5000 rows until a page comes back short. With
        /// 12000 matches the calls return 5000, 5000 and 2000, and the loop stops after the third.
        /// With exactly 10000 matches, a third call returns 0 rows and ends the loop. Because the
        /// paged overload returns an empty list on error, a failure ends the loop and keeps the
        /// rows already gathered.
        /// </summary>
        private static EntityList<DynamicEntity> FixChangeDue_Retrieve(DateTime dateStart, DateTime dateEnd)
        {
            EntityList<DynamicEntity> results = new EntityList<DynamicEntity>();

            int skip = 0;
            int take = 5000;

            int resultCount = 0;
            do
            {
                EntityList<DynamicEntity> result = FixChangeDue_Retrieve(dateStart, dateEnd, skip, take);
                resultCount = result.Count;

                if (result.Count > 0)
                {
                    results.AddRange(result);
                    skip += resultCount;
                }
            }
            while (resultCount >= take);

            return results;
        }

        /// <summary>
        /// Builds one T-SQL query for a single page. The three subqueries sum each receipt's
        /// tenders by LocationId and ReceiptNum: all amounts, only positive amounts and only
        /// negative amounts. These fill PaymentTotal, PaymentPos and PaymentNeg.
        /// </summary>
        private static EntityList<DynamicEntity> FixChangeDue_Retrieve(DateTime dateStart, DateTime dateEnd, int skip, int take)
        {
            EntityList<DynamicEntity> results = new EntityList<DynamicEntity>();

            try
            {
                string sql = null;

                sql = string.Format("DECLARE @skip int = {0} ", skip);
                sql += string.Format("DECLARE @take int = {0} ", take);

                sql += "SELECT rh.Id, rh.LocationId, rh.ReceiptNum, rh.ReceiptType, rh.Total, " +
                    "(SELECT SUM(rt.Amount) FROM ReceiptTender rt WHERE rt.LocationId = rh.LocationId AND rt.ReceiptNum = rh.ReceiptNum), " +
                    "(SELECT SUM(rt.Amount) FROM ReceiptTender rt WHERE rt.LocationId = rh.LocationId AND rt.ReceiptNum = rh.ReceiptNum AND rt.Amount > 0), " +
                    "(SELECT SUM(rt.Amount) FROM ReceiptTender rt WHERE rt.LocationId = rh.LocationId AND rt.ReceiptNum = rh.ReceiptNum AND rt.Amount < 0), " +
                    "rh.ChangeDue " +
                    "FROM ReceiptHeader rh ";

                // Limits rows to the current company's receipts.
                sql += string.Format("WHERE rh.CompanyCode = {0} ", cCompany.CompanyCode);

                // BETWEEN includes both ends, and the dates carry millisecond precision. Only
                // receipt types 0 and 1 with a positive Total are read. The ORDER BY is required
                // by OFFSET/FETCH, and a fixed order keeps the successive pages from overlapping
                // or skipping rows.
                sql += "AND rh.ReceiptDateTime BETWEEN '" + dateStart.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + dateEnd.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' " +
                    "AND rh.ReceiptType IN (0, 1) AND rh.Total > 0 " +
                    "ORDER BY rh.LocationId, rh.ReceiptNum " +
                    "OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY";

                EntityList<DynamicEntity> ll = null;
                // A null or empty result leaves the list empty, and the caller's paging loop
                // treats that as the last page.
                ll = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "cTechReceiptHeader_FixChangeDue_Retrieve", sql);
                if (ll != null)
                {
                    if (ll.Count > 0)
                        results.AddRange(ll);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cTechReceiptHeader FixChangeDue_Retrieve");
            }

            return results;
        }
    }

    /// <summary>
    /// Holds one row of the change-due query: the header's identity, its Total, the three tender
    /// sums and the stored ChangeDue.
    /// </summary>
    public class cTechReceiptHeaderChangeDueItem
    {
        public long Id { get; set; } = 0;
        public string LocationId { get; set; } = "";
        public long ReceiptNum { get; set; } = 0;
        public long ReceiptType { get; set; } = 0;
        private decimal total = 0;
        public decimal Total { get { return total; } set { total = value; } }
        private decimal paymentTotal = 0;
        public decimal PaymentTotal { get { return paymentTotal; } set { paymentTotal = value; } }
        private decimal paymentPos = 0;
        public decimal PaymentPos { get { return paymentPos; } set { paymentPos = value; } }
        private decimal paymentNeg = 0;
        public decimal PaymentNeg { get { return paymentNeg; } set { paymentNeg = value; } }
        public decimal ChangeDue { get; set; }
        /// <summary>
        /// Gives the stored ChangeDue minus the negative tender sum. For example, with ChangeDue -5
        /// and PaymentNeg -5 the result is 0, and the receipt is left alone.
        /// </summary>
        public decimal ChangeDueVar
        {
            get
            {
                decimal result = ChangeDue - PaymentNeg;
                return result;
            }
        }
    }

}

/*
 * Builds barcode list report rows for the vendor codes in a filter, keeping only entries whose
 * trimmed barcode is longer than the filter's limit. RunReport works on Barcodes entities loaded
 * through a PersistenceManager, while RunReportAlt works on view rows and keeps one row per
 * trimmed barcode. Both methods reset the static count, countTotal and processString that
 * getProgressUnit reads, so a progress query reflects whichever run last set them.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports
{
    public class cBarcodeListData
    {
        /// <summary>
        /// Takes every field from the linked Inventory record. Barcode is the trimmed Sku, not the
        /// Barcodes row's own barcode value, and SkuLen is its length, so a Sku of " 0123 " gives
        /// Barcode "0123" and SkuLen 4.
        /// </summary>
        public cBarcodeListData(Barcodes pItem)
        {
            Barcode = pItem.Inventory.Sku.Trim();
            Description = pItem.Inventory.Description;
            ItemNum = pItem.Inventory.ItemNum;
            Description2 = pItem.Inventory.Description2;
            VendorName = pItem.Inventory.VendorName;
            VendorCode = pItem.Inventory.VendorCode;
            SkuLen = Barcode.Trim().Length;
        }

        /// <summary>
        /// Same mapping from a view row, except that the vendor name comes from the view's Vendor
        /// column.
        /// </summary>
        public cBarcodeListData(BarcodeView pItem)
        {
            Barcode = pItem.Sku.Trim();
            Description = pItem.Description;
            ItemNum = pItem.ItemNum;
            Description2 = pItem.Description2;
            VendorName = pItem.Vendor;
            VendorCode = pItem.VendorCode;
            SkuLen = Barcode.Trim().Length;
        }

        public string Barcode { get; set; }
        public string Description { get; set; }
        public long ItemNum { get; set; }
        public string Description2 { get; set; }
        public string VendorName { get; set; }
        public string VendorCode { get; set; }
        public int SkuLen { get; set; }
    }

    public class cBarcodeListReport
    {
        private static int count = 0;
        private static int countTotal = 0;
        public static string processString;

        /// <summary>
        /// Percent done as integer division of 100 * count by countTotal, so count 3 of 8 gives 300
        /// / 8 = 37. A total of zero or below, or any exception, yields 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int intProgress = 0;
                try
                {
                    if (countTotal <= 0)
                        intProgress = 0;
                    else
                    {
                        long lngProgress = (100 * count) / (countTotal);
                        intProgress = cConvert.ToInt(lngProgress);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return intProgress;
            }
        }

        public static List<cBarcodeListData> RunReport(PersistenceManager pPersMgr, cFilters dataFilters)
        {
            count = 0;
            countTotal = 2;
            processString = "Loading";

            var result = new List<cBarcodeListData>();

            DateTime dat = DateTime.Now;
            DateTime dat2 = DateTime.Now;
            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;

            var VendCodes = dataFilters.VendCodes;
            var LimitBarcode = dataFilters.LimitBarcode;

            var List = new EntityList<Barcodes>();
            List.ReplaceRange(cBarcode.getList(pPersMgr, VendCodes));

            // Keeps only barcodes strictly longer than LimitBarcode after trimming. With a limit
            // of 12, a 13-character code stays and a 12-character one is dropped. Null barcodes
            // are excluded before Trim is called.
            var longBarcodes = List.Where(x => x.Barcode != null && x.Barcode.Trim().Length > LimitBarcode).ToList();

            count++;//End Stage: Loading Data
            count = 0;
            countTotal = longBarcodes.Count;

            foreach (Barcodes barcode in longBarcodes)
            {
                // Rows without an ItemNum are skipped, and duplicates are not removed here, unlike
                // in RunReportAlt.
                if (barcode.ItemNum != null)
                {
                    result.Add(new cBarcodeListData(barcode));
                }
            }

            cDebug.log_Reports("Processing Data", dat2);

            return result;
        }

        public static List<cBarcodeListData> RunReportAlt(cFilters dataFilters)
        {
            count = 0;
            countTotal = 2;
            processString = "Loading";

            Dictionary<string, cBarcodeListData> result = new Dictionary<string, cBarcodeListData>();

            DateTime dat = DateTime.Now;
            DateTime dat2 = DateTime.Now;
            DateTime StartDate = dataFilters.StartDate;
            DateTime EndDate = dataFilters.getEndDate;

            var VendCodes = dataFilters.VendCodes;
            var LimitBarcode = dataFilters.LimitBarcode;

            var List = cBarcode.getList(VendCodes);

            count++;//End Stage: Loading Data
            count = 0;
            countTotal = List.Count();

            foreach (BarcodeView barcode in List.Where(x => x.Barcode != null && x.Barcode.Trim().Length > LimitBarcode))
            {
                var skuKey = barcode.Barcode.Trim();

                // The first view row for each trimmed barcode wins and later rows with the same
                // key are ignored, even though the stored Barcode value comes from the Sku column.
                if (!result.ContainsKey(skuKey))
                {
                    result.Add(skuKey, new cBarcodeListData(barcode));
                }
            }

            cDebug.log_Reports("Processing Data", dat2);

            var barcodeRows = result.Values.ToList();
            return barcodeRows;
        }
    }
}

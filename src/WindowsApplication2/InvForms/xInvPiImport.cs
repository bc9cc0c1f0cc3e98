using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Reads a physical-count (PI) file of a store, as a scanner writes it: a line a scan, the
    /// barcode or SKU first, then the quantity (1 when missing) and, when given, the date and time
    /// of the scan. Scans of one item add up; what the store sold of it after its last scan is
    /// taken off the count. Codes that match no item are listed in ItemsNotImported.
    /// </summary>
    public static class xInvPiImport
    {
        public static cInvPiImportData ShowForm2(PersistenceManager pPersMgr, long pInvGroupId)
        {
            using (OpenFileDialog ofn = new OpenFileDialog())
            {
                ofn.Filter = "CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                ofn.Title = "Physical Inventory File";
                if (ofn.ShowDialog() != DialogResult.OK) return new cInvPiImportData();
                try
                {
                    return ReadFile(pPersMgr, pInvGroupId, ofn.FileName);
                }
                catch (IOException ex)
                {
                    XtraMessageBox.Show(ex.Message, "File Error");
                    return new cInvPiImportData();
                }
            }
        }

        /// <summary>
        /// The counted lines of a count file the user picks at the store, an empty list after a
        /// cancel. With pCountsOnly the scanned quantities are taken as they are, without what was
        /// sold after the scan.
        /// </summary>
        public static List<cInvPiData> ShowForm(PersistenceManager pPersMgr, long? pInvGroupId, bool pCountsOnly)
        {
            using (OpenFileDialog ofn = new OpenFileDialog())
            {
                ofn.Filter = "CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                ofn.Title = "Physical Inventory File";
                if (ofn.ShowDialog() != DialogResult.OK) return new List<cInvPiData>();
                try
                {
                    return ReadFile(pPersMgr, pInvGroupId ?? cCompany.InvGroupId, ofn.FileName, pCountsOnly).ImportData;
                }
                catch (IOException ex)
                {
                    XtraMessageBox.Show(ex.Message, "File Error");
                    return new List<cInvPiData>();
                }
            }
        }

        public static cInvPiImportData ReadFile(PersistenceManager pPersMgr, long pInvGroupId, string pFileName)
        {
            return ReadFile(pPersMgr, pInvGroupId, pFileName, false);
        }

        public static cInvPiImportData ReadFile(PersistenceManager pPersMgr, long pInvGroupId, string pFileName, bool pCountsOnly)
        {
            cInvPiImportData result = new cInvPiImportData();
            var counted = new Dictionary<long, long>();
            var lastScan = new Dictionary<long, DateTime>();
            var items = new Dictionary<long, Inventory>();
            var notFound = new List<string>();

            foreach (string line in File.ReadAllLines(pFileName))
            {
                string[] cols = line.Split(',').Select(c => c.Trim().Trim('"').Trim()).ToArray();
                if (cols.Length == 0 || cols[0] == "") continue;
                Inventory item = FindItem(pPersMgr, cols[0]);
                if (item == null)
                {
                    if (!notFound.Contains(cols[0])) notFound.Add(cols[0]);
                    continue;
                }
                long qty;
                if (cols.Length < 2 || !long.TryParse(cols[1], out qty)) qty = 1;
                DateTime scanned;
                if (cols.Length < 3 || !DateTime.TryParse(string.Join(" ", cols.Skip(2)), CultureInfo.CurrentCulture, DateTimeStyles.None, out scanned))
                    scanned = DateTime.Now;
                items[item.ItemNum] = item;
                counted[item.ItemNum] = (counted.ContainsKey(item.ItemNum) ? counted[item.ItemNum] : 0) + qty;
                if (!lastScan.ContainsKey(item.ItemNum) || scanned > lastScan[item.ItemNum]) lastScan[item.ItemNum] = scanned;
            }

            foreach (long itemNum in counted.Keys)
            {
                long sold = 0;
                if (!pCountsOnly && lastScan[itemNum] < DateTime.Now)
                    foreach (ReceiptDetail rd in cPersistenceHelper.GetReceiptDetail_StoreDate(pPersMgr, pInvGroupId, lastScan[itemNum], DateTime.Now, itemNum))
                        sold += cConvert.ToInt64(rd.Quantity);
                InvStoreQuantity storeQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pPersMgr, itemNum, pInvGroupId, QueryStrategy.Normal);
                cInvPiData row = cInvStoreQuantity.isNullEntity(storeQty)
                    ? new cInvPiData(items[itemNum], pInvGroupId, counted[itemNum], sold, lastScan[itemNum])
                    : new cInvPiData(storeQty, counted[itemNum], sold, lastScan[itemNum]);
                row.Import = true;
                result.ImportData.Add(row);
            }
            result.ItemsNotImported = string.Join(Environment.NewLine, notFound);
            return result;
        }

        /// <summary>The company's item with this SKU, or with this barcode.</summary>
        private static Inventory FindItem(PersistenceManager pPersMgr, string pCode)
        {
            Inventory item = pPersMgr.GetEntities<Inventory>()
                .FirstOrDefault(i => i.CompanyCode == cCompany.CompanyCode && string.Equals(i.Sku, pCode, StringComparison.OrdinalIgnoreCase));
            if (item != null) return item;
            Barcodes code = pPersMgr.GetEntities<Barcodes>().FirstOrDefault(b => b.CompanyCode == cCompany.CompanyCode && b.Barcode == pCode);
            return code == null ? null : pPersMgr.GetEntities<Inventory>().FirstOrDefault(i => i.ItemNum == code.ItemNum);
        }
    }
}

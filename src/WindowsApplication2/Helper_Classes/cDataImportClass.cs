using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The technician's import tools: each reads a comma-separated file the user picks (thirty-five
    /// columns a line, quoted fields may hold commas, a doubled quote is one quote) and hands its
    /// lines to the import or update wizard (the quantity import sets the quantities itself). Each needs the inventory import right and the daily
    /// security code.
    /// </summary>
    public class cDataImportClass
    {
        private const int ColumnCount = 35;

        public static void InventoryImport(PersistenceManager pPersMgr)
        {
            if (!Allowed()) return;
            List<cDataImportData> data = SelectFile();
            if (data.Count == 0) return;
            using (Wizards.xInvImportWizard form = new Wizards.xInvImportWizard(pPersMgr, data)) form.ShowDialog();
        }

        public static void InventoryUpdate(PersistenceManager pPersMgr)
        {
            if (!Allowed()) return;
            List<cDataImportData> data = SelectFile();
            if (data.Count == 0) return;
            Wizards.xInvUpdateWizard.ShowForm(pPersMgr, data);
        }

        /// <summary>Vendor item numbers and vendors of items are updated through the inventory update wizard.</summary>
        public static void InvVendImport(PersistenceManager pPersMgr)
        {
            InventoryUpdate(pPersMgr);
        }

        /// <summary>Sets the on-hand quantities at this store from a file of items (column one) and counted quantities (column two).</summary>
        public static void QuantityImport(PersistenceManager pPersMgr)
        {
            if (!Allowed()) return;
            List<cDataImportData> data = SelectFile();
            if (data.Count == 0) return;
            SetQuantities(pPersMgr, data);
        }

        /// <summary>
        /// Each line's item (matched by Sku, as the update wizard matches column one) gets the
        /// difference between its count and its on-hand here through cQtyUpdate, which audits it.
        /// Unknown items and lines without a whole number are skipped.
        /// </summary>
        private static void SetQuantities(PersistenceManager pPersMgr, List<cDataImportData> pData)
        {
            EntityList<Inventory> items = cInventory.getAll(QueryStrategy.CacheOnly, false);
            int count = 0;
            foreach (cDataImportData line in pData)
            {
                long counted;
                Inventory item = items.Find(i => i.Sku != null && i.Sku.Trim() == line.Col01.Trim());
                if (item == null || !long.TryParse(line.Col02.Trim(), out counted)) continue;
                InvStoreQuantity store = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pPersMgr, item.ItemNum, cCompany.InvGroupId, QueryStrategy.DataSourceThenCache);
                if (cQtyUpdate.UpdateQty(pPersMgr, item.ItemNum, cCompany.InvGroupId, counted - cInvStoreQuantity.Get_LocationOHQty(store), "", "Quantity Import")) count++;
            }
            XtraMessageBox.Show(String.Format("{0} item quantities set.", count), "Quantity Import");
        }

        public static void CustomerImport(PersistenceManager pPersMgr)
        {
            if (!Allowed()) return;
            List<cDataImportData> data = SelectFile();
            if (data.Count == 0) return;
            using (Wizards.xCustomerImportWizard form = new Wizards.xCustomerImportWizard(pPersMgr, data)) form.ShowDialog();
        }

        public static void VendorImport(PersistenceManager pPersMgr)
        {
            if (!Allowed()) return;
            List<cDataImportData> data = SelectFile();
            if (data.Count == 0) return;
            using (Wizards.xVendorImportWizard form = new Wizards.xVendorImportWizard(pPersMgr, data)) form.ShowDialog();
        }

        /// <summary>A missing right is told; a failed security code returns quietly.</summary>
        private static bool Allowed()
        {
            if (!cEmployee.Sec_InventoryImport)
            {
                XtraMessageBox.Show("User cannot run this function");
                return false;
            }
            return Prompts.xDailySecurityCodePrompt.ShowForm();
        }

        /// <summary>The lines of the chosen file; empty after a cancel or a read error.</summary>
        private static List<cDataImportData> SelectFile()
        {
            using (OpenFileDialog ofn = new OpenFileDialog())
            {
                ofn.Filter = "CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt";
                ofn.Title = "Type File";
                if (ofn.ShowDialog() != DialogResult.OK) return new List<cDataImportData>();
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    return ReadFile(ofn.FileName);
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "cDataImportClass.SelectFile");
                    XtraMessageBox.Show("Error opening file", "File Error");
                    return new List<cDataImportData>();
                }
                finally { Cursor.Current = Cursors.Default; }
            }
        }

        /// <summary>
        /// Reads every line into thirty-five columns (missing ones are "", extra ones dropped). The
        /// number of delimiters on the first line is kept in TempSettings.aColCount for the wizards.
        /// </summary>
        public static List<cDataImportData> ReadFile(string pFileName)
        {
            List<cDataImportData> result = new List<cDataImportData>();
            int firstLineDelimiters = 0;
            using (StreamReader reader = new StreamReader(pFileName))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    List<string> fields = SplitLine(line);
                    if (result.Count == 0) firstLineDelimiters = Math.Max(0, fields.Count - 1);
                    cDataImportData data = new cDataImportData();
                    for (int i = 0; i < ColumnCount; i++)
                    {
                        string value = i < fields.Count ? fields[i] : "";
                        typeof(cDataImportData).GetProperty("Col" + (i + 1).ToString("00")).SetValue(data, value, null);
                    }
                    result.Add(data);
                }
            }
            TempSettings.Default.aColCount = firstLineDelimiters;
            return result;
        }

        private static List<string> SplitLine(string pLine)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < pLine.Length; i++)
            {
                char c = pLine[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < pLine.Length && pLine[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}

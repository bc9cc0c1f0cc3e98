using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// Imports serial numbers from a comma-separated file the user picks: each line holds an item
    /// number (the item's sku) and a serial number. Each serial number is added to the current
    /// store's stock of that item unless the item already has it; lines whose item is unknown are
    /// counted and reported, nothing else.
    /// </summary>
    public static class xSerialNumImport
    {
        public static void RunImport(PersistenceManager pPersMgr)
        {
            using (OpenFileDialog ofn = new OpenFileDialog())
            {
                ofn.Filter = "CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt";
                ofn.Title = "Serial Number File";
                if (ofn.ShowDialog() != DialogResult.OK) return;
                int[] counts = Import(pPersMgr, ofn.FileName);
                XtraMessageBox.Show(String.Format("Serial numbers added: {0}{3}Already on file: {1}{3}Unknown items: {2}",
                    counts[0], counts[1], counts[2], Environment.NewLine), "Serial Number Import");
            }
        }

        /// <summary>Adds the file's serial numbers; answers the counts added, already there and of unknown items.</summary>
        public static int[] Import(PersistenceManager pPersMgr, string pFileName)
        {
            int added = 0, existing = 0, unknown = 0;
            List<InvSN> newRows = new List<InvSN>();
            foreach (string line in File.ReadAllLines(pFileName))
            {
                string[] cols = line.Split(',');
                if (cols.Length < 2) continue;
                string sku = cols[0].Trim().Trim('"').Trim();
                string serial = cols[1].Trim().Trim('"').Trim();
                if (sku == "" || serial == "") continue;

                EntityList<Inventory> items = cInventory.getBySku(sku, QueryStrategy.Normal);
                if (items.Count == 0) { unknown++; continue; }
                Inventory item = items[0];

                if (cInvSN.getSingle(pPersMgr, item.ItemNum, serial) != null
                    || newRows.Exists(x => x.ItemNum == item.ItemNum && x.Sn == serial)) { existing++; continue; }

                InvSN sn = pPersMgr.CreateEntity<InvSN>();
                pPersMgr.GenerateId(sn, InvSN.Columns.InvSNIdEntityColumn);
                sn.CompanyCode = cCompany.CompanyCode;
                sn.ItemNum = item.ItemNum;
                sn.ItemNumber = item.Sku;
                sn.Sn = serial;
                sn.InvGroupId = cCompany.InvGroupId;
                sn.ReceiveDate = DateTime.Now;
                sn.IsSold = false;
                sn.InTransit = false;
                pPersMgr.AddEntity(sn);
                newRows.Add(sn);
                added++;
            }
            if (newRows.Count > 0)
                cPersistenceHelper.SaveChanges_Catch(pPersMgr, newRows);
            return new[] { added, existing, unknown };
        }
    }
}

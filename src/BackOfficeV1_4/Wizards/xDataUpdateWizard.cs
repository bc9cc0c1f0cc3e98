/*
 * Shows a form that maps the columns of import rows to the fields of one update kind, previews the
 * rows, and applies them to inventory items, item-vendor links, store quantities, customers or
 * vendors. The constructor sets the kind's field list, whose first entry is the key, and creates
 * one column picker per field. valueOf reads the pickers only at apply time, so any change the
 * user makes before pressing Update takes effect. Apply walks the rows and lets ApplyRow find or
 * create the entity for each key and collect it, then saves every collected entity in one call.
 * Quantity changes go to cQtyUpdate.UpdateQty and are not collected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Wizards
{
    /// <summary>What a file-driven update changes.</summary>
    public enum eDataUpdateKind
    {
        /// <summary>Item fields (description, price, cost, vendor item number, inactive), by SKU.</summary>
        InventoryUpdate,
        /// <summary>Item-vendor records (vendor code, vendor item name and cost, case quantity), by SKU.</summary>
        InvVendImport,
        /// <summary>The current store's on-hand quantities, by SKU; each change goes through the audited quantity update.</summary>
        QuantityImport,
        /// <summary>Customers' on-account balances, by customer id.</summary>
        CustomerOnAccountUpdate,
        /// <summary>Vendors by company name: a name not on file becomes a new vendor; its short name is set either way.</summary>
        VendorImport
    }

    /// <summary>
    /// Updates records already on file from the rows of an imported file: the user says which
    /// column of the file holds the key (SKU or customer id) and which hold the values, checks the
    /// first rows, and applies. Rows whose key is not on file are counted and left.
    /// </summary>
    public class xDataUpdateWizard : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly List<cDataImportData> mImportData;
        private readonly eDataUpdateKind mKind;
        private readonly string[] mFields;
        /// <summary>
        /// One picker per field, keyed by the strings from fieldsOf. valueOf and Apply look pickers
        /// up by those same strings, so a field name must match exactly.
        /// </summary>
        private readonly Dictionary<string, ComboBoxEdit> mColumnPick = new Dictionary<string, ComboBoxEdit>();
        private readonly CheckEdit checkHeaderRow = new CheckEdit();
        private readonly DataGridView gridPreview = new DataGridView();
        private readonly LabelControl labelResult = new LabelControl();

        /// <summary>
        /// This is the first choice in every picker, and valueOf reads it as "field not imported".
        /// </summary>
        private const string NotImported = "-Do Not Import-";

        public xDataUpdateWizard(PersistenceManager pPersMgr, List<cDataImportData> pImportData, eDataUpdateKind pKind)
        {
            mPersMgr = pPersMgr;
            mImportData = pImportData;
            mKind = pKind;
            mFields = fieldsOf(pKind);

            Text = titleOf(pKind) + ". Company: " + cCompany.CompanyName;
            ClientSize = new Size(760, 520);
            StartPosition = FormStartPosition.CenterParent;

            // The pickers sit two to a row, 28 pixels apart, below the header checkbox. Six
            // inventory fields need three rows, so the panel is 40 + 28 * 3 = 124 pixels high.
            Panel panelMap = new Panel { Dock = DockStyle.Top, Height = 40 + 28 * ((mFields.Length + 1) / 2) };
            checkHeaderRow.Text = "The first row holds column names";
            checkHeaderRow.Location = new Point(12, 8);
            checkHeaderRow.Width = 300;
            panelMap.Controls.Add(checkHeaderRow);
            // There are 31 choices: the not-imported entry, then Column 1 to Column 30, matching
            // the 30 cells that cellsOf returns.
            string[] columns = new[] { NotImported }.Concat(Enumerable.Range(1, 30).Select(i => "Column " + i)).ToArray();
            for (int i = 0; i < mFields.Length; i++)
            {
                // Even-indexed fields go in the left column at x 12 and odd ones at x 382; i / 2
                // picks the row.
                int x = 12 + (i % 2) * 370, y = 38 + (i / 2) * 28;
                panelMap.Controls.Add(new LabelControl { Text = mFields[i] + ":", Location = new Point(x, y + 3), AutoSize = true });
                ComboBoxEdit pick = new ComboBoxEdit { Location = new Point(x + 150, y), Width = 200 };
                pick.Properties.Items.AddRange(columns);
                // Field i starts mapped to Column i+1, so Sku defaults to Column 1 and Description
                // to Column 2 until the user changes it.
                pick.Text = i < 30 ? columns[i + 1] : NotImported;
                panelMap.Controls.Add(pick);
                mColumnPick[mFields[i]] = pick;
            }

            gridPreview.Dock = DockStyle.Fill;
            gridPreview.ReadOnly = true;
            gridPreview.AllowUserToAddRows = false;
            for (int c = 1; c <= 30; c++) gridPreview.Columns.Add("Col" + c, "Column " + c);
            // Only the first 50 rows are previewed, and a header row, if present, is shown as
            // data.
            foreach (cDataImportData row in mImportData.Take(50)) gridPreview.Rows.Add(cellsOf(row).Cast<object>().ToArray());

            SimpleButton buttonApply = new SimpleButton { Text = "Update", Width = 100 };
            buttonApply.Click += (s, e) => Apply();
            SimpleButton buttonClose = new SimpleButton { Text = "Close", Width = 100 };
            buttonClose.Click += (s, e) => Close();
            // Right-to-left flow puts Close, the first button added, at the right edge, then
            // Update, then the result label.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonApply);
            labelResult.AutoSize = true;
            buttons.Controls.Add(labelResult);

            // The Fill grid is added before the docked panels, so the top and bottom panels take
            // their edges first and the grid fills what remains.
            Controls.Add(gridPreview);
            Controls.Add(panelMap);
            Controls.Add(buttons);
        }

        private static string titleOf(eDataUpdateKind pKind)
        {
            switch (pKind)
            {
                case eDataUpdateKind.InventoryUpdate: return "Inventory Update";
                case eDataUpdateKind.InvVendImport: return "Item Vendor Import";
                case eDataUpdateKind.QuantityImport: return "Quantity Import";
                case eDataUpdateKind.VendorImport: return "Vendor Import";
                default: return "Customer On Account Update";
            }
        }

        /// <summary>The key field first, then the fields the update can set.</summary>
        private static string[] fieldsOf(eDataUpdateKind pKind)
        {
            switch (pKind)
            {
                case eDataUpdateKind.InventoryUpdate: return new[] { "Sku", "Description", "Price", "Cost", "Vendor Item Num", "Inactive" };
                case eDataUpdateKind.InvVendImport: return new[] { "Sku", "Vendor Code", "Vendor Item Name", "Vendor Cost", "Case Qty" };
                case eDataUpdateKind.QuantityImport: return new[] { "Sku", "Quantity" };
                case eDataUpdateKind.VendorImport: return new[] { "Company", "Vendor Abv Name" };
                default: return new[] { "CustomerId", "OnAccount Balance" };
            }
        }

        private static string[] cellsOf(cDataImportData pRow)
        {
            // Reads properties Col01 to Col30 by reflection, in that order, so cell index 0 is
            // Column 1. A null property becomes an empty string, so callers never get null cells.
            return Enumerable.Range(1, 30).Select(i => (string)typeof(cDataImportData).GetProperty("Col" + i.ToString("00")).GetValue(pRow) ?? "").ToArray();
        }

        /// <summary>The row's text in the file column picked for the field; null when the field is not imported.</summary>
        private string valueOf(string[] pCells, string pField)
        {
            string pick = mColumnPick[pField].Text;
            // Any picker text without the column prefix, such as something typed in, also counts
            // as not imported.
            if (pick == NotImported || !pick.StartsWith("Column ")) return null;
            // "Column 12" gives Substring(7) = "12", which becomes index 11.
            int index = int.Parse(pick.Substring(7)) - 1;
            // Values are trimmed, and an index past the end of the row gives null, the same as not
            // imported.
            return index < pCells.Length ? pCells[index].Trim() : null;
        }

        /// <summary>Applies every row, saves, and shows how many rows were updated and how many keys were not found.</summary>
        private void Apply()
        {
            // Without a key column no row can be matched, so nothing is applied.
            if (!mColumnPick[mFields[0]].Text.StartsWith("Column "))
            {
                XtraMessageBox.Show("Choose the column that holds " + mFields[0] + ".");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            int updated = 0, notFound = 0;
            List<Entity> changed = new List<Entity>();
            // When the first row holds column names it is skipped, so it is never matched as a
            // key.
            foreach (cDataImportData row in mImportData.Skip(checkHeaderRow.Checked ? 1 : 0))
            {
                string[] cells = cellsOf(row);
                string key = valueOf(cells, mFields[0]);
                // Rows with an empty key are skipped and counted neither as updated nor as not
                // found.
                if (string.IsNullOrEmpty(key)) continue;
                bool done;
                // A row that throws is logged and counted as not found, and the loop moves on to
                // the next row.
                try { done = ApplyRow(key, cells, changed); }
                catch (Exception ex) { cDebug.log_Exception(ex, Text); done = false; }
                if (done) updated++; else notFound++;
            }
            // Everything collected is saved in one call after the loop. When nothing was
            // collected, as in a quantity import, no save is made and the result counts as saved.
            bool saved = changed.Count == 0 || cPersMgr.SaveAllChanges_General(changed);
            Cursor.Current = Cursors.Default;
            labelResult.Text = string.Format("{0} updated, {1} not found{2}", updated, notFound, saved ? "" : " - not saved");
        }

        private bool ApplyRow(string pKey, string[] pCells, List<Entity> pChanged)
        {
            // Vendor rows never count as not found, because an unmatched company name creates a
            // vendor. Each row fetches all of the company's vendors and compares names trimmed and
            // lower-cased, so "Abc " on file matches "ABC" in the file.
            if (mKind == eDataUpdateKind.VendorImport)
            {
                RdbQuery vendQuery = new RdbQuery(typeof(Vendor));
                vendQuery.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                string name = pKey.ToLower();
                Vendor vendor = mPersMgr.GetEntities<Vendor>(vendQuery, cCompany.DefaultStrategy).FirstOrDefault(x => (x.Company ?? "").Trim().ToLower() == name);
                string abv = valueOf(pCells, "Vendor Abv Name");
                // A new vendor gets an empty short name when that field is not imported, and an
                // existing vendor then keeps its short name.
                if (vendor == null) vendor = Vendor.Create(mPersMgr, pKey, abv ?? "", cConvert.ToInt64(cCompany.CompanyCode));
                else if (abv != null) vendor.VendorAbvName = abv;
                vendor.ModifyDate = DateTime.Now;
                pChanged.Add(vendor);
                return true;
            }

            // The customer is looked up by company and customer id, and a missing customer counts
            // as not found.
            if (mKind == eDataUpdateKind.CustomerOnAccountUpdate)
            {
                RdbQuery query = new RdbQuery(typeof(Customer));
                query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, pKey);
                Customer customer = mPersMgr.GetEntity<Customer>(query, cCompany.DefaultStrategy);
                if (cCustomer.isNullEntity(customer)) return false;
                string balance = valueOf(pCells, "OnAccount Balance");
                // An unmapped balance column leaves the balance as it is, but the customer is
                // still stamped and collected for the save.
                if (balance != null) customer.OnAccountBalance = cConvert.ToDecimal(balance);
                customer.ModifyDate = DateTime.Now;
                pChanged.Add(customer);
                return true;
            }

            // Every other kind is keyed by SKU within the current company, and an unknown SKU
            // counts as not found.
            RdbQuery itemQuery = new RdbQuery(typeof(Inventory));
            itemQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            itemQuery.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, pKey);
            Inventory item = mPersMgr.GetEntity<Inventory>(itemQuery, cCompany.DefaultStrategy);
            if (cInventory.isNullEntity(item)) return false;

            switch (mKind)
            {
                case eDataUpdateKind.InventoryUpdate:
                    string text;
                    // Each field is set only when its column is mapped, so unmapped fields keep
                    // their values. A mapped but empty cell still passes an empty string on.
                    if ((text = valueOf(pCells, "Description")) != null) item.Description = text;
                    if ((text = valueOf(pCells, "Price")) != null) item.Price = cConvert.ToDecimal(text);
                    if ((text = valueOf(pCells, "Cost")) != null) item.Cost = cConvert.ToDecimal(text);
                    if ((text = valueOf(pCells, "Vendor Item Num")) != null) item.VendorItemNum = text;
                    if ((text = valueOf(pCells, "Inactive")) != null) item.Inactive = cConvert.ToBool(text);
                    pChanged.Add(item);
                    return true;

                case eDataUpdateKind.InvVendImport:
                    string vendor = valueOf(pCells, "Vendor Code");
                    // Without a vendor code the row is counted as not found, even though the SKU
                    // exists.
                    if (string.IsNullOrEmpty(vendor)) return false;
                    // An active link with the same vendor code is reused; otherwise a new link is
                    // created for this item and vendor.
                    InvVend link = cInvVend.getActive(item.ItemNum).FirstOrDefault(x => x.VendorCode == vendor);
                    if (cInvVend.isNullEntity(link)) link = InvVend.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), item.ItemNum, vendor);
                    if ((text = valueOf(pCells, "Vendor Item Name")) != null) link.VendorItemName = text;
                    if ((text = valueOf(pCells, "Vendor Cost")) != null) link.VendorCost = cConvert.ToDecimal(text);
                    if ((text = valueOf(pCells, "Case Qty")) != null) link.CaseQty = cConvert.ToDecimal(text);
                    link.ModifyDate = DateTime.Now;
                    pChanged.Add(link);
                    return true;

                default:
                    string qty = valueOf(pCells, "Quantity");
                    // An unmapped quantity column counts the row as not found.
                    if (qty == null) return false;
                    long onHand = cInvStoreQuantity.Get_LocationOHQty(cInvStoreQuantity.getActive(item.ItemNum, cCompany.currentInvGroupId));
                    // The file holds the new count, so only the difference is posted. A file value
                    // of 12 against 9 on hand posts +3, and an equal count posts nothing.
                    long delta = cConvert.ToInt64(qty) - onHand;
                    if (delta != 0) cQtyUpdate.UpdateQty(item.ItemNum, cCompany.currentInvGroupId, delta, "Quantity Import", "HO Quantity Import");
                    return true;
            }
        }
    }
}

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    /// <summary>Vendor import from a file: the file-driven update of vendors by company name.</summary>
    public class xVendorImportWizard : Wizards.xDataUpdateWizard
    {
        /// <summary>
        /// The kind is fixed to VendorImport, so the form keys on the Company field.
        /// </summary>
        public xVendorImportWizard(IdeaBlade.Persistence.PersistenceManager pPersMgr, System.Collections.Generic.List<Helper_Classes.cDataImportData> pImportData)
            : base(pPersMgr, pImportData, Wizards.eDataUpdateKind.VendorImport)
        {
        }
    }
}

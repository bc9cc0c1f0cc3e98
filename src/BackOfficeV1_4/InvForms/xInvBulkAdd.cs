/*
 * Creates many inventory items in one save from rows typed into a grid. The rows are kept in mRows
 * behind mRowsBS, so adding and removing go through the BindingSource and the grid updates at
 * once. Save commits the open cell, keeps the rows that have a SKU or a description, and lets
 * Validate report the first problem it finds. It then creates one Inventory per row in the shared
 * PersistenceManager and saves them all together. FindDepartment and FindCategory turn the typed
 * text into codes, both during the checks and again when the items are built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>One new item typed into the bulk add grid.</summary>
    public class cBulkAddItem
    {
        /// <summary>
        /// Each property starts as "", but a grid edit can still set null, which is why the checks
        /// use ?? and IsNullOrWhiteSpace.
        /// </summary>
        public string Sku { get; set; } = "";
        public string Description { get; set; } = "";
        public string Department { get; set; } = "";
        public string Category { get; set; } = "";
        public string VendorCode { get; set; } = "";
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
    }

    /// <summary>
    /// Adds many items at once: one row per item (SKU, description, department, category, vendor,
    /// cost, price). Save checks every row (a SKU new to the company and not typed twice, a
    /// description, a known department, category and vendor where given) and makes the items.
    /// </summary>
    public class xInvBulkAdd : XtraForm
    {
        /// <summary>
        /// Every lookup and every new Inventory goes through this manager; ShowForm passes
        /// Form1.mPersMgr.
        /// </summary>
        private readonly PersistenceManager mPersMgr;
        private readonly BindingSource mRowsBS = new BindingSource();
        private readonly GridControl mRowGC = new GridControl();
        private readonly GridView mRowGV;
        private readonly List<cBulkAddItem> mRows = new List<cBulkAddItem>();

        public xInvBulkAdd(PersistenceManager pPersMgr)
        {
            ClientSize = new Size(784, 457);
            mPersMgr = pPersMgr;
            mRowGV = new GridView(mRowGC);
            mRowGC.MainView = mRowGV;
            mRowGC.ViewCollection.Add(mRowGV);
            mRowGC.Location = new Point(12, 12);
            mRowGC.Size = new Size(760, 400);
            mRowGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mRowGV.OptionsBehavior.AutoPopulateColumns = false;
            // Each entry has the form "field:caption", so "VendorCode:Vendor" binds the VendorCode
            // property under the caption Vendor.
            foreach (var c in new[] { "Sku:SKU", "Description:Description", "Department:Department", "Category:Category", "VendorCode:Vendor", "Cost:Cost", "Price:Price" })
                mRowGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]);
            mRowsBS.DataSource = mRows;
            mRowGC.DataSource = mRowsBS;
            var buttonAdd = new SimpleButton { Text = "Add Row", Location = new Point(454, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            // Adding through the BindingSource refreshes the grid, and the focus then moves to the
            // new last row.
            buttonAdd.Click += (s, e) => { mRowsBS.Add(new cBulkAddItem()); mRowGV.FocusedRowHandle = mRowGV.GetRowHandle(mRows.Count - 1); };
            var buttonRemove = new SimpleButton { Text = "Remove Row", Location = new Point(535, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            // Does nothing when no row is focused.
            buttonRemove.Click += (s, e) => { if (mRowGV.GetFocusedRow() is cBulkAddItem r) mRowsBS.Remove(r); };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(616, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += buttonSave_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(697, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mRowGC, buttonAdd, buttonRemove, buttonSave, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Bulk Add Items";
            // Starts with ten blank rows; Save ignores any row still without a SKU and
            // description.
            Load += (s, e) => { for (int i = 0; i < 10; i++) mRowsBS.Add(new cBulkAddItem()); };
        }

        public static void ShowForm()
        {
            using (xInvBulkAdd xform = new xInvBulkAdd(Form1.mPersMgr)) xform.ShowDialog();
        }

        /// <summary>Why the rows can't be added, or null. Empty rows are left out beforehand.</summary>
        public string Validate(List<cBulkAddItem> rows, long? companyCode)
        {
            // Holds the trimmed SKUs that this company's items already use, compared ignoring
            // case; items with a null Sku are skipped.
            var skus = new HashSet<string>(mPersMgr.GetEntities<Inventory>().Where(i => i.CompanyCode == companyCode && i.Sku != null)
                .Select(i => i.Sku.Trim()), StringComparer.OrdinalIgnoreCase);
            var typed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (cBulkAddItem r in rows)
            {
                string sku = (r.Sku ?? "").Trim();
                // Checks run per row in this order and the first failure ends the check, so a row
                // with a description but no SKU reports the missing SKU.
                if (sku.Length == 0) return "Each item needs a SKU.";
                // HashSet.Add returns false for a repeat, so "ab1" followed by " AB1" is reported
                // as typed twice.
                if (!typed.Add(sku)) return "The SKU " + sku + " is typed twice.";
                if (skus.Contains(sku)) return "An item with the SKU " + sku + " exists already.";
                if (string.IsNullOrWhiteSpace(r.Description)) return "The item " + sku + " needs a description.";
                // Zero is allowed; only negative amounts are rejected.
                if (r.Cost < 0 || r.Price < 0) return "The item " + sku + " has a negative cost or price.";
                if (!string.IsNullOrWhiteSpace(r.Department) && FindDepartment(r.Department) == null) return "No department is named " + r.Department + ".";
                if (!string.IsNullOrWhiteSpace(r.Category) && FindCategory(r.Category) == null) return "No category is named " + r.Category + ".";
                // A vendor is matched on VendorCode alone, trimmed and ignoring case.
                if (!string.IsNullOrWhiteSpace(r.VendorCode) && !mPersMgr.GetEntities<Vendor>().Any(v => string.Equals(v.VendorCode, r.VendorCode.Trim(), StringComparison.OrdinalIgnoreCase)))
                    return "No vendor has the code " + r.VendorCode + ".";
            }
            return null;
        }

        private Departments FindDepartment(string text)
        {
            // Uses cCompany.CompanyCode, not Validate's parameter, and compares trimmed
            // descriptions ignoring case; the first match wins.
            return mPersMgr.GetEntities<Departments>().FirstOrDefault(d => d.CompanyCode == cCompany.CompanyCode
                && string.Equals((d.Description ?? "").Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        private Categories FindCategory(string text)
        {
            // Matches either the description or the category code, so "SHOES" finds a category
            // described as "Shoes" or one coded "SHOES".
            return mPersMgr.GetEntities<Categories>().FirstOrDefault(c => c.CompanyCode == cCompany.CompanyCode
                && (string.Equals((c.Description ?? "").Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase) || string.Equals(c.CategoryCode, text.Trim(), StringComparison.OrdinalIgnoreCase)));
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            mRowGV.CloseEditor();
            // A row with only a cost, department or vendor is dropped without a message.
            List<cBulkAddItem> rows = mRows.Where(r => !string.IsNullOrWhiteSpace(r.Sku) || !string.IsNullOrWhiteSpace(r.Description)).ToList();
            // When nothing was typed, the form closes without saving.
            if (rows.Count == 0) { Close(); return; }
            string problem = Validate(rows, cCompany.CompanyCode);
            if (problem != null) { XtraMessageBox.Show(problem, Text); return; }
            var made = new List<Entity>();
            foreach (cBulkAddItem r in rows)
            {
                Inventory item = Inventory.Create(mPersMgr, r.Description.Trim(), r.Sku.Trim(), cConvert.ToInt64(cCompany.CompanyCode), false, cEmployee.EmployeeId);
                // Validate has already shown that any department or category typed here exists, so
                // these lookups find it again for its code.
                Departments dept = string.IsNullOrWhiteSpace(r.Department) ? null : FindDepartment(r.Department);
                if (dept != null) item.DepartmentCode = dept.DepartmentCode;
                Categories catg = string.IsNullOrWhiteSpace(r.Category) ? null : FindCategory(r.Category);
                if (catg != null) item.CategoryCode = catg.CategoryCode;
                // Stores the code as typed, only trimmed, so "abc" is saved even when the vendor's
                // code is "ABC".
                if (!string.IsNullOrWhiteSpace(r.VendorCode)) item.VendorCode = r.VendorCode.Trim();
                item.Cost = r.Cost;
                item.Price = r.Price;
                item.Inactive = false;
                made.Add(item);
            }
            // Saves all the new items in one call, and the message counts them.
            cPersMgr.SaveChanges_base(made, true);
            XtraMessageBox.Show(made.Count + " item(s) added.", Text);
            Close();
        }
    }
}

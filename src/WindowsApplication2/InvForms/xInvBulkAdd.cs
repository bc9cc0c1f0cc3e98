/*
 * Adds many inventory items at once from lines typed into a grid bound to mLines, with one
 * department, category and vendor for all of them. The three combos are filled at construction
 * from active departments and categories and from all vendors, and each choice is later matched
 * back by its displayed text. Save commits the grid edit and calls CreateItems. CreateItems checks
 * every typed SKU before creating anything, then builds one item and one zero quantity row per
 * described line and saves them all in a single call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// Adds many items at once: a line an item (SKU, or the next free number when left empty,
    /// description, size, attribute, cost, price), all under the department, category and vendor
    /// chosen above. Save creates the items, each with a quantity row at this workstation's store,
    /// and answers OK; lines without a description are skipped, and a SKU already used is refused.
    /// </summary>
    public class xInvBulkAdd : XtraForm
    {
        /// <summary>
        /// Starts with an empty delegate, so raising the event needs no null check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>One line of the bulk add.</summary>
        public class cBulkLine
        {
            public string Sku { get; set; }
            public string Description { get; set; }
            public string Size { get; set; }
            public string Attribute { get; set; }
            public decimal Cost { get; set; }
            public decimal Price { get; set; }
        }

        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// The grid adds new rows through this list, so a fresh line has null strings and zero
        /// amounts.
        /// </summary>
        private readonly BindingList<cBulkLine> mLines = new BindingList<cBulkLine>();
        /// <summary>
        /// Kept so the combo text can be mapped back to an entity; the combos list the same entries
        /// in the same order.
        /// </summary>
        private List<Departments> mDepartments;
        private List<Categories> mCategories;
        private List<Vendor> mVendors;
        private ComboBoxEdit comboDepartment, comboCategory, comboVendor;
        private DataGridView mLineGrid;

        public xInvBulkAdd(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            Text = cCompany.ProgramName + " - Add Items";
            mDepartments = cDepartment.getAll(mPersMgr).Where(d => !d.Inactive).OrderBy(d => d.Description).ToList();
            mCategories = cPersistenceHelper.GetCategories_All(mPersMgr).Where(c => !c.Inactive).OrderBy(c => c.Description).ToList();
            mVendors = cVendor.getAll(mPersMgr).OrderBy(v => v.VendorAbvName).ToList();
            comboDepartment.Properties.Items.AddRange(mDepartments.Select(d => (object)d.Description).ToArray());
            comboCategory.Properties.Items.AddRange(mCategories.Select(c => (object)c.Description).ToArray());
            comboVendor.Properties.Items.AddRange(mVendors.Select(v => (object)v.VendorAbvName).ToArray());
        }

        public BindingList<cBulkLine> Lines { get { return mLines; } }

        /// <summary>Creates the lines' items; answers them, or null (with the reason) when a SKU is taken.</summary>
        public List<Inventory> CreateItems(out string pProblem)
        {
            pProblem = null;
            // Lines with no description are dropped here, before the SKU check, so a SKU typed on
            // such a line is neither checked nor used.
            List<cBulkLine> lines = mLines.Where(l => !String.IsNullOrWhiteSpace(l.Description)).ToList();
            // Trimmed SKUs are compared with stored items and with the other kept lines: two lines
            // both holding "A100 " count 2 and are refused even if no stored item has A100.
            foreach (cBulkLine line in lines.Where(l => !String.IsNullOrWhiteSpace(l.Sku)))
                if (cInventory.getBySku(line.Sku.Trim(), QueryStrategy.Normal).Count > 0 || lines.Count(l => (l.Sku ?? "").Trim() == line.Sku.Trim()) > 1)
                {
                    // Only the first taken SKU is reported, and nothing has been created yet.
                    pProblem = "The SKU " + line.Sku.Trim() + " is already used.";
                    return null;
                }
            // Text that matches no entry leaves the lookup null, so that field stays unset on
            // every item.
            Departments dept = mDepartments.FirstOrDefault(d => d.Description == comboDepartment.Text);
            Categories catg = mCategories.FirstOrDefault(c => c.Description == comboCategory.Text);
            Vendor vend = mVendors.FirstOrDefault(v => v.VendorAbvName == comboVendor.Text);
            List<Inventory> created = new List<Inventory>();
            List<Entity> entities = new List<Entity>();
            foreach (cBulkLine line in lines)
            {
                // A blank SKU gets a generated number; a typed one is trimmed.
                string sku = String.IsNullOrWhiteSpace(line.Sku) ? cInventory.GenerateNewSku2(mPersMgr, null, "", QueryStrategy.Normal) : line.Sku.Trim();
                Inventory item = Inventory.Create(mPersMgr, line.Description.Trim(), sku, cConvert.ToInt64(cCompany.CompanyCode), false, cEmployee.EmployeeId);
                item.Size = line.Size;
                item.Attribute = line.Attribute;
                item.Cost = line.Cost;
                item.Price = line.Price;
                // Every item is created taxable, since the grid has no column for it.
                item.IsTaxable = true;
                if (dept != null) { item.DepartmentCode = dept.DepartmentCode; item.DepartmentName = dept.Description; }
                if (catg != null) { item.CategoryCode = catg.CategoryCode; item.CategoryName = catg.Description; }
                // The item's vendor name comes from Company, while the combo shows VendorAbvName.
                if (vend != null) { item.VendorCode = vend.VendorCode; item.VendorName = vend.Company; }
                created.Add(item);
                entities.Add(item);
                // Each item gets a quantity row at the current location with zero quantities; a
                // null result is simply not saved.
                InvStoreQuantity qty = cInvStoreQuantity.createNew(mPersMgr, cCompany.CurrentLocationId(mPersMgr), cCompany.InvGroupId, item.ItemNum, 0, cCompany.CompanyCode, 0, 0);
                if (qty != null) entities.Add(qty);
            }
            // Items and quantity rows go in one save; with no described lines nothing is saved and
            // an empty list comes back.
            if (entities.Count > 0) cPersistenceHelper.SaveChanges_Catch(mPersMgr, entities);
            return created;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Resets the automatic logoff timer.
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Commits the cell still being edited, so its value reaches mLines before the check.
            mLineGrid.EndEdit();
            string problem;
            List<Inventory> created = CreateItems(out problem);
            if (created == null)
            {
                XtraMessageBox.Show(problem, Text);
                return;
            }
            // Cancel when no line had a description, so the caller sees OK only when items were
            // created.
            DialogResult = created.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Places a caption at y 10 and the combo below it at y 28, 180 wide; callers space them
        /// 188 apart.
        /// </summary>
        private ComboBoxEdit Combo(string pCaption, int pX)
        {
            Controls.Add(new LabelControl { Text = pCaption, Location = new Point(pX, 10) });
            var combo = new ComboBoxEdit { Location = new Point(pX, 28), Size = new Size(180, 20) };
            Controls.Add(combo);
            return combo;
        }

        /// <summary>
        /// Builds the layout in code. The grid's DataError handler stops the grid from raising its
        /// error for a bad cell value, such as letters in Cost. The Close button carries Cancel and
        /// closes without saving.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(684, 445);
            comboDepartment = Combo("Department", 12);
            comboCategory = Combo("Category", 200);
            comboVendor = Combo("Vendor", 388);
            mLineGrid = new DataGridView { Location = new Point(12, 60), Size = new Size(660, 340), AllowUserToAddRows = true };
            mLineGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mLineGrid.DataSource = mLines;
            mLineGrid.DataError += (s, e) => { e.ThrowException = false; };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(516, 410), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += new EventHandler(buttonSave_Click);
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(597, 410), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { mLineGrid, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

/*
 * Filters the active items and works out each one's new value for the chosen price column, keeping
 * only those whose value would change. On Apply, it saves each ticked item, with a history row for
 * each, in one save call. Preview fills mRows and Apply reads it, so Apply always acts on the
 * latest preview and its ticks. ShowWizard checks the price right, shows the form modally and
 * answers whether Apply ran.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// Changes the price (or one of the price levels) of many active items at once: all items or
    /// those of a department, category or vendor, by a percent, by an amount or to a set price,
    /// rounded to the cent and never below zero. Preview lists old and new prices; rows can be
    /// unticked. Apply writes the new prices, each change with its history row, and the wizard
    /// answers true.
    /// </summary>
    public class xPriceChangeWizard : XtraForm
    {
        /// <summary>One item of the change: its price now and the price it gets.</summary>
        public class cPriceChangeRow
        {
            public Inventory Item { get; set; }
            public bool Change { get; set; }
            public string Sku { get { return Item.Sku; } }
            public string Description { get { return Item.Description; } }
            public decimal OldPrice { get; set; }
            public decimal NewPrice { get; set; }
        }

        /// <summary>
        /// The chosen entry is used as the key for Inventory's indexer in both Current and Apply,
        /// so each price is read and written through that indexer.
        /// </summary>
        public static readonly string[] PriceColumns = { "Price", "PriceLevel1", "PriceLevel2", "PriceLevel3", "PriceLevel4", "PriceLevel5" };

        private readonly PersistenceManager mPersMgr;
        private readonly ComboBoxEdit comboFilterBy = new ComboBoxEdit();
        private readonly TextEdit textFilter = new TextEdit();
        private readonly ComboBoxEdit comboColumn = new ComboBoxEdit();
        private readonly ComboBoxEdit comboHow = new ComboBoxEdit();
        private readonly SpinEdit spinValue = new SpinEdit();
        private readonly DataGridView mRowGrid = new DataGridView();
        private List<cPriceChangeRow> mRows = new List<cPriceChangeRow>();
        /// <summary>
        /// Set only after Apply has run; closing the form any other way leaves it false.
        /// </summary>
        private bool mApplied;

        public xPriceChangeWizard(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            Text = cCompany.ProgramName + " - Price Change";
        }

        public static bool ShowWizard(PersistenceManager pPersMgr)
        {
            if (!cEmployee.Sec_ChangePrices)
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return false;
            }
            using (xPriceChangeWizard xform = new xPriceChangeWizard(pPersMgr))
            {
                xform.ShowDialog();
                return xform.mApplied;
            }
        }

        /// <summary>The new price: old changed by a percent (0) or an amount (1), or set (2); never below zero, to the cent.</summary>
        public static decimal NewPrice(decimal old, int how, decimal value)
        {
            // With how 0, 19.99 at 10 gives 21.989, which rounds to 21.99. With how 1, 19.99 with
            // -25 gives -5.01, which is raised to 0. Any other how uses value itself. Midpoints
            // round away from zero, so 2.345 becomes 2.35.
            decimal price = how == 0 ? old * (1m + value / 100m) : how == 1 ? old + value : value;
            return Math.Max(0m, Math.Round(price, 2, MidpointRounding.AwayFromZero));
        }

        private static decimal Current(Inventory item, string column)
        {
            object v = item[column];
            // A missing or database-null price counts as 0, so a percent change leaves it at 0 and
            // the item drops out of the preview.
            return v == null || v is DBNull ? 0m : Convert.ToDecimal(v);
        }

        /// <summary>Lists the items the choice picks whose price would change.</summary>
        public List<cPriceChangeRow> Preview(int pFilterBy, string pName, string pColumn, int pHow, decimal pValue)
        {
            string name = (pName ?? "").Trim();
            IEnumerable<Inventory> items = cInventory.getActive(QueryStrategy.Normal);
            if (pFilterBy == 1)
            {
                Departments dept = cDepartment.getAll(mPersMgr).FirstOrDefault(d => string.Equals((d.Description ?? "").Trim(), name, StringComparison.OrdinalIgnoreCase));
                // Both names are trimmed and compared without case. An unknown department name
                // gives an empty list, not all items.
                items = dept == null ? Enumerable.Empty<Inventory>() : items.Where(i => i.DepartmentCode == dept.DepartmentCode);
            }
            // Category and vendor match either the code or the name, ignoring case, against the
            // trimmed input. Filter 0 ignores the name.
            if (pFilterBy == 2) items = items.Where(i => string.Equals(i.CategoryCode, name, StringComparison.OrdinalIgnoreCase) || string.Equals(i.CategoryName, name, StringComparison.OrdinalIgnoreCase));
            if (pFilterBy == 3) items = items.Where(i => string.Equals(i.VendorCode, name, StringComparison.OrdinalIgnoreCase) || string.Equals(i.VendorName, name, StringComparison.OrdinalIgnoreCase));
            mRows = items.OrderBy(i => i.Sku).Select(i =>
            {
                decimal old = Current(i, pColumn);
                return new cPriceChangeRow { Item = i, Change = true, OldPrice = old, NewPrice = NewPrice(old, pHow, pValue) };
            }).Where(r => r.NewPrice != r.OldPrice).ToList();
            return mRows;
        }

        /// <summary>Writes the ticked rows' new prices with a history row each; answers how many changed.</summary>
        public int Apply(string pColumn)
        {
            List<Entity> changed = new List<Entity>();
            foreach (cPriceChangeRow row in mRows.Where(r => r.Change))
            {
                // Each ticked item gets the new value and a new ModifyDate, plus a history row
                // holding the old and new prices as 0.00 text. All of them go into one list and
                // are saved together.
                row.Item[pColumn] = row.NewPrice;
                row.Item.ModifyDate = DateTime.Now;
                changed.Add(row.Item);
                changed.Add(InvChangeHistory.Create(mPersMgr, cCompany.CompanyCode, cEmployee.EmployeeId, row.Item.ItemNum, pColumn,
                    row.OldPrice.ToString("0.00"), row.NewPrice.ToString("0.00"), DateTime.Now));
            }
            if (changed.Count > 0) cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed);
            // Only Inventory entities are counted, so the history rows do not double the answer.
            return changed.OfType<Inventory>().Count();
        }

        private void AddLabeled(string label, Control edit, ref int x, int width)
        {
            Controls.Add(new LabelControl { Text = label, Location = new Point(x, 10) });
            edit.Location = new Point(x, 28);
            edit.Size = new Size(width, 20);
            Controls.Add(edit);
            x += width + 8;
        }

        /// <summary>
        /// Preview clears the grid's source before binding the new list. Apply first calls EndEdit
        /// so that a tick still being edited is counted. It does nothing when no row is ticked or
        /// when the user answers No.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(884, 465);
            int x = 12;
            AddLabeled("Items of", comboFilterBy, ref x, 110);
            comboFilterBy.Properties.Items.AddRange(new object[] { "All items", "Department", "Category", "Vendor" });
            comboFilterBy.SelectedIndex = 0;
            AddLabeled("named", textFilter, ref x, 110);
            AddLabeled("Column", comboColumn, ref x, 100);
            comboColumn.Properties.Items.AddRange(PriceColumns);
            comboColumn.SelectedIndex = 0;
            AddLabeled("Change", comboHow, ref x, 110);
            comboHow.Properties.Items.AddRange(new object[] { "By percent", "By amount", "Set to" });
            comboHow.SelectedIndex = 0;
            spinValue.Location = new Point(x, 28);
            spinValue.Size = new Size(80, 20);
            Controls.Add(spinValue);
            var buttonPreview = new SimpleButton { Text = "Preview", Location = new Point(x + 90, 26) };
            buttonPreview.Click += (s, e) =>
            {
                mRowGrid.DataSource = null;
                mRowGrid.DataSource = Preview(comboFilterBy.SelectedIndex, textFilter.Text, (string)comboColumn.EditValue, comboHow.SelectedIndex, spinValue.Value);
            };

            mRowGrid.Location = new Point(12, 60);
            mRowGrid.Size = new Size(860, 360);
            mRowGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mRowGrid.AutoGenerateColumns = false;
            mRowGrid.AllowUserToAddRows = false;
            mRowGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Change", HeaderText = "Change" });
            foreach (var c in new[] { "Sku:SKU", "Description:Description", "OldPrice:Old", "NewPrice:New" })
                mRowGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1], ReadOnly = true });

            var buttonApply = new SimpleButton { Text = "Apply", Location = new Point(716, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonApply.Click += (s, e) =>
            {
                mRowGrid.EndEdit();
                string column = (string)comboColumn.EditValue;
                int count = mRows.Count(r => r.Change);
                if (count == 0) return;
                if (XtraMessageBox.Show("Change " + column + " of " + count + " item(s)?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                Apply(column);
                mApplied = true;
                Close();
            };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(797, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { buttonPreview, mRowGrid, buttonApply, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

/*
 * Changes one price column for many items in two steps. Preview picks the company's active items
 * by the chosen filter, reads the chosen column through the entity's indexer, and works out each
 * new price with NewPrice. It keeps only the rows whose price would change, sorted by SKU, in
 * mRows. Apply takes the rows still ticked in mRows and asks for confirmation. It then hands one
 * cInvPriceUpdateItem per row to cInvPriceChange.AddToQueue, tagged with the wizard's name, the
 * workstation location, "HeadOffice", the employee and the column. No item is written here
 * directly.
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
using Model.ModelHelpers;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.InvClasses;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>One item of a price change: its price now and the price it gets.</summary>
    public class cPriceChangeRow
    {
        public Inventory Item { get; set; }
        /// <summary>
        /// Sku and Description are read through Item, so a row must always have Item set.
        /// </summary>
        public string Sku { get { return Item.Sku; } }
        public string Description { get { return Item.Description; } }
        public decimal OldPrice { get; set; }
        public decimal NewPrice { get; set; }
        /// <summary>
        /// Every previewed row starts ticked, so Apply changes all of them unless some are
        /// unticked.
        /// </summary>
        public bool Change { get; set; } = true;
    }

    /// <summary>
    /// Changes the price (or one of the price levels) of many items at once: the items of a
    /// department, category or vendor (or all), by a percent, by an amount, or to a set price,
    /// rounded to the cent. Preview lists the old and new prices; rows can be unticked. Apply sends
    /// the changes to the price-change queue, which writes them with the change history.
    /// </summary>
    public class xPriceChangeWizard : XtraForm
    {
        /// <summary>
        /// These strings serve as the column choices and as the indexer keys that Current reads, so
        /// they must match the Inventory column names.
        /// </summary>
        private static readonly string[] PriceColumns = { "Price", "PriceLevel1", "PriceLevel2", "PriceLevel3", "PriceLevel4", "PriceLevel5" };
        private readonly PersistenceManager mPersMgr;
        private readonly ComboBoxEdit comboFilterBy = new ComboBoxEdit();
        private readonly TextEdit textFilter = new TextEdit();
        private readonly ComboBoxEdit comboColumn = new ComboBoxEdit();
        private readonly ComboBoxEdit comboHow = new ComboBoxEdit();
        private readonly SpinEdit spinValue = new SpinEdit();
        private readonly GridControl mRowGC = new GridControl();
        private readonly GridView mRowGV;
        private List<cPriceChangeRow> mRows = new List<cPriceChangeRow>();

        public xPriceChangeWizard(PersistenceManager pPersMgr)
        {
            ClientSize = new Size(884, 465);
            mPersMgr = pPersMgr;
            // x is the running left edge: 12, then 130, 248, 356 and 474 as each labelled box is
            // added, so the spin box sits at 474 and Preview at 564.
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
            buttonPreview.Click += (s, e) => Preview();
            mRowGV = new GridView(mRowGC);
            mRowGC.MainView = mRowGV;
            mRowGC.ViewCollection.Add(mRowGV);
            mRowGC.Location = new Point(12, 60);
            mRowGC.Size = new Size(860, 360);
            mRowGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mRowGV.OptionsBehavior.AutoPopulateColumns = false;
            mRowGV.Columns.AddVisible("Change", "Change");
            foreach (var c in new[] { "Sku:SKU", "Description:Description", "OldPrice:Old", "NewPrice:New" })
                mRowGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            var buttonApply = new SimpleButton { Text = "Apply", Location = new Point(716, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonApply.Click += buttonApply_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(797, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { buttonPreview, mRowGC, buttonApply, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Price Change";
        }

        private void AddLabeled(string label, Control edit, ref int x, int width)
        {
            Controls.Add(new LabelControl { Text = label, Location = new Point(x, 10) });
            edit.Location = new Point(x, 28);
            edit.Size = new Size(width, 20);
            Controls.Add(edit);
            // Each box is followed by an 8-pixel gap before the next one.
            x += width + 8;
        }

        public static void ShowWizard(PersistenceManager pPersMgr)
        {
            // Without the right, a message is shown and the wizard never opens.
            if (!cEmployee.hasRight("BackOffice - Inventory - Change Prices"))
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return;
            }
            using (xPriceChangeWizard xform = new xPriceChangeWizard(pPersMgr)) xform.ShowDialog();
        }

        /// <summary>The new price: old changed by a percent or an amount, or set; never below zero, to the cent.</summary>
        public static decimal NewPrice(decimal old, int how, decimal value)
        {
            // how is the index of the "Change" choice: 0 for percent, 1 for amount, anything else
            // to set the price. For example, 19.99 raised by 10% is 21.989, which becomes 21.99.
            // 19.99 with an amount of -25 gives -5.01, which becomes 0.
            decimal price = how == 0 ? old * (1m + value / 100m) : how == 1 ? old + value : value;
            // Rounding happens before the floor at zero, and a midpoint goes away from zero, so
            // 2.345 becomes 2.35.
            return Math.Max(0m, Math.Round(price, 2, MidpointRounding.AwayFromZero));
        }

        private static decimal Current(Inventory item, string column)
        {
            // The column is read by name. A null or DBNull value counts as a price of 0.
            object v = item[column];
            return v == null || v is DBNull ? 0m : Convert.ToDecimal(v);
        }

        private void Preview()
        {
            string name = textFilter.Text.Trim();
            string column = (string)comboColumn.EditValue;
            int filterBy = comboFilterBy.SelectedIndex;
            // The department is matched on its trimmed description, ignoring case, and the first
            // match is taken. It is looked up before the checks below, which stop on an empty name
            // or when no department is found.
            Departments dept = filterBy == 1 ? mPersMgr.GetEntities<Departments>().FirstOrDefault(d => string.Equals((d.Description ?? "").Trim(), name, StringComparison.OrdinalIgnoreCase)) : null;
            if (filterBy > 0 && name.Length == 0) { XtraMessageBox.Show("Type the name to pick the items by.", Text); return; }
            if (filterBy == 1 && dept == null) { XtraMessageBox.Show("No department is named " + name + ".", Text); return; }
            IEnumerable<Inventory> items = mPersMgr.GetEntities<Inventory>().Where(i => i.CompanyCode == cCompany.CompanyCode && i.Inactive != true);
            if (filterBy == 1) items = items.Where(i => i.DepartmentCode == dept.DepartmentCode);
            // Category and vendor are compared with the typed text as codes, ignoring case,
            // without any lookup.
            if (filterBy == 2) items = items.Where(i => string.Equals(i.CategoryCode, name, StringComparison.OrdinalIgnoreCase));
            if (filterBy == 3) items = items.Where(i => string.Equals(i.VendorCode, name, StringComparison.OrdinalIgnoreCase));
            // The how choice and the value are read when Preview is run. Changing them later has
            // no effect until Preview is run again.
            mRows = items.OrderBy(i => i.Sku).Select(i =>
            {
                decimal old = Current(i, column);
                return new cPriceChangeRow { Item = i, OldPrice = old, NewPrice = NewPrice(old, comboHow.SelectedIndex, spinValue.Value) };
            }).Where(r => r.NewPrice != r.OldPrice).ToList();
            mRowGC.DataSource = mRows;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // CloseEditor commits a Change box that is still being edited, so Apply sees its final
            // state.
            mRowGV.CloseEditor();
            string column = (string)comboColumn.EditValue;
            List<cPriceChangeRow> rows = mRows.Where(r => r.Change).ToList();
            // With nothing ticked, or no Preview run yet, Apply does nothing and shows no message.
            if (rows.Count == 0) return;
            if (XtraMessageBox.Show("Change " + column + " of " + rows.Count + " item(s)?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // With no current employee, 0 is sent as the employee id.
            long empId = cEmployee.EmployeeId ?? 0;
            // Each queue item carries the item number, the new price and the column. OldPrice is
            // not passed.
            cInvPriceChange.AddToQueue(rows.Select(r => new cInvPriceUpdateItem(r.Item.ItemNum, r.NewPrice, "Price Change Wizard", cWkst.LocationId, "HeadOffice", empId, column)).ToList());
            Close();
        }
    }
}

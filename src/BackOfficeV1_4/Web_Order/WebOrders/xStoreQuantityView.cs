/*
 * Builds a modal store picker from per-store item quantities. The constructor groups the rows by
 * store into grid rows and keeps each store's id in a parallel list. Choose reads the id back by
 * row index into mResult, and ShowForm returns it once the dialog closes. Cancel, Escape or
 * closing the window leaves the result at 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Web_Order.WebOrder_Classes;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Web_Order.WebOrders
{
    /// <summary>
    /// Picks the store that fills the selected web orders: one row per store with, for each item
    /// ordered, the store's on-hand quantity against the quantity ordered, and whether the store
    /// holds enough of every item. Answers the chosen store's id, 0 when nothing is chosen.
    /// </summary>
    public class xStoreQuantityView : XtraForm
    {
        private readonly DataGridView mGrid = new DataGridView();
        /// <summary>
        /// Holds store ids in the same order as the grid rows. Choose relies on grid row N matching
        /// mStoreIds[N], so a row must never be added without its id.
        /// </summary>
        private readonly List<long> mStoreIds = new List<long>();
        private long mResult = 0;

        public xStoreQuantityView(List<cWebOrderAssigned> pStoreQtys, List<cLineItem> pItems)
        {
            Text = "Choose the store that fills the orders";
            ClientSize = new Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;

            mGrid.Dock = DockStyle.Fill;
            mGrid.ReadOnly = true;
            mGrid.AllowUserToAddRows = false;
            mGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            mGrid.MultiSelect = false;
            mGrid.Columns.Add("Store", "Store");
            foreach (cLineItem item in pItems) mGrid.Columns.Add("Item" + item.ItemNum, string.Format("{0} ({1} ordered)", item.ItemName, item.Qty));
            mGrid.Columns.Add("FillsAll", "Fills all");

            // Makes one grid row per StoreID, ordered by the store name of the group's first row.
            foreach (var store in pStoreQtys.GroupBy(x => x.StoreID).OrderBy(x => x.First().StoreName))
            {
                List<object> cells = new List<object> { store.First().StoreName };
                bool fillsAll = true;
                foreach (cLineItem item in pItems)
                {
                    // Sums every row for this store and item, and an item with no row for the
                    // store shows 0. Example: if 3 are ordered and the store has rows of 1 and 1,
                    // onHand is 2, so the row shows No.
                    long onHand = store.Where(x => x.ItemNum == item.ItemNum).Sum(x => x.ItemQty);
                    if (onHand < item.Qty) fillsAll = false;
                    cells.Add(onHand);
                }
                cells.Add(fillsAll ? "Yes" : "No");
                mGrid.Rows.Add(cells.ToArray());
                mStoreIds.Add(store.Key);
            }
            // RowIndex is -1 on the column header, so double-clicking a header chooses nothing.
            mGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };

            SimpleButton buttonSelect = new SimpleButton { Text = "Assign", Width = 90 };
            buttonSelect.Click += (s, e) => Choose();
            SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", Width = 90 };
            buttonCancel.Click += (s, e) => { mResult = 0; Close(); };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonSelect);
            CancelButton = buttonCancel;

            Controls.Add(mGrid);
            Controls.Add(buttons);
        }

        private void Choose()
        {
            // With no rows there is no current row, so Assign keeps the result at 0 and leaves the
            // form open.
            if (mGrid.CurrentRow == null) return;
            mResult = mStoreIds[mGrid.CurrentRow.Index];
            Close();
        }

        /// <summary>Shows the stores and answers the chosen one's id, or 0.</summary>
        public static long ShowForm(List<cWebOrderAssigned> pStoreQtys, List<cLineItem> pItems)
        {
            using (xStoreQuantityView form = new xStoreQuantityView(pStoreQtys, pItems))
            {
                form.ShowDialog();
                return form.mResult;
            }
        }
    }
}

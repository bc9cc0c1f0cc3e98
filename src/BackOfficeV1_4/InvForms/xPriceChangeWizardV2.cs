/*
 * Shows every inventory item with a preferred margin above zero and sends the ticked ones to
 * cInvPMarginUpdate.UpdateAll. On Load the full item list is read from InventorySearchViewModel
 * one page at a time. The items are filtered and wrapped in cPMarginPreviewItem objects, and that
 * list is bound to the grid. Because the grid edits those same objects, ticks made in the grid
 * land on their Update flags, which Run reads back from mItems.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.InvClasses;
using BackOfficeV1_4.ViewModel;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// The preview of the preferred-margin update: the items that have a preferred margin, with their
    /// cost, price and margin. Items can be unticked; Run sends the ticked ones to the update (which
    /// asks which cost to price from).
    /// </summary>
    public class xPriceChangeWizardV2 : XtraForm
    {
        /// <summary>An item of the preview and whether it is updated.</summary>
        public class cPMarginPreviewItem
        {
            /// <summary>
            /// Every item starts ticked, so pressing Run without changes sends every listed item.
            /// </summary>
            public cPMarginPreviewItem(InvSearchView item) { Item = item; Update = true; }
            public InvSearchView Item { get; }
            public bool Update { get; set; }
            /// <summary>
            /// These read-only properties read straight through to the wrapped item; Update is the
            /// only state the preview keeps of its own.
            /// </summary>
            public string Sku { get { return Item.Sku; } }
            public string Description { get { return Item.Description; } }
            public decimal? Cost { get { return Item.Cost; } }
            public decimal? Price { get { return Item.Price; } }
            public decimal PMargin { get { return Item.PMargin; } }
        }

        /// <summary>
        /// The same list is bound to the grid and read by Run; LoadData replaces it.
        /// </summary>
        private List<cPMarginPreviewItem> mItems = new List<cPMarginPreviewItem>();
        private readonly GridControl mItemGC = new GridControl();
        private readonly GridView mItemGV;

        public xPriceChangeWizardV2()
        {
            ClientSize = new Size(684, 457);
            mItemGV = new GridView(mItemGC);
            mItemGC.MainView = mItemGV;
            mItemGC.ViewCollection.Add(mItemGV);
            mItemGC.Location = new Point(12, 12);
            mItemGC.Size = new Size(660, 400);
            mItemGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Columns are added by hand, so only the fields named here show; without this the grid
            // would also add a column for Item.
            mItemGV.OptionsBehavior.AutoPopulateColumns = false;
            // Update is the one editable column; every other column below is made read only.
            mItemGV.Columns.AddVisible("Update", "Update");
            // Each entry is "field:caption", split on the colon, so a caption must not contain a
            // colon.
            foreach (var c in new[] { "Sku:SKU", "Description:Description", "Cost:Cost", "Price:Price", "PMargin:Preferred Margin %" })
                mItemGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            var buttonRun = new SimpleButton { Text = "Run", Location = new Point(516, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonRun.Click += buttonRun_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(597, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mItemGC, buttonRun, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Preferred Margin Preview";
            // The data is read when the form loads, not when it is constructed.
            Load += (s, e) => LoadData();
        }

        public static void ShowForm()
        {
            using (xPriceChangeWizardV2 xform = new xPriceChangeWizardV2()) xform.ShowDialog();
        }

        private void LoadData()
        {
            // The whole list is read page by page, as the update itself reads it.
            var vm = new InventorySearchViewModel(cPersMgr.mPersMgr);
            var all = new List<InvSearchView>();
            // A null key asks for the first page; after each page the last row's ItemNum is passed
            // on so the next call starts after it, e.g. a page ending at 500 makes the next call
            // pass 500. The loop stops only on an empty page.
            long? minItemNum = null;
            List<InvSearchView> page;
            do
            {
                page = vm.GetList(false, minItemNum, null);
                if (page.Count > 0) { minItemNum = page.Last().ItemNum; all.AddRange(page); }
            }
            while (page.Count > 0);
            // Items with a preferred margin of zero or below never appear, so they are never sent
            // to the update.
            mItems = all.Where(x => x.PMargin > 0).Select(x => new cPMarginPreviewItem(x)).ToList();
            mItemGC.DataSource = mItems;
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so its value reaches Update before the list
            // is read.
            mItemGV.CloseEditor();
            List<InvSearchView> chosen = mItems.Where(i => i.Update).Select(i => i.Item).ToList();
            // With nothing ticked the form stays open and no update runs.
            if (chosen.Count == 0) return;
            cInvPMarginUpdate.UpdateAll(chosen);
            Close();
        }
    }
}

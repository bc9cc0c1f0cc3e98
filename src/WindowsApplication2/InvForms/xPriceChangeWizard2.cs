/*
 * Lists the company's items that have any preferred margin set, each with a tick that starts on.
 * Run passes the item numbers of the ticked rows to the margin update and then closes. The list is
 * rebuilt on every load from a query by company code, followed by an in-memory filter on the six
 * margin fields. Only the tick can be edited; the cost and margin columns are read-only.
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
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.InvClasses;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// The preferred-margin price change, item by item: the company's items that have a preferred
    /// margin, with their costs, price and margins. Items can be unticked; Run sends the ticked ones
    /// to the margin update (which asks which cost to price from).
    /// </summary>
    public class xPriceChangeWizard2 : XtraForm
    {
        /// <summary>An item of the list and whether it is updated.</summary>
        public class cPMarginItem
        {
            /// <summary>
            /// Every item starts ticked, so Run updates all of them unless some are unticked.
            /// </summary>
            public cPMarginItem(Inventory item) { Item = item; Update = true; }
            public Inventory Item { get; }
            public bool Update { get; set; }
            public long ItemNum { get { return Item.ItemNum; } }
            public string Sku { get { return Item.Sku; } }
            public string Description { get { return Item.Description; } }
            public decimal? Cost { get { return Item.Cost; } }
            public decimal? AvgCost { get { return Item.AvgCost; } }
            public decimal? LastCost { get { return Item.LastCost; } }
            /// <summary>
            /// Only the first preferred margin is shown, though an item qualifies when any of the
            /// six is set.
            /// </summary>
            public decimal? PMargin0 { get { return Item.PMargin0; } }
        }

        PersistenceManager mPersMgr;
        List<cPMarginItem> mItems = new List<cPMarginItem>();
        readonly GridControl mItemGC = new GridControl();
        readonly GridView mItemGV;

        public xPriceChangeWizard2(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ClientSize = new Size(784, 457);
            mItemGV = new GridView(mItemGC);
            mItemGC.MainView = mItemGV;
            mItemGC.ViewCollection.Add(mItemGV);
            mItemGC.Location = new Point(12, 12);
            mItemGC.Size = new Size(760, 400);
            mItemGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Only the columns added below appear.
            mItemGV.OptionsBehavior.AutoPopulateColumns = false;
            mItemGV.Columns.AddVisible("Update", "Update");
            // Each entry is "field:caption"; all are read-only, so Update is the only editable
            // column.
            foreach (var c in new[] { "Sku:SKU", "Description:Description", "Cost:Cost", "AvgCost:Avg Cost", "LastCost:Last Cost", "PMargin0:Preferred Margin %" })
                mItemGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            var buttonRun = new SimpleButton { Text = "Run", Location = new Point(616, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonRun.Click += buttonRun_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(697, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mItemGC, buttonRun, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Preferred Margin Price Change";
            // Loads on Load, so the grid fills before the form is first shown.
            Load += (s, e) => LoadData();
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xPriceChangeWizard2 xform = new xPriceChangeWizard2(pPersMgr)) xform.ShowDialog();
        }

        private void LoadData()
        {
            RdbQuery query = new RdbQuery(typeof(Inventory));
            // The company filter is part of the query.
            query.AddClause(Inventory.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The margin test runs on the fetched items, keeping those with at least one of
            // PMargin0 to PMargin5 not null.
            mItems = mPersMgr.GetEntities<Inventory>(query, QueryStrategy.Normal)
                .Where(i => i.PMargin0 != null || i.PMargin1 != null || i.PMargin2 != null || i.PMargin3 != null || i.PMargin4 != null || i.PMargin5 != null)
                .Select(i => new cPMarginItem(i)).ToList();
            mItemGC.DataSource = mItems;
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited, so it is seen in the selection below.
            mItemGV.CloseEditor();
            List<Int64> chosen = mItems.Where(i => i.Update).Select(i => i.ItemNum).ToList();
            // With nothing ticked, Run does nothing and the form stays open.
            if (chosen.Count == 0) return;
            cInvPMarginUpdate.UpdateAll(mPersMgr, chosen);
            Close();
        }
    }
}

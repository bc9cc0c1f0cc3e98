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

namespace WindowsApplication2
{
    /// <summary>
    /// Picks items with a quantity for an order, a receipt or a transfer: the active items, found
    /// by typing part of a SKU or description, each with a quantity to type. OK leaves the items
    /// given a quantity in the static mOrderItems (empty after Cancel), where the caller reads them
    /// once the dialog is closed. For a transfer (pShowOnHand) the list shows what this store
    /// holds of each item.
    /// </summary>
    public class xInvListSimple : XtraForm
    {
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>The items given a quantity in the last dialog closed with OK.</summary>
        public static List<cOrderItem> mOrderItems = new List<cOrderItem>();

        /// <summary>One item of the list and the quantity typed for it.</summary>
        public class cPickRow
        {
            public cPickRow(Inventory pItem, long pOnHand)
            {
                Item = pItem;
                OnHand = pOnHand;
            }
            [Browsable(false)]
            public Inventory Item { get; private set; }
            public string Sku { get { return Item.Sku; } }
            public string Description { get { return Item.Description; } }
            public string Size { get { return Item.Size; } }
            public string Attribute { get { return Item.Attribute; } }
            public long OnHand { get; private set; }
            public decimal Quantity { get; set; }
        }

        private readonly PersistenceManager mPersMgr;
        private readonly bool mShowOnHand;
        private readonly List<cPickRow> mAllRows;
        private TextEdit textSearch;
        private DataGridView mItemGrid;
        private SimpleButton buttonOk;
        private SimpleButton buttonCancel;

        public xInvListSimple(PersistenceManager pPersMgr, bool pShowOnHand)
        {
            mPersMgr = pPersMgr;
            mShowOnHand = pShowOnHand;
            InitializeComponent();
            Text = cCompany.ProgramName + " - Select Items";

            Dictionary<long, long> onHand = new Dictionary<long, long>();
            if (mShowOnHand)
                foreach (InvStoreQuantity q in cInvStoreQuantity.GetInvStoreQuantity_Store(mPersMgr, cCompany.InvGroupId))
                    onHand[q.ItemNum] = cInvStoreQuantity.Get_LocationOHQty(q);
            mAllRows = cInventory.getActive(QueryStrategy.Normal)
                .OrderBy(i => i.Sku)
                .Select(i => new cPickRow(i, onHand.ContainsKey(i.ItemNum) ? onHand[i.ItemNum] : 0))
                .ToList();
            ShowRows();
        }

        /// <summary>The rows whose SKU or description holds the search text.</summary>
        private void ShowRows()
        {
            mItemGrid.EndEdit();
            string text = textSearch.Text.Trim();
            mItemGrid.DataSource = new BindingList<cPickRow>(mAllRows.Where(r => text == ""
                || (r.Sku ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || (r.Description ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList());
            if (mItemGrid.Columns.Contains("OnHand")) mItemGrid.Columns["OnHand"].Visible = mShowOnHand;
        }

        /// <summary>Sets the items given a quantity as the picked items.</summary>
        public void TakeSelection()
        {
            mItemGrid.EndEdit();
            mOrderItems = new List<cOrderItem>();
            foreach (cPickRow row in mAllRows.Where(r => r.Quantity > 0))
            {
                row.Item.TempQty = row.Quantity;
                mOrderItems.Add(new cOrderItem(row.Item));
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK) TakeSelection();
            else mOrderItems = new List<cOrderItem>();
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(684, 465);
            var labelSearch = new LabelControl { Text = "Find", Location = new Point(12, 15) };
            textSearch = new TextEdit { Location = new Point(50, 12), Size = new Size(250, 20) };
            textSearch.TextChanged += (s, e) => { MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); ShowRows(); };

            mItemGrid = new DataGridView();
            mItemGrid.Location = new Point(12, 40);
            mItemGrid.Size = new Size(660, 380);
            mItemGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mItemGrid.AllowUserToAddRows = false;
            mItemGrid.AllowUserToDeleteRows = false;
            mItemGrid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn col in mItemGrid.Columns) col.ReadOnly = col.DataPropertyName != "Quantity";
            };
            mItemGrid.DataError += (s, e) => { e.ThrowException = false; };

            buttonOk = new SimpleButton { Text = "OK", Location = new Point(516, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK };
            buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(597, 430), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { labelSearch, textSearch, mItemGrid, buttonOk, buttonCancel });
            CancelButton = buttonCancel;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

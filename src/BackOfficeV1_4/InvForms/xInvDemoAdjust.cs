using System;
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
    /// <summary>
    /// The inventory tile's demo quantity adjustment: a store is chosen, its items are listed with
    /// their on-hand and demo quantities, and the demo quantities typed are saved with Save.
    /// Close leaves what was not saved.
    /// </summary>
    public class xInvDemoAdjust : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly long? mInvGroupId;
        private readonly EntityList<InvStoreQuantity> mQtyList = new EntityList<InvStoreQuantity>();
        private readonly GridControl mQtyGC = new GridControl();
        private readonly GridView mQtyGV;

        public xInvDemoAdjust(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            mPersMgr = pPersMgr;
            mInvGroupId = pInvGroupId;
            ClientSize = new Size(684, 457);
            mQtyGV = new GridView(mQtyGC);
            mQtyGC.MainView = mQtyGV;
            mQtyGC.ViewCollection.Add(mQtyGV);
            mQtyGC.Location = new Point(12, 12);
            mQtyGC.Size = new Size(660, 400);
            mQtyGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mQtyGV.OptionsBehavior.AutoPopulateColumns = false;
            foreach (var c in new[] { "Inventory.Sku:Item", "Inventory.Description:Description", "LocationOHQty:On Hand" })
                mQtyGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            mQtyGV.Columns.AddVisible("DemoQty", "Demo Qty");
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(516, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += (s, e) => Save();
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(597, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mQtyGC, buttonSave, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Adjust Demo Quantities - " + cInvGroup.getSingle(pPersMgr, pInvGroupId).DisplayName;
            Load += (s, e) =>
            {
                mQtyList.ReplaceRange(cInvStoreQuantity.getActive(mPersMgr, new System.Collections.Generic.List<long> { mInvGroupId ?? 0 }));
                mQtyGC.DataSource = mQtyList;
            };
            FormClosing += (s, e) =>
            {
                foreach (InvStoreQuantity q in mQtyList.Where(q => q.RowState == System.Data.DataRowState.Modified).ToList()) q.RejectChanges();
            };
        }

        /// <summary>Asks for the store, then opens its demo quantities.</summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            long? invGroupId = Prompts.xStoreSelect.ShowForm();
            if (invGroupId == null) return;
            using (xInvDemoAdjust form = new xInvDemoAdjust(pPersMgr, invGroupId)) form.ShowDialog();
        }

        /// <summary>Saves the demo quantities changed; a demo quantity is not negative.</summary>
        public bool Save()
        {
            mQtyGV.CloseEditor();
            if (mQtyList.Any(q => q.DemoQty < 0))
            {
                XtraMessageBox.Show("A demo quantity cannot be negative.", Text);
                return false;
            }
            var changed = mQtyList.Where(q => q.RowState == System.Data.DataRowState.Modified).Cast<Entity>().ToList();
            foreach (InvStoreQuantity q in changed) q.ModifyDate = DateTime.Now;
            if (!cPersMgr.SaveChanges_base(changed, true).Ok) return false;
            XtraMessageBox.Show("Demo quantities saved.", Text);
            return true;
        }
    }
}

/*
 * Opens a new purchase order for each ticked store in turn. When the form loads, every store of
 * the current company is listed with a tick box. Create POs first checks that something is ticked
 * and that the user holds the right to edit purchase orders. It then opens the PO screen modally
 * for each ticked store's first active workstation, in name order. The form closes once every
 * store has had its turn, whatever was done in each PO screen.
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
using BackOfficeV1_4.InvForms;

namespace BackOfficeV1_4.PurchaseForms
{
    /// <summary>
    /// A new purchase order for several stores: the stores are ticked, then a new PO opens in the PO
    /// screen for each of them in turn (made at that store's workstation), where it is filled in and
    /// saved as any PO is.
    /// </summary>
    public class xPOWizard : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly GridControl mStoreGC = new GridControl();
        private readonly GridView mStoreGV;
        private List<cTransferDestStore> mStores = new List<cTransferDestStore>();

        public xPOWizard(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mStoreGV = new GridView(mStoreGC);
            mStoreGC.MainView = mStoreGV;
            mStoreGC.ViewCollection.Add(mStoreGV);
            mStoreGC.Location = new Point(12, 12);
            mStoreGC.Size = new Size(288, 270);
            mStoreGV.OptionsBehavior.AutoPopulateColumns = false;
            mStoreGV.Columns.AddVisible("Selected", "New PO");
            mStoreGV.Columns.AddVisible("DisplayName", "Store").OptionsColumn.AllowEdit = false;
            var buttonNext = new SimpleButton { Text = "Create POs", Location = new Point(144, 292) };
            buttonNext.Click += buttonNext_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(225, 292) };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mStoreGC, buttonNext, buttonClose });
            ClientSize = new Size(312, 327);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Multi-Store PO";
            Load += (s, e) =>
            {
                mStores = mPersMgr.GetEntities<InvGroup>().Where(g => g.CompanyCode == cCompany.CompanyCode)
                    .OrderBy(g => g.DisplayName).Select(g => new cTransferDestStore(g)).ToList();
                mStoreGC.DataSource = mStores;
            };
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xPOWizard xform = new xPOWizard(pPersMgr)) xform.ShowDialog();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Commits a tick box still being edited so that its value is seen in Selected.
            mStoreGV.CloseEditor();
            List<InvGroup> stores = mStores.Where(s => s.Selected).Select(s => s.Store).ToList();
            // The tick check comes before the rights check, so an empty choice is reported first.
            if (stores.Count == 0) { XtraMessageBox.Show("Tick the stores to order for.", Text); return; }
            if (!cEmployee.hasRight("BackOffice - Purchasing - Edit Purchase Orders"))
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return;
            }
            foreach (InvGroup store in stores)
            {
                // Uses the first active workstation of the store in the order GetEntities returns
                // them.
                CompanyLocation wkst = mPersMgr.GetEntities<CompanyLocation>().FirstOrDefault(w => w.InvGroupId == store.InvGroupId && !w.Inactive);
                if (wkst == null)
                {
                    // A store without a workstation is reported and the loop goes on to the next
                    // store.
                    XtraMessageBox.Show(store.DisplayName + " has no workstation to order from; it is skipped.", Text);
                    continue;
                }
                // Each PO screen is modal, so the next store's screen opens only after this one is
                // closed.
                using (xPurchaseEdit edit = new xPurchaseEdit(wkst.LocationId))
                    edit.ShowDialog();
            }
            Close();
        }
    }
}

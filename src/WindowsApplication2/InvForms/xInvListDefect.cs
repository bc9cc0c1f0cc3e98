/*
 * Lets the user pick defective items of the current store for a return. The constructor resets the
 * static mReturnList, builds a multi-select grid and loads it at once. The grid shows the
 * company's quantity rows at CompanySettings.Default.CurrentStoreNum whose DefectiveQty is above
 * zero. OK turns each selected row into a cTransDefectItem carrying the row's whole defective
 * count, appends it to mReturnList and closes. The caller reads its picks from mReturnList after
 * the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Picks defective items of the current store for a return to the vendor: lists the store's
    /// quantity rows that hold a defective count; the selected rows go back in mReturnList, each
    /// with its whole defective count as the quantity. Cancel leaves the list empty.
    /// </summary>
    public class xInvListDefect : XtraForm
    {
        /// <summary>The picks of the dialog last closed.</summary>
        public static List<cTransDefectItem> mReturnList = new List<cTransDefectItem>();

        /// <summary>
        /// Starts with an empty delegate, so raising the event needs no null check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private PersistenceManager mPersMgr;
        private GridControl gridDefects = new GridControl();
        private GridView viewDefects;
        private SimpleButton buttonOk = new SimpleButton();
        private SimpleButton buttonCancel = new SimpleButton();

        public xInvListDefect(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            // Cleared on every opening, so the previous dialog's picks are gone even if this one
            // is cancelled.
            mReturnList = new List<cTransDefectItem>();

            Text = "Defective Items";
            Size = new Size(800, 600);
            viewDefects = new GridView(gridDefects);
            gridDefects.MainView = viewDefects;
            viewDefects.OptionsSelection.MultiSelect = true;
            gridDefects.Location = new Point(10, 10);
            gridDefects.Size = new Size(764, 500);
            gridDefects.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonOk.Text = "OK";
            buttonOk.Size = new Size(90, 30);
            buttonOk.Location = new Point(584, 520);
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.Click += buttonOk_Click;
            buttonCancel.Text = "Cancel";
            buttonCancel.Size = new Size(90, 30);
            buttonCancel.Location = new Point(684, 520);
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Click += (s, e) => Close();
            Controls.Add(gridDefects);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);

            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The store filter compares LocationId with the workstation setting CurrentStoreNum.
            query.AddClause(InvStoreQuantity.LocationIdEntityColumn, EntityQueryOp.EQ, CompanySettings.Default.CurrentStoreNum);
            // The 0L literal matches the column's long type; only rows with at least one defective
            // unit are listed.
            query.AddClause(InvStoreQuantity.DefectiveQtyEntityColumn, EntityQueryOp.GT, 0L);
            gridDefects.DataSource = mPersMgr.GetEntities<InvStoreQuantity>(query);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // The loop walks row handles; a handle whose row isn't an InvStoreQuantity is skipped.
            foreach (int vHandle in viewDefects.GetSelectedRows())
            {
                InvStoreQuantity vQty = viewDefects.GetRow(vHandle) as InvStoreQuantity;
                if (vQty == null)
                    continue;
                cTransDefectItem vItem = new cTransDefectItem();
                vItem.InvQty = vQty;
                // The whole defective count is taken; this dialog offers no partial quantity.
                vItem.Quantity = vQty.DefectiveQty;
                mReturnList.Add(vItem);
            }
            // DialogResult is never set here, so a caller tells OK from Cancel by whether
            // mReturnList has entries.
            Close();
        }
    }
}

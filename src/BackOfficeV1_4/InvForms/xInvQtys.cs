using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// Inventory quantities by store: one grid row per item and store with its on-hand, on-order
    /// and min/max quantities. The rows are loaded in the background by LoadData2, which reports
    /// its progress through getProgressUnit, and then handed to the page.
    /// </summary>
    public class xInvQtys : DevExpress.XtraEditors.XtraUserControl
    {
        private static int progressCount = 0;
        private static int progressTotal = 0;

        private DevExpress.XtraGrid.GridControl mGrid;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private Panel panelTop;

        public xInvQtys()
        {
            panelTop = new Panel();
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 36;
            labelCount = new DevExpress.XtraEditors.LabelControl();
            labelCount.Location = new System.Drawing.Point(8, 11);
            buttonClose = new DevExpress.XtraEditors.SimpleButton();
            buttonClose.Text = "Close";
            buttonClose.Location = new System.Drawing.Point(300, 5);
            buttonClose.Size = new System.Drawing.Size(90, 26);
            buttonClose.Click += new EventHandler(buttonClose_Click);
            panelTop.Controls.Add(labelCount);
            panelTop.Controls.Add(buttonClose);
            mGrid = new DevExpress.XtraGrid.GridControl();
            mGrid.Dock = DockStyle.Fill;
            Controls.Add(mGrid);
            Controls.Add(panelTop);
        }

        /// <summary>How far LoadData2 has got, in percent.</summary>
        public static int getProgressUnit
        {
            get
            {
                if (progressTotal <= 0) return 0;
                return (int)(100L * progressCount / progressTotal);
            }
        }

        /// <summary>
        /// Reads the active store quantities of the company's active items through pPersMgr. It
        /// runs on a background worker, so it touches no control.
        /// </summary>
        public static List<cStoreQty> LoadData2(PersistenceManager pPersMgr)
        {
            List<cStoreQty> result = new List<cStoreQty>();
            progressCount = 0;
            progressTotal = 0;
            try
            {
                RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
                query.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                EntityList<InvStoreQuantity> storeQtys = new EntityList<InvStoreQuantity>();
                storeQtys.ReplaceRange(pPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.DefaultStrategy));
                progressTotal = storeQtys.Count;
                foreach (InvStoreQuantity storeQty in storeQtys)
                {
                    progressCount++;
                    if (storeQty.Inventory == null || storeQty.Inventory.IsNullEntity) continue;
                    result.Add(new cStoreQty(storeQty));
                }
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, "xInvQtys.LoadData2", cDebug.LogSeverity.Medium);
            }
            return result;
        }

        public void LoadData(List<cStoreQty> pStoreQtys)
        {
            mGrid.DataSource = pStoreQtys ?? new List<cStoreQty>();
            labelCount.Text = string.Format("Item Count: {0}", pStoreQtys == null ? 0 : pStoreQtys.Count);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Form1.showInvOptions = true;
            Form1.changeTabPage = true;
        }
    }
}

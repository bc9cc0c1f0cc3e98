using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    /// <summary>
    /// The Vendor list: one grid row per record, with the count above it. Close goes back to the
    /// options page it was opened from.
    /// </summary>
    public class xVendorListUC : DevExpress.XtraEditors.XtraUserControl
    {
        private EntityList<Vendor> mList;
        private DevExpress.XtraGrid.GridControl mGrid;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private Panel panelTop;

        public xVendorListUC()
        {
            mList = new EntityList<Vendor>();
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

        public void LoadData()
        {
            DateTime startTime = DateTime.Now;
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Vendor>(query, cCompany.DefaultStrategy));
            mGrid.DataSource = mList;
            labelCount.Text = string.Format("Vendor Count: {0}", mList.Count);
            cDebug.log_General("Load Vendor List", startTime);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Form1.showPurchaseOptions = true;
            Form1.changeTabPage = true;
        }
    }
}

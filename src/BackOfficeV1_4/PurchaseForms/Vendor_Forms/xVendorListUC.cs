/*
 * Shows the current company's vendors in a read-only grid, with a count and Edit and Close buttons
 * above it. Building the control queries nothing, so the grid stays empty until LoadData fills the
 * one EntityList that the grid is bound to. Edit and a double click share one handler, which acts
 * on the focused row. Close only sets flags on Form1, and other code acts on them.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    /// <summary>
    /// The Vendor list: one grid row per record, with the count above it. Edit (or a double click)
    /// opens the vendor in the vendor screen; Close goes back to the options page it was opened from.
    /// </summary>
    public class xVendorListUC : DevExpress.XtraEditors.XtraUserControl
    {
        private EntityList<Vendor> mList;
        private DevExpress.XtraGrid.GridControl mGrid;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView mView;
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
            buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            buttonEdit.Text = "Edit";
            buttonEdit.Location = new System.Drawing.Point(200, 5);
            buttonEdit.Size = new System.Drawing.Size(90, 26);
            buttonEdit.Click += new EventHandler(buttonEdit_Click);
            panelTop.Controls.Add(buttonEdit);
            mGrid = new DevExpress.XtraGrid.GridControl();
            mGrid.Dock = DockStyle.Fill;
            mView = new DevExpress.XtraGrid.Views.Grid.GridView(mGrid);
            mGrid.MainView = mView;
            mView.OptionsBehavior.Editable = false;
            // Each entry is "field:caption": the part before the colon is the bound property and
            // the part after it is the header, e.g. "APBalance:AP Balance".
            foreach (string c in new[] { "VendorCode:Code", "Company:Vendor", "VendorAbvName:Short Name", "City:City", "State:State", "APBalance:AP Balance", "Inactive:Inactive" })
                mView.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]);
            mView.DoubleClick += new EventHandler(buttonEdit_Click);
            // The grid is added before the panel because docking is laid out from the last added
            // control. The panel therefore takes the top 36 pixels first, and Fill gives the grid
            // what is left.
            Controls.Add(mGrid);
            Controls.Add(panelTop);
        }

        public void LoadData()
        {
            DateTime startTime = DateTime.Now;
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // ReplaceRange swaps the contents of the existing list instead of making a new one, so
            // a reload keeps the same bound object.
            mList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Vendor>(query, cCompany.DefaultStrategy));
            mGrid.DataSource = mList;
            labelCount.Text = string.Format("Vendor Count: {0}", mList.Count);
            // The logged load time runs from the moment taken before the query was built.
            cDebug.log_General("Load Vendor List", startTime);
        }

        /// <summary>Opens the focused vendor in the vendor screen; the list shows what was saved.</summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Vendor vendor = mView.GetFocusedRow() as Vendor;
            // An empty grid or no focused row leaves nothing to open.
            if (vendor == null) return;
            // The grid is redrawn only when the vendor screen returns true.
            if (xVendorEdit.ShowForm(vendor)) mView.RefreshData();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The control is neither closed nor hidden here; only the two flags change.
            Form1.showPurchaseOptions = true;
            Form1.changeTabPage = true;
        }
    }
}

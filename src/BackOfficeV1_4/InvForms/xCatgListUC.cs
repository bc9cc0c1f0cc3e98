/*
 * Lists the current company's categories in a grid, ordered by description, beneath a top panel
 * that holds a count label and a Close button. The controls are built in code, and the grid stays
 * empty until the owner calls LoadData. Close only sets two static flags on Form1.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// The Category list: one grid row per record, with the count above it. Close goes back to the
    /// options page it was opened from.
    /// </summary>
    public class xCatgListUC : DevExpress.XtraEditors.XtraUserControl
    {
        private EntityList<Categories> mList;
        private DevExpress.XtraGrid.GridControl mGrid;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private Panel panelTop;

        public xCatgListUC()
        {
            // One list instance serves the control's whole life, and later loads refill it in
            // place.
            mList = new EntityList<Categories>();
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
            // The grid is added before the top panel, and WinForms docks the last-added control
            // first. So the panel takes the top 36 pixels and the grid fills what is left;
            // reversing the two Add calls would let the grid cover the panel.
            Controls.Add(mGrid);
            Controls.Add(panelTop);
        }

        public void LoadData()
        {
            DateTime startTime = DateTime.Now;
            RdbQuery query = new RdbQuery(typeof(Categories));
            query.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn);
            // ReplaceRange swaps out the whole contents, so calling LoadData again refreshes the
            // rows rather than appending to them.
            mList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Categories>(query, cCompany.DefaultStrategy));
            mGrid.DataSource = mList;
            labelCount.Text = string.Format("Category Count: {0}", mList.Count);
            cDebug.log_General("Load Category List", startTime);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Nothing here hides or disposes the control; the method only sets both flags.
            Form1.showInvOptions = true;
            Form1.changeTabPage = true;
        }
    }
}

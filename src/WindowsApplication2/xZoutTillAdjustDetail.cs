/*
 * Lists, in a modal read-only grid with a count and total, the paid in, paid out and cash drop
 * tenders taken at a Z-out's location between its shift start and end. GetTillAdjusts builds that
 * query and is public and static, so it can be used without the form. The load handler calls it
 * with the Z-out's own persistence manager, falling back to the main form's when that is null,
 * then sums the amounts. ShowForm shows the dialog and disposes it after it closes.
 */
using System;
using System.Collections;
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
    /// Modal, read-only list of the till adjustments behind a Z-out's "Till Adjust" amount (Z-out
    /// screen, "Details"): the paid in, paid out and cash drop tenders its workstation took during
    /// the shift, with their reasons and total.
    /// </summary>
    public class xZoutTillAdjustDetail : XtraForm
    {
        private Zout sZout;
        private EntityList<ReceiptTender> mTenders;
        private GridControl gridControl1;
        private GridView mTenderGV;
        private LabelControl mTotalLabel;
        private SimpleButton mCloseButton;

        public xZoutTillAdjustDetail(Zout aZout)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Till Adjust Detail";
            sZout = aZout;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        public static void ShowForm(Zout aZout)
        {
            xZoutTillAdjustDetail lForm = new xZoutTillAdjustDetail(aZout);
            lForm.ShowDialog();
            lForm.Dispose();
        }

        /// <summary>The till adjustments (paid in, paid out, cash drop) of the Z-out's workstation during its shift.</summary>
        public static EntityList<ReceiptTender> GetTillAdjusts(PersistenceManager pPersMgr, Zout pZout)
        {
            // Tender types are matched by exact text against these three names; a tender whose
            // type is spelled any other way is left out.
            ArrayList tenderlist = new ArrayList();
            tenderlist.Add("Paid In");
            tenderlist.Add("Paid Out");
            tenderlist.Add("Cash Drop");
            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pZout.LocationId);
            // The time window comes from xrZoutEps.ShiftStart and ShiftEnd for this Z-out, and the
            // location filter uses the Z-out's LocationId.
            query.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, Reports.xrZoutEps.ShiftStart(pZout), Reports.xrZoutEps.ShiftEnd(pZout));
            query.AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.In, tenderlist);
            query.AddOrderBy(ReceiptTenderDataRow.DateTimeEntityColumn);
            EntityList<ReceiptTender> tenders = new EntityList<ReceiptTender>();
            // The results are copied into a new EntityList that the caller can bind; ordering by
            // DateTime lists the adjustments oldest first.
            tenders.ReplaceRange(pPersMgr.GetEntities<ReceiptTender>(query));
            return tenders;
        }

        private void xZoutTillAdjustDetail_Load(object sender, EventArgs e)
        {
            // The Z-out belongs to the program's persistence manager, which holds its documents.
            PersistenceManager persMgr = sZout.PersistenceManager ?? xMainForm.mPersMgr;
            mTenders = GetTillAdjusts(persMgr, sZout);
            gridControl1.DataSource = mTenders;
            decimal total = 0m;
            // Amounts are added as stored, so a paid in of 20.00 and a cash drop of 100.00 show as
            // 2 adjustments totalling 120.00.
            foreach (ReceiptTender tender in mTenders) total += cConvert.ToDecimal(tender.Amount);
            mTotalLabel.Text = "Adjustments: " + mTenders.Count + "    Total: " + total.ToString("0.00");
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.mTenderGV = new GridView();
            this.mTotalLabel = new LabelControl();
            this.mCloseButton = new SimpleButton();
            this.SuspendLayout();

            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.Size = new System.Drawing.Size(640, 360);
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.MainView = this.mTenderGV;
            this.mTenderGV.OptionsBehavior.Editable = false;
            this.mTenderGV.Columns.AddVisible("DateTime", "Date / Time");
            this.mTenderGV.Columns.AddVisible("TenderType", "Type");
            this.mTenderGV.Columns.AddVisible("Reason", "Reason");
            this.mTenderGV.Columns.AddVisible("ReceiptUsername", "Employee");
            this.mTenderGV.Columns.AddVisible("Amount", "Amount");

            this.mTotalLabel.Location = new System.Drawing.Point(12, 384);
            this.mTotalLabel.Size = new System.Drawing.Size(400, 20);
            this.mTotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            this.mCloseButton.Location = new System.Drawing.Point(577, 380);
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new EventHandler(this.mCloseButton_Click);

            this.ClientSize = new System.Drawing.Size(664, 415);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mTotalLabel);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xZoutTillAdjustDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.xZoutTillAdjustDetail_Load);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Lists a given set of Z-outs in a read-only grid and lets the user open or reprint the one on the
 * grid's current row. The list is bound through a BindingSource whose Current drives both buttons,
 * and double-clicking the grid runs the same handler as View. ShowForm shows the list as a dialog
 * and disposes it after it closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The Z-outs a report tile found ("Review Zouts"): one line each (store, workstation,
    /// employee, shift and totals); View opens the one chosen in the Z-out screen (xZoutView),
    /// Reprint prints it again.
    /// </summary>
    public class xZoutList : XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<Zout> mZout;
        private BindingSource mZoutBS;
        private GridControl ZoutGC;
        private GridView mZoutGV;
        private SimpleButton buttonView;
        private SimpleButton buttonReprint;
        private SimpleButton buttonClose;

        public xZoutList(PersistenceManager pPersMgr, EntityList<Zout> pZouts)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Review Zouts";
            mPersMgr = pPersMgr;
            // A null list becomes an empty one, so the load handler can count and bind it without
            // a null check.
            mZout = pZouts ?? new EntityList<Zout>();
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        public static void ShowForm(PersistenceManager pPersMgr, EntityList<Zout> pZouts)
        {
            xZoutList form = new xZoutList(pPersMgr, pZouts);
            form.ShowDialog();
            form.Dispose();
        }

        private void xZoutList_Load(object sender, EventArgs e)
        {
            mZoutBS.DataSource = mZout;
            ZoutGC.DataSource = mZoutBS;
            // With no Z-outs both actions start disabled, and each handler still checks Current
            // for null before acting.
            buttonView.Enabled = buttonReprint.Enabled = mZout.Count > 0;
        }

        private void buttonView_Click(object sender, EventArgs e)
        {
            // Double-clicking the grid also lands here; the sender is then the grid view, and the
            // handler does not use it.
            if (mZoutBS.Current != null) xZoutView.ShowForm(mPersMgr, (Zout)mZoutBS.Current);
        }

        private void buttonReprint_Click(object sender, EventArgs e)
        {
            if (mZoutBS.Current != null) Reports.xrZoutEps.PrintReport(mPersMgr, (Zout)mZoutBS.Current);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.mZoutBS = new BindingSource();
            this.ZoutGC = new GridControl();
            this.mZoutGV = new GridView();
            this.buttonView = new SimpleButton();
            this.buttonReprint = new SimpleButton();
            this.buttonClose = new SimpleButton();
            this.SuspendLayout();

            this.ZoutGC.Location = new System.Drawing.Point(12, 12);
            this.ZoutGC.Size = new System.Drawing.Size(700, 400);
            this.ZoutGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ZoutGC.MainView = this.mZoutGV;
            this.mZoutGV.OptionsBehavior.Editable = false;
            this.mZoutGV.Columns.AddVisible("InvGroupName", "Store");
            this.mZoutGV.Columns.AddVisible("WorkStation", "Workstation");
            this.mZoutGV.Columns.AddVisible("EmployeeName", "Employee");
            this.mZoutGV.Columns.AddVisible("StartTime", "Start");
            this.mZoutGV.Columns.AddVisible("TimeStamp", "Run At");
            this.mZoutGV.Columns.AddVisible("ReceiptsTotal", "Receipts Total");
            this.mZoutGV.Columns.AddVisible("CashDiscrepency", "Cash Discrepancy");
            this.mZoutGV.DoubleClick += new EventHandler(this.buttonView_Click);

            this.buttonView.Text = "View";
            this.buttonView.Location = new System.Drawing.Point(724, 12);
            this.buttonView.Size = new System.Drawing.Size(75, 23);
            this.buttonView.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonView.Click += new EventHandler(this.buttonView_Click);
            this.buttonReprint.Text = "Reprint";
            this.buttonReprint.Location = new System.Drawing.Point(724, 41);
            this.buttonReprint.Size = new System.Drawing.Size(75, 23);
            this.buttonReprint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonReprint.Click += new EventHandler(this.buttonReprint_Click);
            this.buttonClose.Text = "Close";
            this.buttonClose.Location = new System.Drawing.Point(724, 389);
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);

            this.ClientSize = new System.Drawing.Size(811, 424);
            this.Controls.AddRange(new Control[] { this.ZoutGC, this.buttonView, this.buttonReprint, this.buttonClose });
            this.Name = "xZoutList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.xZoutList_Load);
            this.ResumeLayout(false);
        }
    }
}

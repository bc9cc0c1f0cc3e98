/*
 * Shows the card charges that Reports.xrZoutEps.GetCharges returns for one Z-out in a modal,
 * non-editable grid, with their count and summed amount beneath. ShowForm builds the form, shows
 * it as a dialog and disposes it once it closes. The load handler does the query and the
 * totalling, so nothing is read until the form is first shown.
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
    /// Modal, read-only list of the card charges behind a Z-out (Z-out screen, credit "Details"):
    /// each charge its workstation took during the shift, by card type and time, with the total.
    /// </summary>
    public class xZoutCreditDetail : XtraForm
    {
        private PersistenceManager mPersMgr;
        private Zout sZout;
        private EntityList<ReceiptCharge> mCharges;
        private GridControl gridControl1;
        private GridView mChargeGV;
        private LabelControl mTotalLabel;
        private SimpleButton mCloseButton;

        public xZoutCreditDetail(PersistenceManager aPersMgr, Zout aZout)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Credit Card Detail";
            mPersMgr = aPersMgr;
            sZout = aZout;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        public static void ShowForm(PersistenceManager aPersMgr, Zout aZout)
        {
            xZoutCreditDetail lForm = new xZoutCreditDetail(aPersMgr, aZout);
            // ShowDialog blocks until the user closes the form, so Dispose runs only after that.
            lForm.ShowDialog();
            lForm.Dispose();
        }

        private void xZoutCreditDetail_Load(object sender, EventArgs e)
        {
            mCharges = Reports.xrZoutEps.GetCharges(mPersMgr, sZout);
            gridControl1.DataSource = mCharges;
            decimal total = 0m;
            // Each charge's Amount is added as stored; with no charges the label reads a count of
            // 0 and a total of 0.00.
            foreach (ReceiptCharge charge in mCharges) total += charge.Amount;
            mTotalLabel.Text = "Charges: " + mCharges.Count + "    Total: " + total.ToString("0.00");
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.mChargeGV = new GridView();
            this.mTotalLabel = new LabelControl();
            this.mCloseButton = new SimpleButton();
            this.SuspendLayout();

            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.Size = new System.Drawing.Size(640, 360);
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.MainView = this.mChargeGV;
            this.mChargeGV.OptionsBehavior.Editable = false;
            this.mChargeGV.Columns.AddVisible("TimeStamp", "Time");
            this.mChargeGV.Columns.AddVisible("CardType", "Card Type");
            this.mChargeGV.Columns.AddVisible("MaskedCardNumber", "Card Number");
            this.mChargeGV.Columns.AddVisible("CardHolderName", "Card Holder");
            this.mChargeGV.Columns.AddVisible("DocumentNum", "Document");
            this.mChargeGV.Columns.AddVisible("Amount", "Amount");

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
            this.Name = "xZoutCreditDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.xZoutCreditDetail_Load);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows the company's card charge records within a chosen date range in a grid, with a running
 * total and a reprint action. On load, the binding source is pointed at an empty entity list, the
 * date range is asked for, and the matching charges are queried into that list, which the grid
 * shows through the binding source. The total is recomputed from the grid's visible rows whenever
 * the row count, column filter or focus changes. Each button first raises the auto-logoff reset
 * trigger so that using the form counts as activity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;

namespace WindowsApplication2 {
    public partial class xEPSTransLog : XtraForm {
        #region constructor, load, destructor, wndProc
        private PersistenceManager mPersMgr;
        //
        EntityList<ReceiptCharge> mReceiptCharge;
        /// <summary>
        /// Start and end of the TimeStamp range used by LoadData.
        /// </summary>
        private DateTime mDateFilter;
        private DateTime mDateFilter2;
        //
        System.Windows.Forms.BindingSource mReceiptChargeBS;
        //

        public xEPSTransLog(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // When the message code is 130, the taskbar icon is reset before the base handler
            // runs.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Set by SetDateFilter, so callers can tell whether the filter dialog was cancelled.
        /// </summary>
        private bool isCanceled = false;
        private void xEPSTransLog_Load(object sender, EventArgs e) {
            // The list must be bound before LoadData fills it, so that the grid sees the rows.
            ConfigureBindingSources();
            SetDateFilter();
            if (isCanceled) this.Close();
            LoadData();
            gridView1.Focus();
        }


        //
        private void ConfigureBindingSources() {
            // The list is created once and later refilled with ReplaceRange, so the binding source
            // keeps the same instance.
            mReceiptCharge = new EntityList<ReceiptCharge>();
            mReceiptChargeBS.DataSource = mReceiptCharge;
        }

        private void SetDateFilter() {
            // Each choice sets both ends of the range; Btn1 to Btn4 go back 30, 60, 90 or 120 days
            // from today's midnight up to now, and Btn5 uses the stored settings range.
            switch ((enFilterForm4aResult)Filter_Forms.xFilterForm4a.ShowForm()) {
                case enFilterForm4aResult.Cancel:
                    isCanceled = true;
                    // On cancel the range still gets values, from the start of 2011 to now.
                    mDateFilter = new DateTime(2011, 1, 1);
                    mDateFilter2 = DateTime.Now;
                    break;
                case enFilterForm4aResult.Btn1:
                    isCanceled = false;
                    mDateFilter = DateTime.Today.AddDays(-30);
                    mDateFilter2 = DateTime.Now;
                    break;
                case enFilterForm4aResult.Btn2:
                    isCanceled = false;
                    mDateFilter = DateTime.Today.AddDays(-60);
                    mDateFilter2 = DateTime.Now;
                    break;
                case enFilterForm4aResult.Btn3:
                    isCanceled = false;
                    mDateFilter = DateTime.Today.AddDays(-90);
                    mDateFilter2 = DateTime.Now;
                    break;
                case enFilterForm4aResult.Btn4:
                    isCanceled = false;
                    mDateFilter = DateTime.Today.AddDays(-120);
                    mDateFilter2 = DateTime.Now;
                    break;
                case enFilterForm4aResult.Btn5:
                    isCanceled = false;
                    mDateFilter = CompanySettings.Default.mDateFilter1start;
                    mDateFilter2 = CompanySettings.Default.mDateFilter1end;
                    break;
            }
        }

        private void LoadData() {
            var newItems = new EntityList<ReceiptCharge>();
            var q = new RdbQuery(typeof(ReceiptCharge));
            q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            // Between bounds the query by both filter dates, combined with the company clause.
            q.AddClause("TimeStamp", EntityQueryOp.Between, mDateFilter, mDateFilter2);
            newItems.ReplaceRange(mPersMgr.GetEntities<ReceiptCharge>(q, QueryStrategy.Normal));

            Predicate<ReceiptCharge> findCharge;
            // Charges whose DocumentNum is the empty string are dropped before display.
            findCharge = ((ReceiptCharge pCharge) => pCharge.DocumentNum != "");
            List<ReceiptCharge> nuItems = newItems.FindAll(findCharge);
            // Replacing the contents of the bound list refreshes the grid, and the total is then
            // recomputed from it.
            mReceiptCharge.ReplaceRange(nuItems);

            GetAmountTotal();
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            this.Close();
        }

        private void buttonFilter_Click(object sender, EventArgs e) {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // When the new filter is cancelled, the previous data and range are kept.
            SetDateFilter();
            if (!isCanceled) {
                LoadData();
            }
        }

        private void buttonReprint_Click(object sender, EventArgs e) {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            if (mReceiptCharge.Count > 0) {
                // The binding source wraps mReceiptCharge, so its Position is a direct index into
                // that list.
                int rowIndex = mReceiptChargeBS.Position;
                if (rowIndex > -1) {
                    ReceiptCharge rc = mReceiptCharge[rowIndex];

                    var ReprintSignature = new EntityList<EpsSignature>();

                    // Signatures are looked up only when the setting allows it; otherwise the list
                    // stays empty and a plain receipt is printed.
                    if (CompanySettings.Default.ReprintEpsSignature)
                    {
                        ReprintSignature.ReplaceRange(cPersistenceHelper.GetEpsSignature_ReceiptChargeId(mPersMgr, rc.Id, QueryStrategy.Normal));
                    }

                    if (ReprintSignature.Count > 0)
                    {
                        Bitmap signature = cEpsSignature.GetSignatureImage(ReprintSignature);
                        xrEPSTicket.PrintReport(rc, signature);
                    }
                    else
                    {
                        // Without a signature, a non-empty CVM selects the EMV receipt layout for
                        // the location's group, and any other value selects the standard ticket.
                        if (rc.CVM != "")
                            xrEmvPrintData.PrintReceipt(rc, rc.CompanyLocation.InvGroup);
                        else
                            xrEPSTicket.PrintReport(rc);
                    }
                }
            }
        }
        #endregion

        #region Calc total amoun

        /// <summary>
        /// The loop walks the grid's data rows in view order, mapping each to its list index, so
        /// only rows passing the current grid filter are summed; for example, visible amounts 10,
        /// 20.5 and 5 show "35.5".
        /// </summary>
        private void GetAmountTotal()
        {
            int I;
            int J = gridView1.DataRowCount;
            decimal decAmt;

            decAmt = 0;
            for (I = 0; I < J; ++I)
            {
                // A row whose lookup or conversion throws is left out of the sum.
                try
                {
                    ReceiptCharge tCharge = mReceiptCharge[gridView1.GetDataSourceRowIndex(I)];
                    decAmt = decAmt + cConvert.ToDecimal(tCharge.Amount);

                }
                catch
                {
                }
            }

            textAmtTotal.Text = decAmt.ToString();
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            GetAmountTotal();
        }

        private void gridView1_GotFocus(object sender, EventArgs e)
        {
            GetAmountTotal();
        }

        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            GetAmountTotal();
        }
        #endregion

        #region Trigger system (various events and event handlers)
        /// <summary>
        /// MAIN FORM EVENT TRIGGER
        /// </summary>
        public event MainFormTrigger MainFormTrigger = new MainFormTrigger((evMainForm e) => { return; });

        private void mainFormTrigger_Handler(evMainForm e) {
            // The event starts with a no-op handler, and the check guards the call if it becomes
            // null.
            if (this.MainFormTrigger != null) MainFormTrigger(e);
        }
        #endregion
    }
}

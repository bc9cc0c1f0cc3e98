/*
 * Shows, read-only, eight cutoff values held as static members of xMainForm. The text boxes are
 * filled on load, then on every two-second timer tick and on each Refresh click, all through one
 * method. ShowForm opens the form modally and disposes it once closed.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Technician
{
    public partial class xOldDocCutoffs : DevExpress.XtraEditors.XtraForm
    {
        public xOldDocCutoffs(){
            InitializeComponent();
            this.Text = "Old Document Cutoffs";
        }

        protected override void WndProc(ref Message msg)
        {
            // 0x0082 is WM_NCDESTROY, sent as the native window is destroyed; the taskbar helper
            // runs before base handling.
            if (msg.Msg == 0x0082) { TaskbarIconHelper.ResetTaskbarIcon(this); }
            base.WndProc(ref msg);
        }

        public static void ShowForm(){
            xOldDocCutoffs frm = new xOldDocCutoffs();
            // ShowDialog blocks until the form closes, so Dispose runs only afterwards.
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xOldDocCutoffs_Load(object sender, EventArgs e){
            UpdateCutoffText();
            // The timer starts after the first fill, so values appear before the first tick.
            timer1.Start();
        }

        private void UpdateCutoffText() {
            // An exception stops the fill partway: boxes not yet set keep their previous text, and
            // the error is swallowed.
            try {
                textOldApPayment.Text = cConvert.ToString(xMainForm.oldCutoffApPayment);
                textOldPurchasing.Text = cConvert.ToString(xMainForm.oldCutoffPurchasing);
                textOldReceipt.Text = cConvert.ToString(xMainForm.oldCutoffReceipt);
                textOldReceiptCharge.Text = cConvert.ToString(xMainForm.oldCutoffReceiptCharge);
                textOldReceiving.Text = cConvert.ToString(xMainForm.oldCutoffReceiving);
                textOldSaleCoupon.Text = cConvert.ToString(xMainForm.oldCutoffSaleCoupon);
                textOldSalesOrder.Text = cConvert.ToString(xMainForm.oldCutoffSalesOrder);
                textOldTransfers.Text = cConvert.ToString(xMainForm.oldCutoffTransfers);
            }
            catch { }
        }

        private void buttonRefresh_Click(object sender, EventArgs e) {
            UpdateCutoffText();
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e) {
            UpdateCutoffText();
        }
    }
}

/*
 * Asks for confirmation, then pushes inventory quantities to the web store named by
 * WebOrderSettings.Default.WebApiName. Continue runs UpdateWebInvQty, which picks the sender:
 * Api2Cart sends items one at a time with a progress box and timing logs, AspDotNetStorefront
 * sends the whole list in one call, and NOP Commerce refreshes all site quantities without the
 * list. Cancel closes without sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Settings.WebOrder;
using BackOfficeV1_4.Web_Order.AspDotNetStorefront;
using BackOfficeV1_4.Web_Order.Api2Cart;
using BackOfficeV1_4.Web_Order.Web_Order_Setup;
using BackOfficeV1_4.Prompts;
using Model;
using DevExpress.XtraEditors;


namespace BackOfficeV1_4.Web_Order.WebItems
{
    public partial class xWebInvQtyUpdate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept as passed and only enumerated when sending, so a deferred sequence is evaluated
        /// then; the Api2Cart path enumerates it twice, once for Count and once in the loop.
        /// </summary>
        private IEnumerable<Inventory> updates { get; }

        public xWebInvQtyUpdate(IEnumerable<Inventory> _updates)
        {
            InitializeComponent();
            Text = cProgram.ProgramName;
            updates = _updates;
        }

        public static void ShowForm(IEnumerable<Inventory> _updates)
        {
            xWebInvQtyUpdate frm = new xWebInvQtyUpdate(_updates);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xWebInvQtyUpdate_Load(object sender, EventArgs e)
        {
        }

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            UpdateWebInvQty();
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateWebInvQty()
        {
            // Matched against the cWebApiName strings; any other name, including the None value,
            // sends nothing and the dialog just closes.
            switch (WebOrderSettings.Default.WebApiName)
            {
                case cWebApiName.Api2Cart://"Api2Cart":
                    SendWebQtyUpdate_Api2Cart(updates);
                    break;
                case cWebApiName.AspDotNetStorefront://"AspDotNetStorefront":
                    SendWebQtyUpdate_AspDotNetStorefront(updates);
                    break;
                case cWebApiName.NOP_Commerce: // "NOP Commerce":
                    // Uses none of the passed updates.
                    NOP_Commerce.Helpers.NOP_WebOrderAdapter.UpdateSiteQuantities_All();
                    break;
                case cWebApiName.None: // "---None":
                default:
                    break;
            }
        }

        private void SendWebQtyUpdate_Api2Cart(IEnumerable<Inventory> updateList)
        {
            DateTime start = DateTime.Now;
            // Zeroed first so the spans logged below cover only this run.
            a2cInterface.span001 = new TimeSpan(0);
            a2cInterface.span002 = new TimeSpan(0);

            cProgressBox.Show();
            // Shown as 0 of 1 before the items are counted, since the total is not yet known.
            cProgressBox.UpdateProgress(0, 1, "Loading Items");
            int totalCnt = 0;
            int totItms = updateList.Count();
            int resetCalc = 0;
            foreach (Inventory i in updateList)
            {
                totalCnt++;
                resetCalc++;
                cProgressBox.UpdateProgress(totalCnt, totItms, "Updating Items");
                a2cInterface.UpdateItemQty(i);
                // Logs the running spans every tenth item; with 25 items they are logged after the
                // 10th and 20th, then once more after the loop for all 25.
                if (resetCalc >= 10)
                {
                    resetCalc = 0;
                    cDebug.log_WebOrder("Send Qtys To Api2Cart get Qtys", Api2Cart.a2cInterface.span001);
                    cDebug.log_WebOrder("Send Qtys To Api2Cart send Qtys to Site", Api2Cart.a2cInterface.span002);
                }
            }
            cProgressBox.Close();
            cDebug.log_WebOrder("Send Qtys To Api2Cart get Qtys", Api2Cart.a2cInterface.span001);
            cDebug.log_WebOrder("Send Qtys To Api2Cart send Qtys to Site", Api2Cart.a2cInterface.span002);
            // Total time measured from the start captured before the loop.
            cDebug.log_WebOrder("Send Qtys To Api2Cart Total", start);
        }

        private void SendWebQtyUpdate_AspDotNetStorefront(IEnumerable<Inventory> updateList)
        {
            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Loading Items");
            // One call for the whole list, so the progress box never advances past Loading Items.
            cAspDotNetStorefront.WsiUpdateWebInvQtySendXml(updateList);
            cProgressBox.Close();
        }
    }
}

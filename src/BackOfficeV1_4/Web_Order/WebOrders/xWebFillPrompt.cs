/*
 * Shows a fixed-size modal dialog with three buttons. Each button stores its choice in mResult and
 * closes the form, and ShowForm returns that choice once the dialog is gone.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Web_Order.WebOrders
{
    /// <summary>
    /// Asks how the items the assigned store lacks are to be had: by purchase orders or by a
    /// transfer from other stores. Cancel leaves them as they are.
    /// </summary>
    public class xWebFillPrompt : XtraForm
    {
        /// <summary>
        /// Starts as Cancel, so closing the window from its title bar also answers Cancel.
        /// </summary>
        private cWebFillResult mResult = cWebFillResult.Cancel;

        public xWebFillPrompt()
        {
            Text = "Fill Web Orders";
            ClientSize = new Size(390, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            LabelControl label = new LabelControl { Text = "The store does not hold every item ordered. Fill the missing items by:", Location = new Point(12, 15), AutoSize = true };
            SimpleButton buttonPurchase = new SimpleButton { Text = "Purchase Order", Location = new Point(12, 55), Width = 115 };
            // Each button sets the result before calling Close, because ShowDialog returns as soon
            // as the form closes.
            buttonPurchase.Click += (s, e) => { mResult = cWebFillResult.Purchase; Close(); };
            SimpleButton buttonTransfer = new SimpleButton { Text = "Transfer", Location = new Point(137, 55), Width = 115 };
            buttonTransfer.Click += (s, e) => { mResult = cWebFillResult.Transfer; Close(); };
            SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(262, 55), Width = 115 };
            buttonCancel.Click += (s, e) => { mResult = cWebFillResult.Cancel; Close(); };
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { label, buttonPurchase, buttonTransfer, buttonCancel });
        }

        public static cWebFillResult ShowForm()
        {
            using (xWebFillPrompt form = new xWebFillPrompt())
            {
                form.ShowDialog();
                // The result is read after ShowDialog returns but inside the using block, before
                // the form is disposed.
                return form.mResult;
            }
        }
    }
}

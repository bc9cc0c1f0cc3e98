/*
 * Shows one WebOrderHeader in a modal form. It has read-only text built from the header's fields,
 * a read-only grid of its WebOrderDetail lines fetched through the persistence manager, and three
 * editable shipping fields. Save copies those fields back onto the same header object, stamps
 * dates, saves it and closes with OK. Close returns Cancel without saving.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Web_Order.WebOrders
{
    /// <summary>
    /// One web order as it came from the site: number and date, the customer, billing and shipping,
    /// the totals and the lines. Shipping details (carrier, tracking number, shipped) can be filled
    /// in and saved.
    /// </summary>
    public class xWebOrderDetails : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// This is the caller's own object, and Save writes into it directly rather than into a
        /// copy.
        /// </summary>
        private readonly WebOrderHeader mHeader;
        private readonly TextEdit textShippedVia = new TextEdit();
        private readonly TextEdit textTracking = new TextEdit();
        private readonly CheckEdit checkShipped = new CheckEdit();

        public xWebOrderDetails(PersistenceManager pPersMgr, WebOrderHeader pHeader)
        {
            mPersMgr = pPersMgr;
            mHeader = pHeader;
            var memoOrder = new MemoEdit { Location = new Point(12, 12), Size = new Size(360, 200) };
            memoOrder.Properties.ReadOnly = true;
            memoOrder.Text = OrderText(pHeader);
            var memoShip = new MemoEdit { Location = new Point(382, 12), Size = new Size(300, 120) };
            memoShip.Properties.ReadOnly = true;
            // The card digits appear only when CardNumberLast4 is non-empty, as ****1234 for a
            // last four of 1234.
            memoShip.Text = "Ship to:\r\n" + pHeader.ShippingCustomerName + "\r\n" + pHeader.ShippingPhone
                + "\r\nMethod: " + pHeader.ShippingMethod + "\r\nPayment: " + pHeader.PaymentMethod + " " + pHeader.CardType
                + (string.IsNullOrEmpty(pHeader.CardNumberLast4) ? "" : " ****" + pHeader.CardNumberLast4)
                + "\r\n\r\nNotes: " + pHeader.OrderNotes;
            Controls.Add(new LabelControl { Text = "Shipped via", Location = new Point(382, 143) });
            textShippedVia.Location = new Point(470, 140);
            textShippedVia.Size = new Size(212, 20);
            textShippedVia.Text = pHeader.ShippedVia;
            Controls.Add(new LabelControl { Text = "Tracking #", Location = new Point(382, 168) });
            textTracking.Location = new Point(470, 165);
            textTracking.Size = new Size(212, 20);
            textTracking.Text = pHeader.ShippingTrackingNumber;
            checkShipped.Text = "Shipped";
            checkShipped.Location = new Point(470, 190);
            // IsShipped is nullable, and null shows as unchecked.
            checkShipped.Checked = pHeader.IsShipped ?? false;

            var lineGC = new GridControl { Location = new Point(12, 222), Size = new Size(670, 200) };
            var lineGV = new GridView(lineGC);
            lineGC.MainView = lineGV;
            lineGC.ViewCollection.Add(lineGV);
            // Auto-population is off and the columns are added by hand, so only these eight
            // WebOrderDetail fields appear.
            lineGV.OptionsBehavior.AutoPopulateColumns = false;
            lineGV.OptionsBehavior.Editable = false;
            lineGV.Columns.AddVisible("ItemSku", "SKU");
            lineGV.Columns.AddVisible("ItemDescription", "Description");
            lineGV.Columns.AddVisible("ChosenSize", "Size");
            lineGV.Columns.AddVisible("ChosenColor", "Color");
            lineGV.Columns.AddVisible("Quantity", "Qty");
            lineGV.Columns.AddVisible("Price", "Price");
            lineGV.Columns.AddVisible("ExtPrice", "Ext Price");
            lineGV.Columns.AddVisible("ShippedQty", "Shipped");
            // Lines are matched to the header by WebOrderHeaderId and materialised with ToList, so
            // the grid binds to a fixed list.
            lineGC.DataSource = mPersMgr.GetEntities<WebOrderDetail>().Where(d => d.WebOrderHeaderId == pHeader.Id).ToList();

            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(520, 432) };
            buttonSave.Click += buttonSave_Click;
            // A DialogResult of Cancel makes this button close the form with no Click handler.
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(601, 432), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { memoOrder, memoShip, textShippedVia, textTracking, checkShipped, lineGC, buttonSave, buttonClose });
            CancelButton = buttonClose;
            ClientSize = new Size(694, 467);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Web Order " + pHeader.OrderNumber;
        }

        /// <summary>
        /// Builds the order text. A missing date prints nothing, an empty Address2 drops its line,
        /// and null amounts print as 0.00. N2 gives two decimals with group separators, so a Total
        /// of 1234.5 prints as 1,234.50 in a culture that uses those separators.
        /// </summary>
        private static string OrderText(WebOrderHeader h)
        {
            return "Order " + h.OrderNumber + "   " + (h.OrderDate.HasValue ? h.OrderDate.Value.ToString("g") : "") + "\r\n\r\n"
                + h.CustomerName + "\r\n" + h.CustomerAddress1 + "\r\n"
                + (string.IsNullOrEmpty(h.CustomerAddress2) ? "" : h.CustomerAddress2 + "\r\n")
                + h.CustomerCity + ", " + h.CustomerState + " " + h.CustomerZip + " " + h.CustomerCountry + "\r\n"
                + h.CustomerPhone + "   " + h.CustomerEmail + "\r\n\r\n"
                + "Subtotal: " + (h.SubTotal ?? 0m).ToString("N2") + "\r\n"
                + "Shipping: " + (h.ShippingCost ?? 0m).ToString("N2") + "\r\n"
                + "Tax: " + (h.Tax ?? 0m).ToString("N2") + "\r\n"
                + "Total: " + (h.Total ?? 0m).ToString("N2") + " " + h.Currency;
        }

        /// <summary>
        /// Blocks until the form closes, then disposes it. The DialogResult is not returned, so a
        /// caller does not learn whether Save or Close ended it.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, WebOrderHeader pHeader)
        {
            using (xWebOrderDetails xform = new xWebOrderDetails(pPersMgr, pHeader)) xform.ShowDialog();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Trims surrounding spaces, so blank input is saved as an empty string.
            mHeader.ShippedVia = textShippedVia.Text.Trim();
            mHeader.ShippingTrackingNumber = textTracking.Text.Trim();
            // ShippedOn is set only on the change from not shipped to shipped, so saving again
            // keeps the first date. Unchecking the box leaves the old ShippedOn in place.
            if (checkShipped.Checked && !(mHeader.IsShipped ?? false)) mHeader.ShippedOn = DateTime.Now;
            mHeader.IsShipped = checkShipped.Checked;
            // ModifyDate is stamped on every save, even when no field changed.
            mHeader.ModifyDate = DateTime.Now;
            mPersMgr.SaveChanges(mHeader);
            // OK is set before Close so that the outcome reads as a save.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

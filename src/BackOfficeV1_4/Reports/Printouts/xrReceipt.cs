using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Sales receipt in the 40-column layout of a receipt printer: store, receipt number, date,
    /// cashier and customer; one line per item (description, quantity, extended price); subtotal,
    /// discount, tax, total, each tender and the change.
    /// </summary>
    public class xrReceipt : xrPrintoutBase
    {
        public xrReceipt() : base(280f, 8f) { }

        protected xrReceipt(float width, float size) : base(width, size) { }

        public virtual void SetDataSourceAndBindings(ReceiptHeader pHeader)
        {
            AddHeader(this, pHeader);
            SetColumns(
                new Col("Description", "Description", 160f),
                new Col("Qty", "Quantity", 45f, "{0:0.##}", true),
                new Col("Amount", "ExtPrice", 75f, "{0:0.00}", true));
            BindLines(LinesOf(pHeader));
            AddTotals(this, pHeader);
        }

        internal static void AddHeader(xrPrintoutBase report, ReceiptHeader pHeader)
        {
            xrReceipt r = report as xrReceipt;
            report.DisplayName = "Receipt " + pHeader.ReceiptNumFull;
            r.xlTitle.Text = pHeader.ReceiptType == 1 ? "Return" : "Receipt";
            r.AddLeft(pHeader.StoreName, true);
            r.AddRight("#" + pHeader.ReceiptNumFull);
            r.AddRight(pHeader.ReceiptDateTime.HasValue ? pHeader.ReceiptDateTime.Value.ToString("g") : null);
            r.AddLeft(string.IsNullOrWhiteSpace(pHeader.CashierUserName) ? null : "Cashier: " + pHeader.CashierUserName);
            r.AddLeft(string.IsNullOrWhiteSpace(pHeader.CustomerName) ? null : "Customer: " + pHeader.CustomerName);
            r.AddLeft(pHeader.Notes1);
        }

        internal static EntityList<ReceiptDetail> LinesOf(ReceiptHeader pHeader)
        {
            EntityList<ReceiptDetail> lines = new EntityList<ReceiptDetail>();
            lines.AddRange(pHeader.ReceiptDetails);
            return lines;
        }

        internal static void AddTotals(xrPrintoutBase report, ReceiptHeader pHeader)
        {
            xrReceipt r = (xrReceipt)report;
            r.AddFooter("Subtotal", (pHeader.SubTotal ?? 0M).ToString("0.00"));
            if ((pHeader.ReceiptDiscAmt ?? 0M) != 0M)
                r.AddFooter("Discount", (0M - (pHeader.ReceiptDiscAmt ?? 0M)).ToString("0.00"));
            r.AddFooter("Tax", (pHeader.Tax ?? 0M).ToString("0.00"));
            r.AddFooter("Total", pHeader.Total.ToString("0.00"), true);
            foreach (ReceiptTender tender in pHeader.ReceiptTenders)
                r.AddFooter(tender.TenderType, (tender.Amount ?? 0M).ToString("0.00"));
            if (pHeader.ChangeDue != 0M)
                r.AddFooter("Change", pHeader.ChangeDue.ToString("0.00"));
        }

        /// <summary>Opens the receipt in a preview.</summary>
        public static void PreviewReceipt(ReceiptHeader pHeader)
        {
            xrReceipt report = new xrReceipt();
            report.SetDataSourceAndBindings(pHeader);
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// E-mails the receipt as a PDF to its customer, with the company's receipt subject and
        /// body. Gives false when the receipt has no customer with an address.
        /// </summary>
        public static bool EmailReceipt(ReceiptHeader pHeader, bool pIsHtml, string pCc)
        {
            xrReceipt report = new xrReceipt();
            report.SetDataSourceAndBindings(pHeader);
            return report.EmailPdf(CustomerEmail(pHeader), EmailSettings.Default.ReceiptSubject, EmailSettings.Default.ReceiptBody, "Receipt " + pHeader.ReceiptNumFull + ".pdf", pIsHtml, pCc);
        }

        internal static string CustomerEmail(ReceiptHeader pHeader)
        {
            if (!pHeader.CustomerCode.HasValue || pHeader.Customer == null || pHeader.Customer.IsNullEntity) return "";
            return pHeader.Customer.Email ?? "";
        }
    }

    /// <summary>
    /// Sales receipt on a letter page: the 40-column receipt's content with the item number, price
    /// and extended price of each line.
    /// </summary>
    public class XtraReceiptLetter : xrReceipt
    {
        public XtraReceiptLetter() : base(650f, 9.75f) { }

        public override void SetDataSourceAndBindings(ReceiptHeader pHeader)
        {
            AddHeader(this, pHeader);
            SetColumns(
                new Col("Item", "ItemSku", 110f),
                new Col("Description", "Description", 250f),
                new Col("Qty", "Quantity", 60f, "{0:0.##}", true),
                new Col("Price", "Price", 100f, "{0:0.00}", true),
                new Col("Amount", "ExtPrice", 120f, "{0:0.00}", true));
            BindLines(LinesOf(pHeader));
            AddTotals(this, pHeader);
        }

        /// <summary>Opens the letter receipt in a preview.</summary>
        public static new void PreviewReceipt(ReceiptHeader pHeader)
        {
            XtraReceiptLetter report = new XtraReceiptLetter();
            report.SetDataSourceAndBindings(pHeader);
            report.ShowPreviewDialog();
        }

        /// <summary>E-mails the letter receipt as a PDF to its customer.</summary>
        public static new bool EmailReceipt(ReceiptHeader pHeader, bool pIsHtml, string pCc)
        {
            XtraReceiptLetter report = new XtraReceiptLetter();
            report.SetDataSourceAndBindings(pHeader);
            return report.EmailPdf(CustomerEmail(pHeader), EmailSettings.Default.ReceiptSubject, EmailSettings.Default.ReceiptBody, "Receipt " + pHeader.ReceiptNumFull + ".pdf", pIsHtml, pCc);
        }
    }
}

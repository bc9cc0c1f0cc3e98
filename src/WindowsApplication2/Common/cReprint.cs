/*
 * Builds reprints as lists of text lines and hands them to cTextPrint. cReprint builds the lines
 * of a receipt and of a vendor purchase order, and cSOPrint those of a sales order.
 * cTextPrint.Columns lays out each money line in fixed widths meant for the monospaced font.
 * cTextPrint.Document lays the lines out page by page on each PrintPage event, using a line
 * counter that BeginPrint resets. Preview shows the pages in a dialog, and Print sends them to a
 * chosen printer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Reprints of documents the registers made: a receipt (its lines, totals and tenders) shown
    /// in a print preview, and a vendor purchase order sent to a chosen printer. The reprint is
    /// laid out as plain text lines.
    /// </summary>
    public class cReprint
    {
        /// <summary>Previews the receipt as it was rung up; the preview can print it.</summary>
        public void ReprintReceipt(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            // The receipt number goes into the preview's title and also into the document name.
            cTextPrint.Preview("Receipt " + pHeader.ReceiptNumFull, ReceiptLines(pHeader));
        }

        /// <summary>
        /// Header lines come first, then one line per detail, then the totals, the tenders and the
        /// change.
        /// </summary>
        public static List<string> ReceiptLines(ReceiptHeader pHeader)
        {
            List<string> lines = new List<string>();
            lines.Add(cCompany.CompanyName);
            lines.Add(pHeader.StoreName + "  " + pHeader.WkstName);
            lines.Add("Receipt " + pHeader.ReceiptNumFull + "   " + cConvert.ToDateTime(pHeader.ReceiptDateTime).ToString("g"));
            // The customer line appears only when the receipt has a customer name.
            if (!String.IsNullOrEmpty(pHeader.CustomerName)) lines.Add("Customer: " + pHeader.CustomerName);
            lines.Add("** REPRINT **");
            lines.Add("");
            foreach (ReceiptDetail detail in pHeader.ReceiptDetails)
                lines.Add(cTextPrint.Columns(detail.Description, cConvert.ToDecimal(detail.Quantity).ToString("0.##") + " @ " + cConvert.ToDecimal(detail.Price).ToString("0.00"), cConvert.ToDecimal(detail.ExtPrice).ToString("0.00")));
            lines.Add("");
            lines.Add(cTextPrint.Columns("Subtotal", "", cConvert.ToDecimal(pHeader.SubTotal).ToString("0.00")));
            lines.Add(cTextPrint.Columns("Tax", "", cConvert.ToDecimal(pHeader.Tax).ToString("0.00")));
            lines.Add(cTextPrint.Columns("Total", "", pHeader.Total.ToString("0.00")));
            foreach (ReceiptTender tender in pHeader.ReceiptTenders)
                lines.Add(cTextPrint.Columns(tender.TenderType, "", cConvert.ToDecimal(tender.Amount).ToString("0.00")));
            // The change line appears only when some change was due.
            if (pHeader.ChangeDue != 0) lines.Add(cTextPrint.Columns("Change", "", pHeader.ChangeDue.ToString("0.00")));
            return lines;
        }

        /// <summary>Prints the purchase order's lines (those given) for the vendor on the named printer.</summary>
        public void ReprintVendorPOLayout_AutoPrint(PersistenceManager pPersMgr, POHeader pHeader, EntityList<PODetail> pDetails, string pPrinterName)
        {
            // Price choice 0 adds neither retail nor store price to the lines.
            cTextPrint.Print("PO " + pHeader.PoNumFull, VendorPOLines(pHeader, pDetails, 0), pPrinterName);
        }

        /// <summary>
        /// The purchase order as the vendor gets it: header, lines with cost (and, by pPriceChoice,
        /// 1 the retail or 2 the store price), total and message.
        /// </summary>
        public static List<string> VendorPOLines(POHeader pHeader, IEnumerable<PODetail> pDetails, int pPriceChoice)
        {
            List<string> lines = new List<string>();
            lines.Add(cCompany.CompanyName);
            lines.Add("Purchase Order " + pHeader.PoNumFull + "   " + cConvert.ToDateTime(pHeader.OrderDateTime).ToShortDateString());
            lines.Add("Vendor: " + pHeader.VendorName);
            if (!String.IsNullOrEmpty(pHeader.VendorAddress1)) lines.Add(pHeader.VendorAddress1);
            if (!String.IsNullOrEmpty(pHeader.VendorAddress2)) lines.Add(pHeader.VendorAddress2);
            lines.Add("Ship to: " + pHeader.StoreName);
            if (!String.IsNullOrEmpty(pHeader.Terms)) lines.Add("Terms: " + pHeader.Terms);
            lines.Add("");
            decimal total = 0;
            foreach (PODetail detail in pDetails)
            {
                // Rows marked Deleted can still be in the list given; they are left off the
                // printout and out of the total.
                if (detail.RowState == System.Data.DataRowState.Deleted) continue;
                // The extended cost is worked out here rather than read from the line: quantity 4
                // at cost 2.25 gives 9.00.
                decimal ext = cConvert.ToDecimal(detail.Quantity) * cConvert.ToDecimal(detail.Cost);
                total += ext;
                // 1 appends the retail price, 2 the store price, and any other value appends
                // nothing.
                string price = pPriceChoice == 1 ? " retail " + detail.RetailPrice.ToString("0.00") : pPriceChoice == 2 ? " store " + detail.StorePrice.ToString("0.00") : "";
                // A missing vendor item number becomes an empty string, so the line starts with a
                // space and then the description.
                lines.Add(cTextPrint.Columns((detail.VendorItemNumber ?? "") + " " + detail.Description + price, cConvert.ToDecimal(detail.Quantity).ToString("0.##") + " @ " + cConvert.ToDecimal(detail.Cost).ToString("0.00"), ext.ToString("0.00")));
            }
            lines.Add("");
            // The freight line appears only when freight is not zero, but the total below always
            // adds freight in.
            if (pHeader.Freight != 0) lines.Add(cTextPrint.Columns("Freight", "", pHeader.Freight.ToString("0.00")));
            // Lines of 9.00 and 6.00 with freight 5 give a total of 20.00.
            lines.Add(cTextPrint.Columns("Total", "", (total + pHeader.Freight).ToString("0.00")));
            if (!String.IsNullOrEmpty(pHeader.PoMessage)) lines.Add(pHeader.PoMessage);
            return lines;
        }
    }

    /// <summary>Reprint of a sales order: its lines, totals and payments, in a print preview.</summary>
    public class cSOPrint
    {
        public void Print(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            List<string> lines = new List<string>();
            lines.Add(cCompany.CompanyName);
            lines.Add(pHeader.InvGroupName + "  " + pHeader.Workstation);
            lines.Add("Sales Order " + pHeader.SoNumFull + "   " + cConvert.ToDateTime(pHeader.OrderDate).ToString("g"));
            if (!String.IsNullOrEmpty(pHeader.CustomerName)) lines.Add("Customer: " + pHeader.CustomerName);
            lines.Add("** REPRINT **");
            lines.Add("");
            foreach (SODetail detail in pHeader.SODetails)
                lines.Add(cTextPrint.Columns(detail.Description, cConvert.ToDecimal(detail.Quantity).ToString("0.##") + " @ " + detail.Price.ToString("0.00"), cConvert.ToDecimal(detail.ExtPrice).ToString("0.00")));
            lines.Add("");
            lines.Add(cTextPrint.Columns("Subtotal", "", pHeader.SubTotal.ToString("0.00")));
            lines.Add(cTextPrint.Columns("Tax", "", cConvert.ToDecimal(pHeader.Tax).ToString("0.00")));
            lines.Add(cTextPrint.Columns("Total", "", cConvert.ToDecimal(pHeader.Total).ToString("0.00")));
            foreach (SOPayment payment in pHeader.SOPayments)
                if (!payment.IsVoided) lines.Add(cTextPrint.Columns(payment.TenderType, cConvert.ToDateTime(payment.PaymentDate).ToShortDateString(), cConvert.ToDecimal(payment.Amount).ToString("0.00")));
            // The deposits line always prints, even when it is 0.00.
            lines.Add(cTextPrint.Columns("Deposits", "", pHeader.TotalDeposits.ToString("0.00")));
            cTextPrint.Preview("Sales Order " + pHeader.SoNumFull, lines);
        }
    }

    /// <summary>Lines of text on pages: a print preview or a print to a named printer.</summary>
    public static class cTextPrint
    {
        /// <summary>
        /// Lays out a line in columns of 31, 18 and 10 characters, with the right column aligned
        /// right.
        /// </summary>
        public static string Columns(string pLeft, string pMiddle, string pRight)
        {
            string left = pLeft ?? "";
            // Only the left text is cut, at 30 characters, so at least one space always follows
            // it. Longer middle or right text is not cut and pushes the line wider.
            if (left.Length > 30) left = left.Substring(0, 30);
            // "Tax", "" and "1.25" give "Tax" followed by 28 + 18 + 6 spaces and then "1.25": 59
            // characters in all.
            return left.PadRight(31) + (pMiddle ?? "").PadRight(18) + (pRight ?? "").PadLeft(10);
        }

        public static void Preview(string pTitle, List<string> pLines)
        {
            // Both the document and the dialog are disposed once the preview is closed.
            using (PrintDocument document = Document(pTitle, pLines))
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                preview.Document = document;
                preview.Text = pTitle;
                preview.ShowDialog();
            }
        }

        public static void Print(string pTitle, List<string> pLines, string pPrinterName)
        {
            using (PrintDocument document = Document(pTitle, pLines))
            {
                // An empty or null name leaves the document on the default printer.
                if (!String.IsNullOrEmpty(pPrinterName)) document.PrinterSettings.PrinterName = pPrinterName;
                document.Print();
            }
        }

        static PrintDocument Document(string pTitle, List<string> pLines)
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = pTitle;
            // Captured by both handlers, so it carries the position from one page to the next.
            int next = 0;
            Font font = new Font(FontFamily.GenericMonospace, 9F);
            // Reset at the start of every print run, so printing from the preview after it has
            // rendered starts again from the first line.
            document.BeginPrint += delegate { next = 0; };
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                float y = e.MarginBounds.Top;
                float height = font.GetHeight(e.Graphics);
                while (next < pLines.Count && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(pLines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                }
                // Another page is asked for only while some lines remain, so an empty list prints
                // one blank page.
                e.HasMorePages = next < pLines.Count;
            };
            // The font lives as long as the document and is disposed with it.
            document.Disposed += delegate { font.Dispose(); };
            return document;
        }
    }
}

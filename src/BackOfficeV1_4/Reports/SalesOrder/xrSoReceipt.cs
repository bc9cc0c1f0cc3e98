/*
 * Lays out and fills a sales order receipt in code. The constructor builds the header, detail,
 * footer and page-footer bands with fixed-position labels. SetDataSourceAndBindings writes the
 * order's header values as text, binds the detail row to the order lines and works out paid and
 * balance from the payments. The payments are printed by a separate xrSoReceiptPayments report
 * placed as a subreport in the footer. PreviewReport creates a report, fills it and shows it.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Sales order receipt: the order's number, date, store and customer; one line per item
    /// (item number, description, quantity, price, extended price); the order's subtotal, tax and
    /// total, the payments made on it (date, tender, amount) and the balance still due.
    /// </summary>
    public class xrSoReceipt : XtraReport
    {
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        internal XRLabel xlCompanyName, xlTitle, xlSoNum, xlOrderDate, xlStoreName, xlCustomerName, xlCustomerAddress1, xlCustomerAddress2, xlCustomerCityStateZip;
        internal XRLabel xlItemNumber, xlDescription, xlQuantity, xlPrice, xlExtPrice;
        internal XRLabel xlSubTotal, xlTax, xlTotal, xlPaid, xlBalance, xlNotes;
        private XRSubreport xsPayments;
        private XRPageInfo xrPageInfo1;

        /// <summary>
        /// Every label is one 17-unit line in 9.75-point Arial, matching the 17-unit detail band
        /// height. Numeric columns are right-aligned so amounts line up on their right edge.
        /// </summary>
        private static XRLabel label(float x, float y, float w, string text = null, bool bold = false, bool right = false)
        {
            XRLabel l = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, 17f), Font = new Font("Arial", 9.75f, bold ? FontStyle.Bold : FontStyle.Regular) };
            if (text != null) l.Text = text;
            if (right) l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            return l;
        }

        public xrSoReceipt()
        {
            ReportHeader = new ReportHeaderBand { HeightF = 200f };
            Detail = new DetailBand { HeightF = 17f };
            ReportFooter = new ReportFooterBand { HeightF = 140f };
            PageFooter = new PageFooterBand { HeightF = 20f };

            // The company name comes from cCompany when the report is built, not from the order.
            xlCompanyName = label(0f, 0f, 400f, cCompany.CompanyName, true);
            xlTitle = label(450f, 0f, 200f, "Sales Order", true, true);
            xlSoNum = label(450f, 17f, 200f, null, false, true);
            xlOrderDate = label(450f, 34f, 200f, null, false, true);
            xlStoreName = label(0f, 17f, 400f);
            xlCustomerName = label(0f, 60f, 400f, null, true);
            xlCustomerAddress1 = label(0f, 77f, 400f);
            xlCustomerAddress2 = label(0f, 94f, 400f);
            xlCustomerCityStateZip = label(0f, 111f, 400f);
            // The column captions sit at the bottom of the header at the same x and width as the
            // detail labels (0/110, 112/300, 414/60, 476/80, 558/90), so headings and values line
            // up. Changing one column means changing both.
            ReportHeader.Controls.AddRange(new XRControl[] {
                xlCompanyName, xlTitle, xlSoNum, xlOrderDate, xlStoreName, xlCustomerName, xlCustomerAddress1, xlCustomerAddress2, xlCustomerCityStateZip,
                label(0f, 180f, 110f, "Item", true), label(112f, 180f, 300f, "Description", true), label(414f, 180f, 60f, "Qty", true, true),
                label(476f, 180f, 80f, "Price", true, true), label(558f, 180f, 90f, "Ext Price", true, true) });

            xlItemNumber = label(0f, 0f, 110f);
            xlDescription = label(112f, 0f, 300f);
            xlQuantity = label(414f, 0f, 60f, null, false, true);
            xlPrice = label(476f, 0f, 80f, null, false, true);
            xlExtPrice = label(558f, 0f, 90f, null, false, true);
            Detail.Controls.AddRange(new XRControl[] { xlItemNumber, xlDescription, xlQuantity, xlPrice, xlExtPrice });

            // The total values stack at x 558 in 17-unit steps (8, 25, 42, 59, 76) beside captions
            // at x 456. The payments subreport fills the left 400 units from y 8, so the two sit
            // side by side.
            xlSubTotal = label(558f, 8f, 90f, null, false, true);
            xlTax = label(558f, 25f, 90f, null, false, true);
            xlTotal = label(558f, 42f, 90f, null, true, true);
            xlPaid = label(558f, 59f, 90f, null, false, true);
            xlBalance = label(558f, 76f, 90f, null, true, true);
            xlNotes = label(0f, 100f, 400f);
            xsPayments = new XRSubreport { LocationFloat = new DevExpress.Utils.PointFloat(0f, 8f), SizeF = new SizeF(400f, 80f) };
            ReportFooter.Controls.AddRange(new XRControl[] {
                label(456f, 8f, 100f, "Subtotal", false, true), xlSubTotal, label(456f, 25f, 100f, "Tax", false, true), xlTax,
                label(456f, 42f, 100f, "Total", true, true), xlTotal, label(456f, 59f, 100f, "Paid", false, true), xlPaid,
                label(456f, 76f, 100f, "Balance Due", true, true), xlBalance, xsPayments, xlNotes });

            xrPageInfo1 = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(450f, 0f), SizeF = new SizeF(200f, 17f), TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight };
            PageFooter.Controls.Add(xrPageInfo1);

            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter, PageFooter });
        }

        /// <summary>Opens the sales order receipt in a modal preview.</summary>
        public static void PreviewReport(SOHeader pHeader, EntityList<SODetail> pDetails, EntityList<SOPayment> pPayments)
        {
            // A fresh report is built on each call, since SetDataSourceAndBindings adds bindings
            // to its labels each time it runs.
            xrSoReceipt xReport = new xrSoReceipt();
            xReport.SetDataSourceAndBindings(pHeader, pDetails, pPayments);
            ReportPrintTool rpt = cReportPrintTool.CreateNew(xReport);
            rpt.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Header values are written as plain text once, while the line values are bound to the
        /// detail list and repeat once per SODetail.
        /// </summary>
        public void SetDataSourceAndBindings(SOHeader pHeader, EntityList<SODetail> pDetails, EntityList<SOPayment> pPayments)
        {
            xlSoNum.Text = "Order: " + pHeader.SoNumFull;
            // An order with no date prints an empty date.
            xlOrderDate.Text = pHeader.OrderDate.HasValue ? pHeader.OrderDate.Value.ToShortDateString() : "";
            xlStoreName.Text = pHeader.InvGroupName;
            xlCustomerName.Text = pHeader.CustomerName;
            xlCustomerAddress1.Text = pHeader.CustomerAddress1;
            xlCustomerAddress2.Text = pHeader.CustomerAddress2;
            xlCustomerCityStateZip.Text = pHeader.CustomerCityStateZip;
            xlNotes.Text = pHeader.Notes1;

            DataSource = pDetails;
            xlItemNumber.DataBindings.Add("Text", DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", DataSource, "Description");
            // Quantity shows up to two decimals with no trailing zeros (2 shows as 2, 1.5 as 1.5),
            // while prices always show two.
            xlQuantity.DataBindings.Add("Text", DataSource, "Quantity", "{0:0.##}");
            xlPrice.DataBindings.Add("Text", DataSource, "Price", "{0:0.00}");
            xlExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice", "{0:0.00}");

            // Voided payments don't count toward what was paid.
            EntityList<SOPayment> payments = new EntityList<SOPayment>();
            decimal paid = 0M;
            // For example, a total of 100.00 with payments of 30.00, a voided 20.00 and one with
            // no amount gives paid 30.00 and balance due 70.00. A missing total counts as zero,
            // and the balance goes negative when paid exceeds the total.
            foreach (SOPayment p in pPayments)
            {
                if (p.IsVoided) continue;
                payments.Add(p);
                paid += p.Amount ?? 0M;
            }
            decimal total = pHeader.Total ?? 0M;
            xlSubTotal.Text = pHeader.SubTotal.ToString("0.00");
            xlTax.Text = (pHeader.Tax ?? 0M).ToString("0.00");
            xlTotal.Text = total.ToString("0.00");
            xlPaid.Text = paid.ToString("0.00");
            xlBalance.Text = (total - paid).ToString("0.00");

            // The subreport receives only the non-voided payments collected above, so its list
            // agrees with the Paid figure.
            xrSoReceiptPayments sub = new xrSoReceiptPayments();
            sub.SetDataSourceAndBindings(payments);
            xsPayments.ReportSource = sub;
        }
    }

    /// <summary>The payments of a sales order receipt: date, tender type and amount.</summary>
    public class xrSoReceiptPayments : XtraReport
    {
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private XRLabel xlDate, xlTender, xlAmount;

        /// <summary>
        /// The three columns at x 0, 122 and 274 fit within the 400-unit width of the subreport
        /// control on the receipt. One Font instance is shared by the three row labels.
        /// </summary>
        public xrSoReceiptPayments()
        {
            Detail = new DetailBand { HeightF = 17f };
            ReportHeader = new ReportHeaderBand { HeightF = 20f };
            Font font = new Font("Arial", 9.75f);
            xlDate = new XRLabel { Font = font, LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(120f, 17f) };
            xlTender = new XRLabel { Font = font, LocationFloat = new DevExpress.Utils.PointFloat(122f, 0f), SizeF = new SizeF(150f, 17f) };
            xlAmount = new XRLabel { Font = font, LocationFloat = new DevExpress.Utils.PointFloat(274f, 0f), SizeF = new SizeF(90f, 17f), TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight };
            ReportHeader.Controls.Add(new XRLabel { Text = "Payments", Font = new Font("Arial", 9.75f, FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(200f, 17f) });
            Detail.Controls.AddRange(new XRControl[] { xlDate, xlTender, xlAmount });
            Bands.AddRange(new Band[] { ReportHeader, Detail });
        }

        public void SetDataSourceAndBindings(EntityList<SOPayment> pPayments)
        {
            DataSource = pPayments;
            // Dates print in the current culture's short date pattern and amounts with two
            // decimals.
            xlDate.DataBindings.Add("Text", DataSource, "PaymentDate", "{0:d}");
            xlTender.DataBindings.Add("Text", DataSource, "TenderType");
            xlAmount.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
        }
    }
}

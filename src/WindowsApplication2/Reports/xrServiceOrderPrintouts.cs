/*
 * Builds the service order printout in code, and the intake letter derived from it. The
 * constructor lays out the title, the column headings and the part line labels.
 * ConfigureDataBindings then writes the first order's header lines, binds the parts of every order
 * given, and writes the labor and totals lines below them. Header and footer lines are stacked
 * using running y positions, mHeaderY and mFooterY, and the band heights are set from these at the
 * end. The intake letter reuses all of this, retitles the page, appends signature lines, and can
 * e-mail itself as a PDF.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The service order printout (service order list, "Print Preview"): company and store, the
    /// order's number, customer, the item in for service, technician, dates and status at the top;
    /// one line per part (item, description, quantity, price, amount); then the labor lines, the
    /// subtotal, tax, total, the payments and the amount due. The first order of the list given
    /// heads the printout; the parts of every order in it are listed.
    /// </summary>
    public class XtraEstimateReport : XtraReport
    {
        private ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private PageHeaderBand PageHeader = new PageHeaderBand();
        private DetailBand Detail = new DetailBand();
        private ReportFooterBand ReportFooter = new ReportFooterBand();
        private XRLabel xlItem, xlDescription, xlQuantity, xlPrice, xlExtPrice;
        protected XRLabel xlTitle;
        /// <summary>
        /// These are the running y positions for the next header and footer line. Each line adds
        /// 17, the label height, and gaps add 6. The header starts at 26, under the 22-high title.
        /// </summary>
        private float mHeaderY = 0F;
        private float mFooterY = 8F;

        public XtraEstimateReport()
        {
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            xlTitle = Label(ReportHeader, 0F, 0F, 400F, "Service Order", true);
            xlTitle.Font = new Font("Arial", 12F, FontStyle.Bold);
            xlTitle.SizeF = new SizeF(400F, 22F);
            mHeaderY = 26F;

            Label(PageHeader, 0F, 2F, 120F, "Item", true);
            Label(PageHeader, 120F, 2F, 260F, "Description", true);
            Label(PageHeader, 380F, 2F, 60F, "Qty", true, TextAlignment.TopRight);
            Label(PageHeader, 440F, 2F, 90F, "Price", true, TextAlignment.TopRight);
            Label(PageHeader, 530F, 2F, 100F, "Amount", true, TextAlignment.TopRight);
            PageHeader.HeightF = 22F;

            // The part line labels get their bindings in ConfigureDataBindings and stay empty
            // until then.
            xlItem = Label(Detail, 0F, 0F, 120F, null);
            xlDescription = Label(Detail, 120F, 0F, 260F, null);
            xlQuantity = Label(Detail, 380F, 0F, 60F, null, false, TextAlignment.TopRight);
            xlPrice = Label(Detail, 440F, 0F, 90F, null, false, TextAlignment.TopRight);
            xlExtPrice = Label(Detail, 530F, 0F, 100F, null, false, TextAlignment.TopRight);
            Detail.HeightF = 17F;

            this.Bands.AddRange(new Band[] { ReportHeader, PageHeader, Detail, ReportFooter });
        }

        /// <summary>
        /// Call this once per report, because each call adds labels and data bindings again. An
        /// empty list leaves the header at the title alone (26), the footer at 8, and no part rows.
        /// </summary>
        public void ConfigureDataBindings(EntityList<ServiceHeader> pHeaders)
        {
            EntityList<ServiceDetail> lines = new EntityList<ServiceDetail>();
            // The parts of every order are listed, while only pHeaders[0] fills the header and the
            // totals.
            foreach (ServiceHeader header in pHeaders) lines.AddRange(header.ServiceDetails);
            ServiceHeader pHeader = pHeaders.Count > 0 ? pHeaders[0] : null;

            if (pHeader != null)
            {
                DisplayName = "Service Order " + pHeader.ServiceNum_Wkst;
                HeaderLine(cCompany.CompanyName, "Service #: " + pHeader.ServiceNum_Wkst, true);
                HeaderLine(pHeader.StoreName, "Started: " + cConvert.ToShortDateString(pHeader.StartDate));
                HeaderLine("Customer: " + pHeader.CustomerName, "Est. Complete: " + pHeader.EstCompleteDate.ToShortDateString());
                Customer customer = pHeader.Customer;
                // With no customer, the address lines print empty on the left, while the right
                // side still shows the technician, the status and the completion date.
                bool hasCustomer = customer != null && !customer.IsNullEntity;
                HeaderLine(hasCustomer ? customer.Address1 : "", "Technician: " + pHeader.TechnicianName);
                HeaderLine(hasCustomer ? (customer.City + " " + customer.State + " " + customer.Zip).Trim() : "", "Status: " + pHeader.Status);
                // The right side is null, so no right label is written, unless the order is
                // complete.
                HeaderLine(hasCustomer ? customer.Phone : "", pHeader.IsComplete ? "Completed: " + cConvert.ToShortDateString(pHeader.CompleteDate) : null);
                ServiceObject item = pHeader.ServiceObject;
                if (item != null && !item.IsNullEntity)
                {
                    // ItemLine gives an empty string for a blank value, so blank descriptors drop
                    // out. The line itself is still written and still takes 17, even when every
                    // value is blank.
                    HeaderLine(ItemLine(cCompany.ServiceObjectLabel1, item.ItemDescriptor1) + ItemLine(cCompany.ServiceObjectLabel2, item.ItemDescriptor2), null);
                    HeaderLine(ItemLine(cCompany.ServiceObjectLabel3, item.ItemDescriptor3) + ItemLine("Serial Number", item.ItemDescriptor5), null);
                    HeaderLine(ItemLine(cCompany.ServiceObjectLabel4, item.ItemDescriptor4), null);
                }
                // Adds a 6 gap, and the band height becomes the cursor. With a customer and an
                // item this is 26 + 9 lines * 17 + 6 = 185.
                mHeaderY += 6F;
            }
            ReportHeader.HeightF = mHeaderY;

            DataSource = lines;
            xlItem.DataBindings.Add("Text", DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", DataSource, "Description");
            xlQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xlPrice.DataBindings.Add("Text", DataSource, "Price", "{0:0.00}");
            xlExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice", "{0:0.00}");

            // Totals come from the first order only, even when the parts of several orders are
            // listed above.
            if (pHeader != null)
            {
                // The Labor heading and its lines appear only when the order has work lines, and
                // they are followed by a 6 gap.
                if (pHeader.ServiceWorks.Count > 0)
                {
                    FooterLine("Labor", null, true);
                    foreach (ServiceWork work in pHeader.ServiceWorks)
                        FooterLine(work.ServiceNum + "  " + work.Description, work.ExtPrice.ToString("0.00"));
                    mFooterY += 6F;
                }
                decimal subTotal = pHeader.SubTotalActualAdj;
                decimal tax = cConvert.ToDecimal(pHeader.TaxActual);
                FooterLine("Subtotal", subTotal.ToString("0.00"));
                FooterLine("Tax", tax.ToString("0.00"));
                // The total is computed here as subtotal plus tax, so 100.00 and 8.25 print as
                // 108.25.
                FooterLine("Total", (subTotal + tax).ToString("0.00"), true);
                foreach (ServiceTender tender in pHeader.ServiceTenders)
                {
                    // Voided tenders get no line. The Payments figure below is TotalPayments as
                    // the order reports it, not a sum of these lines.
                    if (tender.IsVoided) continue;
                    FooterLine("  " + tender.TenderType + " " + cConvert.ToShortDateString(tender.TimeStamp), cConvert.ToDecimal(tender.Amount).ToString("0.00"));
                }
                FooterLine("Payments", pHeader.TotalPayments.ToString("0.00"));
                FooterLine("Due", pHeader.TotalDue.ToString("0.00"), true);
            }
            // The height follows the cursor, so the band grows with the labor and payment lines.
            ReportFooter.HeightF = mFooterY;
        }

        /// <summary>A line of text under the order's totals (e.g. a signature line).</summary>
        protected void AddFooterText(string pText)
        {
            Label(ReportFooter, 0F, mFooterY, 630F, pText);
            mFooterY += 17F;
            // This sets the height itself because it runs after ConfigureDataBindings has already
            // sized the footer. If it were called first, the totals would be written below its
            // text.
            ReportFooter.HeightF = mFooterY;
        }

        private static string ItemLine(string pCaption, string pValue)
        {
            // For example, caption Serial Number and value 123 give "Serial Number: 123   ", where
            // the trailing spaces separate it from the next pair on the same line.
            return string.IsNullOrWhiteSpace(pValue) ? "" : pCaption + ": " + pValue + "   ";
        }

        private void HeaderLine(string pLeft, string pRight, bool pBold = false)
        {
            Label(ReportHeader, 0F, mHeaderY, 380F, pLeft, pBold);
            // Left text runs from 0 to 380 and right text from 380 to 630, which is the right edge
            // of the Amount column (530 + 100).
            if (pRight != null) Label(ReportHeader, 380F, mHeaderY, 250F, pRight, pBold, TextAlignment.TopRight);
            mHeaderY += 17F;
        }

        private void FooterLine(string pCaption, string pAmount, bool pBold = false)
        {
            // Captions start under Description at 120, and amounts sit in the Amount column at
            // 530.
            Label(ReportFooter, 120F, mFooterY, 410F, pCaption, pBold);
            if (pAmount != null) Label(ReportFooter, 530F, mFooterY, 100F, pAmount, pBold, TextAlignment.TopRight);
            mFooterY += 17F;
        }

        private static XRLabel Label(Band pBand, float x, float y, float width, string text, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            // The height of 17 matches the 17 step of the header and footer cursors.
            XRLabel label = new XRLabel { Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 17F), TextAlignment = align };
            label.Font = new Font("Arial", 8.5F, bold ? FontStyle.Bold : FontStyle.Regular);
            pBand.Controls.Add(label);
            return label;
        }
    }

    /// <summary>
    /// The letter a customer gets when an item is taken in for service (used instead of the
    /// service order printout when service intake is on): the order's printout under the title
    /// "Service Intake", with a line for the customer's signature.
    /// </summary>
    public class xrServiceIntakeLetter : XtraEstimateReport
    {
        public void SetDataSourceAndBindings(ServiceHeader pHeader)
        {
            // pHeader must not be null, because ConfigureDataBindings reads the ServiceDetails of
            // each header in the list.
            EntityList<ServiceHeader> headers = new EntityList<ServiceHeader>();
            headers.Add(pHeader);
            ConfigureDataBindings(headers);
            xlTitle.Text = "Service Intake";
            // These lines are added after the totals, so they print below them. Each AddFooterText
            // call adds 17, blank strings included.
            AddFooterText("");
            AddFooterText("I authorize the work described above.");
            AddFooterText("");
            AddFooterText("Customer signature: ______________________________   Date: ____________");
        }

        /// <summary>
        /// Shows the intake letter in the preview (pPreview) or prints it on the default printer;
        /// with pEmail it is also sent to the customer's e-mail address as a PDF.
        /// </summary>
        public static void Print(ServiceHeader pHeader, bool pPreview, bool pEmail)
        {
            xrServiceIntakeLetter report = new xrServiceIntakeLetter();
            report.SetDataSourceAndBindings(pHeader);
            // The e-mail needs a customer with a non-blank address; otherwise the letter is only
            // shown or printed.
            if (pEmail && pHeader.Customer != null && !pHeader.Customer.IsNullEntity && !string.IsNullOrWhiteSpace(pHeader.Customer.Email))
            {
                MemoryStream stream = new MemoryStream();
                report.ExportToPdf(stream);
                // The stream is rewound to 0 after the export so the attachment reads the PDF from
                // its start.
                stream.Seek(0, SeekOrigin.Begin);
                System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(stream, "Service " + pHeader.ServiceNum_Wkst + ".pdf", "application/pdf");
                new cEmail().SendEmail(cCompany.CompanyName + " - Service Order " + pHeader.ServiceNum_Wkst, "", pHeader.Customer.Email, false, attachment);
                // The stream is disposed only after SendEmail returns, because the attachment
                // reads from it.
                stream.Dispose();
            }
            // The preview or print happens whether or not the e-mail was sent.
            if (pPreview) report.ShowPreviewDialog();
            else report.Print();
        }
    }
}

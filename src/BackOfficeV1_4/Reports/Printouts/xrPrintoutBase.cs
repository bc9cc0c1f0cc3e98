using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// The layout the program's document printouts share (purchase orders, receivings, receipts,
    /// service orders, returns, web orders): company and title at the top, the document's lines
    /// on the left and right of the header, one column per line value with optional totals, lines
    /// of totals under the columns, the page number at the bottom. Opens in a preview, prints to
    /// a named printer or goes out by e-mail as a PDF.
    /// </summary>
    public class xrPrintoutBase : XtraReport
    {
        protected class Col
        {
            public string Caption, Field, Format; public float Width; public bool Right, Total;
            public Col(string caption, string field, float width, string format = null, bool right = false, bool total = false)
            { Caption = caption; Field = field; Width = width; Format = format; Right = right; Total = total; }
        }

        protected ReportHeaderBand ReportHeader = new ReportHeaderBand();
        protected DetailBand Detail = new DetailBand { HeightF = 17f };
        protected ReportFooterBand ReportFooter = new ReportFooterBand();
        protected PageFooterBand PageFooter = new PageFooterBand { HeightF = 20f };
        protected XRLabel xlTitle;
        private readonly float pageWidth, fontSize;
        private float leftY = 20f, rightY = 20f, footerY = 8f;
        private readonly List<XRLabel> detailLabels = new List<XRLabel>();
        private readonly List<XRLabel> totalLabels = new List<XRLabel>();
        private List<Col> columns = new List<Col>();

        public xrPrintoutBase(float width = 650f, float size = 9.75f)
        {
            pageWidth = width; fontSize = size;
            ReportHeader.Controls.Add(label(0f, 0f, width * 0.6f, cCompany.CompanyName, true));
            xlTitle = label(width * 0.6f, 0f, width * 0.4f, "", true, true);
            ReportHeader.Controls.Add(xlTitle);
            PageFooter.Controls.Add(new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(width - 200f, 0f), SizeF = new SizeF(200f, 17f), TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight });
            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter, PageFooter });
        }

        protected XRLabel label(float x, float y, float w, string text, bool bold = false, bool right = false)
        {
            XRLabel l = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, 17f), Font = new Font("Arial", fontSize, bold ? FontStyle.Bold : FontStyle.Regular), Text = text ?? "" };
            if (right) l.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            return l;
        }

        /// <summary>A header line under the company name (left), e.g. the vendor or customer.</summary>
        protected void AddLeft(string text, bool bold = false)
        {
            if (string.IsNullOrWhiteSpace(text)) return;
            ReportHeader.Controls.Add(label(0f, leftY, pageWidth * 0.6f, text.Trim(), bold));
            leftY += 17f;
        }

        /// <summary>A header line under the title (right), e.g. the document number or date.</summary>
        protected void AddRight(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return;
            ReportHeader.Controls.Add(label(pageWidth * 0.6f, rightY, pageWidth * 0.4f, text.Trim(), false, true));
            rightY += 17f;
        }

        /// <summary>A caption and value under the columns, right-aligned (e.g. "Total", "150.00").</summary>
        protected void AddFooter(string caption, string value, bool bold = false)
        {
            ReportFooter.Controls.Add(label(pageWidth - 330f, footerY, 220f, caption, bold, true));
            ReportFooter.Controls.Add(label(pageWidth - 108f, footerY, 108f, value, bold, true));
            footerY += 17f;
            ReportFooter.HeightF = footerY + 8f;
        }

        /// <summary>Lays out the column captions and the line labels; call once, after the header lines.</summary>
        protected void SetColumns(params Col[] cols)
        {
            columns = new List<Col>(cols);
            float y = System.Math.Max(leftY, rightY) + 12f, x = 0f;
            foreach (Col c in cols)
            {
                ReportHeader.Controls.Add(label(x, y, c.Width - 2f, c.Caption, true, c.Right));
                XRLabel d = label(x, 0f, c.Width - 2f, null, false, c.Right);
                detailLabels.Add(d);
                Detail.Controls.Add(d);
                if (c.Total)
                {
                    XRLabel t = label(x, 0f, c.Width - 2f, null, true, c.Right);
                    t.Summary = new XRSummary { Running = SummaryRunning.Report, Func = SummaryFunc.Sum, FormatString = c.Format ?? "{0}" };
                    totalLabels.Add(t);
                    ReportFooter.Controls.Add(t);
                }
                x += c.Width;
            }
            ReportHeader.Controls.Add(new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0f, y + 17f), SizeF = new SizeF(x, 2f) });
            ReportHeader.HeightF = y + 22f;
            if (totalLabels.Count > 0) footerY = 25f;
            ReportFooter.HeightF = footerY + 8f;
        }

        /// <summary>Binds the lines; each column shows its field of every row.</summary>
        protected void BindLines(object rows)
        {
            DataSource = rows;
            int t = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Format != null) detailLabels[i].DataBindings.Add("Text", DataSource, columns[i].Field, columns[i].Format);
                else detailLabels[i].DataBindings.Add("Text", DataSource, columns[i].Field);
                if (columns[i].Total) totalLabels[t++].DataBindings.Add("Text", DataSource, columns[i].Field);
            }
        }

        /// <summary>Prints to the named printer; with no name, to the default printer.</summary>
        public void PrintTo(string printerName)
        {
            ReportPrintTool rpt = new ReportPrintTool(this);
            if (string.IsNullOrEmpty(printerName)) rpt.Print();
            else rpt.Print(printerName);
        }

        /// <summary>
        /// Sends the printout as a PDF attachment from the company's mail address. Gives false when
        /// there is no address or the mail could not be sent.
        /// </summary>
        public bool EmailPdf(string toAddress, string subject, string body, string fileName, bool isHtml, string cc)
        {
            if (string.IsNullOrWhiteSpace(toAddress)) return false;
            using (MemoryStream stream = new MemoryStream())
            {
                ExportToPdf(stream);
                stream.Seek(0L, SeekOrigin.Begin);
                Attachment attachment = new Attachment(stream, fileName, "application/pdf");
                return cEmail.SendEmail(subject, body, cCompany.CompanyName, Settings.EmailSettings.Default.SmtpEmailAddress, toAddress, isHtml, cc, attachment);
            }
        }
    }
}

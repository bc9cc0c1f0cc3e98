/*
 * Builds a receipt report entirely in code. InitializeComponent lays out the bands and makes every
 * label through the Label helper. SetDataSourceAndBindings then fills the header and footer texts
 * from a list of values read by position. It also binds the four detail labels to the receipt
 * lines, which is the only place those labels get their data.
 */
using System.Collections;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// A receipt reprinted from the back office: the store block, the receipt's title, number and
    /// date, its lines (description, quantity, price, extension), totals and tenders.
    /// </summary>
    public class XtraReceipt1 : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();

        /// <summary>
        /// All of these are assigned in InitializeComponent and stay null until it runs.
        /// </summary>
        private XRLabel xCompanyName, xStoreAddress, xStoreCityStateZip, xStorePhone, xTitle, xReceiptNum, xReceiptDate;
        private XRLabel textDescription, textQuantity, textPrice, textExtPrice;
        private XRLabel xTotals, xTenders;

        public XtraReceipt1()
        {
            // Must run before anything touches the label fields, which it creates.
            InitializeComponent();
            DisplayName = "Receipt";
        }

        /// <summary>
        /// pParameters by position: company, address, city/state/zip, phone, store number,
        /// receipt number, date, subtotal, tax, total, tendered, change, title (then location
        /// and receipt number).
        /// </summary>
        public void SetDataSourceAndBindings(EntityList<ReceiptDetail> pDetails, ArrayList pParameters, EntityList<ReceiptTender> pTenders)
        {
            // Turns off the printing system's warning when content runs outside the 40-point
            // margins set in InitializeComponent.
            PrintingSystem.ShowMarginsWarning = false;
            xCompanyName.Text = Parameter(pParameters, 0);
            xStoreAddress.Text = Parameter(pParameters, 1);
            xStoreCityStateZip.Text = Parameter(pParameters, 2);
            // Phone and store number share one line: values "P" and "12" read "P   Store 12".
            xStorePhone.Text = Parameter(pParameters, 3) + "   Store " + Parameter(pParameters, 4);
            xReceiptNum.Text = "Receipt " + Parameter(pParameters, 5);
            xReceiptDate.Text = Parameter(pParameters, 6);
            // The title comes from position 12, after the totals; entries past 12 are not read.
            xTitle.Text = Parameter(pParameters, 12);
            xTotals.Text = "Subtotal " + Parameter(pParameters, 7) + "   Tax " + Parameter(pParameters, 8) + "   Total " + Parameter(pParameters, 9)
                + "   Tendered " + Parameter(pParameters, 10) + "   Change " + Parameter(pParameters, 11);
            string tenders = "";
            foreach (ReceiptTender tender in pTenders)
                tenders += (tenders == "" ? "" : "   ") + tender.TenderType + " " + Helper_Classes.cConvert.ToDecimal(tender.Amount).ToString("0.00");
            xTenders.Text = tenders;
            // DataSource is set first because each binding below names it as its source.
            DataSource = pDetails;
            textDescription.DataBindings.Add("Text", DataSource, "Description");
            // Quantity drops trailing zeros: 2.50 shows as "2.5" and 3 as "3".
            textQuantity.DataBindings.Add("Text", DataSource, "Quantity", "{0:0.##}");
            textPrice.DataBindings.Add("Text", DataSource, "Price", "{0:0.00}");
            textExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice", "{0:0.00}");
        }

        static string Parameter(ArrayList pParameters, int pIndex)
        {
            // A null list, a position past its end or a null entry all give "", so a short list
            // leaves the later labels blank instead of throwing.
            return pParameters != null && pIndex < pParameters.Count && pParameters[pIndex] != null ? pParameters[pIndex].ToString() : "";
        }

        private static XRLabel Label(XRControl band, string name, float x, float y, float width, string text = null, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            // Every label is 18 high.
            XRLabel label = new XRLabel { Name = name, Text = text, LocationFloat = new PointFloat(x, y), SizeF = new SizeF(width, 18F), TextAlignment = align };
            // Bold labels are Arial 10; the others are Arial 9.
            label.Font = new Font("Arial", bold ? 10F : 9F, bold ? FontStyle.Bold : FontStyle.Regular);
            band.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Header captions and detail labels use the same x and width (0/380, 380/80, 460/110,
        /// 570/130), so the columns line up and end at 700, the footer labels' width.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin.HeightF = 40F;
            BottomMargin.HeightF = 40F;
            Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

            ReportHeader.HeightF = 160F;
            xCompanyName = Label(ReportHeader, "xCompanyName", 0F, 0F, 500F, null, true);
            xStoreAddress = Label(ReportHeader, "xStoreAddress", 0F, 20F, 500F);
            xStoreCityStateZip = Label(ReportHeader, "xStoreCityStateZip", 0F, 40F, 500F);
            xStorePhone = Label(ReportHeader, "xStorePhone", 0F, 60F, 500F);
            xTitle = Label(ReportHeader, "xTitle", 0F, 88F, 300F, null, true);
            xReceiptNum = Label(ReportHeader, "xReceiptNum", 0F, 108F, 300F);
            xReceiptDate = Label(ReportHeader, "xReceiptDate", 400F, 108F, 300F, null, false, TextAlignment.TopRight);
            Label(ReportHeader, "hDescription", 0F, 136F, 380F, "Description", true);
            Label(ReportHeader, "hQuantity", 380F, 136F, 80F, "Qty", true, TextAlignment.TopRight);
            Label(ReportHeader, "hPrice", 460F, 136F, 110F, "Price", true, TextAlignment.TopRight);
            Label(ReportHeader, "hExtPrice", 570F, 136F, 130F, "Ext Price", true, TextAlignment.TopRight);

            Detail.HeightF = 20F;
            textDescription = Label(Detail, "textDescription", 0F, 0F, 380F);
            textQuantity = Label(Detail, "textQuantity", 380F, 0F, 80F, null, false, TextAlignment.TopRight);
            textPrice = Label(Detail, "textPrice", 460F, 0F, 110F, null, false, TextAlignment.TopRight);
            textExtPrice = Label(Detail, "textExtPrice", 570F, 0F, 130F, null, false, TextAlignment.TopRight);

            ReportFooter.HeightF = 50F;
            xTotals = Label(ReportFooter, "xTotals", 0F, 6F, 700F, null, true, TextAlignment.TopRight);
            xTenders = Label(ReportFooter, "xTenders", 0F, 26F, 700F, null, false, TextAlignment.TopRight);

            Bands.AddRange(new Band[] { TopMargin, ReportHeader, Detail, ReportFooter, BottomMargin });
        }
    }
}

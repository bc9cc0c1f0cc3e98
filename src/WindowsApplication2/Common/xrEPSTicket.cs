/*
 * Builds card payment slips as DevExpress reports laid out in code. Each text line becomes a label
 * in the report header, placed 20 units below the one before, and the header's height is set last
 * from the running position. SlipLines turns a ReceiptCharge into the slip text and is shared, so
 * the EMV receipt is the same slip with the store name first and the chip data after it.
 * PrintReport and PrintReceipt build a fresh report, call ConfigureBindings once, then open the
 * preview. A second ConfigureBindings call would add another full set of labels on top of the
 * first.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// A card payment slip reprinted from the card transaction log: the store, the document and
    /// invoice, card type, masked number and holder, amount, approval and the response, with the
    /// captured signature where there is one (else a line to sign on).
    /// </summary>
    public class xrEPSTicket : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();
        private readonly DetailBand Detail = new DetailBand();
        /// <summary>
        /// Stays null unless a signature bitmap is passed to ConfigureBindings.
        /// </summary>
        private XRPictureBox xSignature;

        public xrEPSTicket()
        {
            TopMargin.HeightF = 30F;
            BottomMargin.HeightF = 30F;
            Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            // All content lives in the report header, so the detail band takes no space.
            Detail.HeightF = 0F;
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, Detail, BottomMargin });
            DisplayName = "Card Slip";
        }

        public static void PrintReport(ReceiptCharge pCharge)
        {
            // With no signature the slip prints a line to sign on instead.
            PrintReport(pCharge, null);
        }

        /// <summary>The slip of the card transaction in the preview window, with the signature when given.</summary>
        public static void PrintReport(ReceiptCharge pCharge, Bitmap pSignature)
        {
            xrEPSTicket report = new xrEPSTicket();
            report.ConfigureBindings(pCharge, pSignature);
            report.ShowPreviewDialog();
        }

        public void ConfigureBindings(ReceiptCharge pCharge, Bitmap pSignature)
        {
            PrintingSystem.ShowMarginsWarning = false;
            float y = 0F;
            foreach (string line in SlipLines(pCharge))
            {
                // Only the first line is bold, and only when it has text, so an empty store name
                // at y = 0 stays regular.
                Line(line, y, line == "" ? false : y == 0F);
                y += 20F;
            }
            // An extra 10-unit gap separates the text from the signature area.
            y += 10F;
            if (pSignature != null)
            {
                // ZoomImage scales the bitmap to fit the 300 by 90 box without distorting it; the
                // 95-unit step leaves a 5-unit gap below it.
                xSignature = new XRPictureBox { Name = "xSignature", Image = pSignature, LocationFloat = new PointFloat(0F, y), SizeF = new SizeF(300F, 90F), Sizing = ImageSizeMode.ZoomImage };
                ReportHeader.Controls.Add(xSignature);
                y += 95F;
            }
            else
            {
                // With the usual 8 slip lines, y is 170 here, so the sign line sits at 210 and the
                // holder's name at 230, leaving blank room above the line for a pen signature.
                Line("X________________________________", y + 40F, false);
                y += 60F;
            }
            Line(pCharge.CardHolderName, y, false);
            // Adds 30 units below the last label's top, so the 18-high holder name label fits
            // inside the band.
            ReportHeader.HeightF = y + 30F;
        }

        /// <summary>The slip's text lines.</summary>
        public static List<string> SlipLines(ReceiptCharge pCharge)
        {
            ReceiptChargeDataRow c = pCharge;
            List<string> lines = new List<string>();
            lines.Add(c.StoreName);
            // Date and time come from separate fields, each in the current culture's short format.
            lines.Add(c.Date.ToShortDateString() + " " + c.Time.ToShortTimeString());
            lines.Add("Document " + c.DocumentNum + "   Invoice " + c.InvoiceNumber);
            lines.Add(c.CardType + " " + c.MaskedCardNumber + " (" + c.EntryMethod + ")");
            // Always two decimals, for example 12.5 prints as "12.50".
            lines.Add("Amount " + c.Amount.ToString("0.00"));
            lines.Add("Approval " + c.ApprovalCode + "   Ref " + c.TransNum);
            lines.Add(c.TextResponse);
            // Only a Voided value of true adds the voided marker.
            if (c.Voided == true) lines.Add("*** VOIDED ***");
            // Every slip built here is marked as a reprint, including the EMV receipt that reuses
            // these lines.
            lines.Add("** REPRINT **");
            return lines;
        }

        private void Line(string pText, float pY, bool pBold)
        {
            // A null field, such as a missing TextResponse, prints as an empty label and does not
            // fail.
            XRLabel label = new XRLabel { Text = pText ?? "", LocationFloat = new PointFloat(0F, pY), SizeF = new SizeF(400F, 18F), TextAlignment = TextAlignment.TopLeft };
            label.Font = new Font("Arial", pBold ? 10F : 9F, pBold ? FontStyle.Bold : FontStyle.Regular);
            ReportHeader.Controls.Add(label);
        }
    }

    /// <summary>
    /// The EMV chip card receipt reprinted from the card transaction log: the slip of
    /// xrEPSTicket with the store's name and the chip data the card schemes ask to print
    /// (application label and id, cardholder verification, TVR, IAD, TSI, ARC).
    /// </summary>
    public class xrEmvPrintData : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly DetailBand Detail = new DetailBand();

        public xrEmvPrintData()
        {
            Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            Detail.HeightF = 0F;
            Bands.AddRange(new Band[] { ReportHeader, Detail });
            DisplayName = "EMV Receipt";
        }

        public static void PrintReceipt(ReceiptCharge pCharge, InvGroup pStore)
        {
            xrEmvPrintData report = new xrEmvPrintData();
            report.ConfigureBindings(pCharge, pStore);
            report.ShowPreviewDialog();
        }

        public void ConfigureBindings(ReceiptCharge pCharge, InvGroup pStore)
        {
            PrintingSystem.ShowMarginsWarning = false;
            ReceiptChargeDataRow c = pCharge;
            List<string> lines = new List<string>();
            // The store line is added only for a real store; a null store or a null entity leaves
            // it out and the slip starts at the top.
            if (pStore != null && !pStore.IsNullEntity) lines.Add(pStore.DisplayName);
            lines.AddRange(xrEPSTicket.SlipLines(pCharge));
            lines.Add("Application " + c.AppLabel + "   AID " + c.AID);
            lines.Add("CVM " + c.CVM);
            lines.Add("TVR " + c.TVR + "   TSI " + c.TSI);
            lines.Add("IAD " + c.IAD + "   ARC " + c.Arc);
            float y = 0F;
            foreach (string line in lines)
            {
                XRLabel label = new XRLabel { Text = line ?? "", LocationFloat = new PointFloat(0F, y), SizeF = new SizeF(400F, 18F) };
                label.Font = new Font("Arial", 9F);
                ReportHeader.Controls.Add(label);
                y += 20F;
            }
            // The last label starts 20 units above y, so adding 10 leaves room for its 18-unit
            // height.
            ReportHeader.HeightF = y + 10F;
        }
    }
}

/*
 * Fills and prints a small product label showing the company name, a description, size, attribute,
 * price and a barcode. Callers fill one label with one of the two ConfigureDataBindings overloads
 * (a positional ArrayList or a cLabelPref), or bind a list of records with ConfigureMultiLabels.
 * Both ConfigureDataBindings overloads and the barcode's PrintOnPage handler choose a barcode
 * symbology from the barcode text. They also shorten the description, size and attribute until
 * their measured width fits the label's box. The Print and preview methods pass the configured
 * report to a tool from cReportPrintTool.CreateNew, so configuration must come first.
 */
namespace WindowsApplication2.Reports
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    using WindowsApplication2.Helper_Classes;

    public partial class xrLabel2_25x1_37 : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xSize;
        private XRLabel xAttr;
        private XRLabel xPrice;
        private XRBarCode xrBarCode1;
        private XRLabel xDesc;
        private XRLabel xCompanyName;
        private IContainer components = null;

        public xrLabel2_25x1_37()
        {
            this.InitializeComponent();
            // The label exists only after InitializeComponent, so the company name is set here and
            // replaces the designer's placeholder text.
            this.xCompanyName.Text = WindowsApplication2.Helper_Classes.cCompany.CompanyName;
            this.ShowPrintMarginsWarning = false;
        }
        /// <summary>
        /// Reads by position: index 1 barcode, 2 description, 3 price, 4 size, 5 attribute; index 0
        /// is not read. A list with fewer than six items throws here, outside any try block.
        /// </summary>
        public void ConfigureDataBindings(ArrayList LabelData)
        {
            UPCAGenerator symbology = new UPCAGenerator();
            Code128Generator generator2 = new Code128Generator();
            this.xrBarCode1.Text = ValidateData(LabelData[1]);
            this.xDesc.Text = ValidateData(LabelData[2]);
            // The prefix comes from cCompany.CurrencySymbol, while the cLabelPref overload always
            // uses a literal "$".
            this.xPrice.Text = WindowsApplication2.Helper_Classes.cCompany.CurrencySymbol + ValidateData(LabelData[3]);
            this.xSize.Text = ValidateData(LabelData[4]);
            this.xAttr.Text = ValidateData(LabelData[5]);
            // long.Parse throws on empty, non-numeric or out-of-range text, and the empty catch
            // then keeps the current symbology. Only all-digit codes of 10 or 11 characters switch
            // to UPC-A. For example, "12345" parses but matches neither length, so the designer's
            // Code128 charset A stays.
            try
            {
                string str = LabelData[1].ToString();
                long.Parse(str);
                if (LabelData[1].ToString().Length == 10)
                {
                    this.xrBarCode1.Symbology = symbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (LabelData[1].ToString().Length == 11)
                {
                    this.xrBarCode1.Symbology = symbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch
            {
            }
            // Drops one trailing character at a time and remeasures with TextRenderer until the
            // width no longer exceeds the control's width. Any exception leaves the text
            // unchanged.
            try
            {
                string s = this.xDesc.Text;
                Font font = this.xDesc.Font;
                SizeF ef = (SizeF)TextRenderer.MeasureText(s, font);
                while (ef.Width > this.xDesc.SizeF.Width)
                {
                    s = s.Substring(0, s.Length - 1);
                    ef = (SizeF)TextRenderer.MeasureText(s, font);
                }
                this.xDesc.Text = s;
            }
            catch
            {
            }
            // Same trimming for the size label.
            try
            {
                string str3 = this.xSize.Text;
                Font font2 = this.xSize.Font;
                SizeF ef2 = (SizeF)TextRenderer.MeasureText(str3, font2);
                while (ef2.Width > this.xSize.SizeF.Width)
                {
                    str3 = str3.Substring(0, str3.Length - 1);
                    ef2 = (SizeF)TextRenderer.MeasureText(str3, font2);
                }
                this.xSize.Text = str3;
            }
            catch
            {
            }
            // Same trimming for the attribute label.
            try
            {
                string str5 = this.xAttr.Text;
                Font font3 = this.xAttr.Font;
                SizeF ef3 = (SizeF)TextRenderer.MeasureText(str5, font3);
                while (ef3.Width > this.xAttr.SizeF.Width)
                {
                    str5 = str5.Substring(0, str5.Length - 1);
                    ef3 = (SizeF)TextRenderer.MeasureText(str5, font3);
                }
                this.xAttr.Text = str5;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Follows the same steps as the ArrayList overload, but copies the properties directly
        /// without ValidateData.
        /// </summary>
        public void ConfigureDataBindings(cLabelPref pLabel)
        {
            UPCAGenerator symbology = new UPCAGenerator();
            Code128Generator generator2 = new Code128Generator();
            this.xrBarCode1.Text = pLabel.Barcode;
            this.xDesc.Text = pLabel.Description;
            this.xPrice.Text = "$" + pLabel.Price;
            this.xSize.Text = pLabel.Size;
            this.xAttr.Text = pLabel.Attribute;
            // A null Barcode makes long.Parse throw, which is caught, so the current symbology
            // stays.
            try
            {
                string str = pLabel.Barcode;
                long.Parse(str);
                if (pLabel.Barcode.Length == 10)
                {
                    this.xrBarCode1.Symbology = symbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (pLabel.Barcode.Length == 11)
                {
                    this.xrBarCode1.Symbology = symbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch
            {
            }
            try
            {
                string s = this.xDesc.Text;
                Font font = this.xDesc.Font;
                SizeF ef = (SizeF)TextRenderer.MeasureText(s, font);
                while (ef.Width > this.xDesc.SizeF.Width)
                {
                    s = s.Substring(0, s.Length - 1);
                    ef = (SizeF)TextRenderer.MeasureText(s, font);
                }
                this.xDesc.Text = s;
            }
            catch
            {
            }
            try
            {
                string str3 = this.xSize.Text;
                Font font2 = this.xSize.Font;
                SizeF ef2 = (SizeF)TextRenderer.MeasureText(str3, font2);
                while (ef2.Width > this.xSize.SizeF.Width)
                {
                    str3 = str3.Substring(0, str3.Length - 1);
                    ef2 = (SizeF)TextRenderer.MeasureText(str3, font2);
                }
                this.xSize.Text = str3;
            }
            catch
            {
            }
            try
            {
                string str5 = this.xAttr.Text;
                Font font3 = this.xAttr.Font;
                SizeF ef3 = (SizeF)TextRenderer.MeasureText(str5, font3);
                while (ef3.Width > this.xAttr.SizeF.Width)
                {
                    str5 = str5.Substring(0, str5.Length - 1);
                    ef3 = (SizeF)TextRenderer.MeasureText(str5, font3);
                }
                this.xAttr.Text = str5;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Setting DataSource makes the detail band print once per list item. Each label's Text
        /// binds to a member by name, so every item must expose Barcode, Description, Price, Size
        /// and Attribute. No currency prefix or trimming happens here; symbology and trimming are
        /// left to xrBarCode1_PrintOnPage.
        /// </summary>
        public void ConfigureMultiLabels(ArrayList LabelData)
        {
            this.DataSource = LabelData;
            UPCAGenerator symbology = new UPCAGenerator();
            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");
        }
        /// <summary>
        /// Runs as the barcode prints, so it sees the text each record brings and overrides the
        /// symbology chosen earlier. All-digit text of 10 characters gets UPC-A with a computed
        /// checksum, and 11 characters gets UPC-A without one. Other all-digit text gets Code128
        /// with a checksum, and text that fails to parse gets Code128 charset B.
        /// </summary>
        private void xrBarCode1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            UPCAGenerator symbology = new UPCAGenerator();
            Code128Generator generator2 = new Code128Generator();
            try
            {
                string s = this.xrBarCode1.Text.ToString();
                long.Parse(s);
                if (this.xrBarCode1.Text.Length == 10)
                {
                    this.xrBarCode1.Symbology = symbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = true;
                }
                else if (this.xrBarCode1.Text.Length == 11)
                {
                    this.xrBarCode1.Symbology = symbology;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else
                {
                    this.xrBarCode1.Symbology = generator2;
                    this.xrBarCode1.Symbology.CalcCheckSum = true;
                }
            }
            catch
            {
                // Charset B is the Code128 set that includes lowercase letters, which charset A
                // lacks.
                generator2.CharacterSet = Code128Charset.CharsetB;
                this.xrBarCode1.Symbology = generator2;
            }
            // Repeats the fit-to-width trimming at print time, so bound per-record values are also
            // shortened.
            try
            {
                string s = this.xDesc.Text;
                Font font = this.xDesc.Font;
                SizeF ef = (SizeF)TextRenderer.MeasureText(s, font);
                while (ef.Width > this.xDesc.SizeF.Width)
                {
                    s = s.Substring(0, s.Length - 1);
                    ef = (SizeF)TextRenderer.MeasureText(s, font);
                }
                this.xDesc.Text = s;
            }
            catch
            {
            }
            try
            {
                string str3 = this.xSize.Text;
                Font font2 = this.xSize.Font;
                SizeF ef2 = (SizeF)TextRenderer.MeasureText(str3, font2);
                while (ef2.Width > this.xSize.SizeF.Width)
                {
                    str3 = str3.Substring(0, str3.Length - 1);
                    ef2 = (SizeF)TextRenderer.MeasureText(str3, font2);
                }
                this.xSize.Text = str3;
            }
            catch
            {
            }
            try
            {
                string str5 = this.xAttr.Text;
                Font font3 = this.xAttr.Font;
                SizeF ef3 = (SizeF)TextRenderer.MeasureText(str5, font3);
                while (ef3.Width > this.xAttr.SizeF.Width)
                {
                    str5 = str5.Substring(0, str5.Length - 1);
                    ef3 = (SizeF)TextRenderer.MeasureText(str5, font3);
                }
                this.xAttr.Text = str5;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Null becomes an empty string; otherwise Convert.ToString is used, and a conversion that
        /// throws also gives an empty string.
        /// </summary>
        private string ValidateData(object labelData)
        {
            if (labelData == null)
                return "";
            try
            {
                return Convert.ToString(labelData);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Prints without a dialog through a freshly created tool.
        /// </summary>
        public void Print()
        {
            ReportPrintTool tool = cReportPrintTool.CreateNew(this);
            tool.Print();
        }
        /// <summary>
        /// Sends the report to the printer named by printerName.
        /// </summary>
        public void Print(string printerName)
        {
            ReportPrintTool tool = cReportPrintTool.CreateNew(this);
            tool.Print(printerName);
        }
        /// <summary>
        /// Lets the user choose the printer and settings before printing.
        /// </summary>
        public void PrintDialog()
        {
            ReportPrintTool tool = cReportPrintTool.CreateNew(this);
            tool.PrintDialog();
        }
        /// <summary>
        /// Opens a ribbon preview window without blocking the caller.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool tool = cReportPrintTool.CreateNew(this);
            tool.ShowRibbonPreview();
        }
        /// <summary>
        /// Opens the ribbon preview modally and returns when it is closed.
        /// </summary>
        public void ShowPreviewDialog()
        {
            ReportPrintTool tool = cReportPrintTool.CreateNew(this);
            tool.ShowRibbonPreviewDialog();
        }
        /// <summary>
        /// components stays null unless something assigns it, so usually only the base report is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

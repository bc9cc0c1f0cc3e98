/*
 * Builds a small label report in which every field is rotated 90 degrees and labels are laid out
 * two across on a custom page. Callers fill it in one of three ways: set the texts from a
 * positional ArrayList, set them from a cLabelPref, or bind an ArrayList of objects as DataSource
 * so that each element prints as one label. Each fill method except ConfigureMultiLabels trims
 * description, size and attribute so they fit their rotated controls. The barcode's PrintOnPage
 * handler then picks the symbology from the final text and trims again for each printed label.
 * After filling, one of the Print or Preview methods renders the report.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.BarCode;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Because each control has Angle 90 or is rotated left, the printable length of a field runs
    /// along its control's SizeF.Height, not its width.
    /// </summary>
    public class xLabel1_19x1_00_2Across : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds all six controls; in the bound paths it repeats once for each element of
        /// DataSource.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// These labels get their Text either by direct assignment or through DataBindings. The
        /// trimming code later overwrites that Text with a shortened copy.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private DevExpress.XtraReports.UI.XRLabel xAttr;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xPrice;
        private DevExpress.XtraReports.UI.XRLabel xDesc;
        /// <summary>
        /// Whatever Symbology a fill method sets here is reassigned by xrBarCode1_PrintOnPage when
        /// the control is rendered.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private IContainer components = null;

        public xLabel1_19x1_00_2Across()
        {
            InitializeComponent();
            // Runs after InitializeComponent, where the top margin is 0 and the others are 10 or
            // 5. It turns off the warning DevExpress raises when margins fall outside the
            // printer's printable area.
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Reads fields by position: index 0 store name, 1 barcode, 2 description, 3 price, 4 size,
        /// 5 attribute. The list needs at least six entries.
        /// </summary>
        public void ConfigureDataBindings(ArrayList LabelData)
        {
            UPCAGenerator upc = new UPCAGenerator();
            Code128Generator c128 = new Code128Generator();
            // The texts are assigned before any trimming so the loops below measure the final
            // strings. An index past the end throws here, outside any try, and the exception
            // reaches the caller.
            this.xrBarCode1.Text = ValidateData(LabelData[1]);
            this.xDesc.Text = ValidateData(LabelData[2]);
            this.xPrice.Text = ValidateData(LabelData[3]);
            this.xStoreName.Text = ValidateData(LabelData[0]);
            this.xSize.Text = ValidateData(LabelData[4]);
            this.xAttr.Text = ValidateData(LabelData[5]);

            try
            {
                // Int64.Parse serves only as a digit test; its result is discarded. Letters, an
                // empty string, more than 19 digits, or a null entry (through ToString) all jump
                // to the empty catch. That leaves the designer's Code128 symbology in place.
                string numberAsString = LabelData[1].ToString();

                Int64.Parse(numberAsString);
                // For example, "0123456789" (length 10) or "01234567890" (length 11) selects UPC-A
                // without a computed checksum. Any other numeric length keeps Code128.
                if (LabelData[1].ToString().Length == 10)
                {
                    xrBarCode1.Symbology = (BarCodeGeneratorBase)upc;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (LabelData[1].ToString().Length == 11)
                {
                    xrBarCode1.Symbology = (BarCodeGeneratorBase)upc;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch
            {
            }

            //--------------Resize Desc-----------------
            try
            {
                string myString = xDesc.Text;
                Font myFont = xDesc.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                // Drops one trailing character at a time until the measured text is no longer than
                // the rotated control's SizeF.Height. An empty string measures zero wide, so the loop stops
                // there. Any exception leaves the text as it was set.
                while (stringSize.Width > xDesc.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }
                
                this.xDesc.Text = myString;
            }
            catch
            {
            }
            //---------------Size-----------------------
            try
            {
                // The same trimming as the description, but against xSize's height of 35.58546,
                // about a third of xDesc's 106, so far fewer characters survive.
                string myString = xSize.Text;
                Font myFont = xSize.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xSize.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xSize.Text = myString;
            }
            catch
            {
            }
            //---------------Attribute--------------------
            try
            {
                // Trimmed against xAttr's height of 33.68038, the shortest of the three trimmed
                // fields.
                string myString = xAttr.Text;
                Font myFont = xAttr.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xAttr.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xAttr.Text = myString;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Binds by property name, so every list element must expose Barcode, Description, Price,
        /// StoreName, Size and Attribute, as cLabelPref does. Each element becomes one label.
        /// </summary>
        public void ConfigureDataBindingsAlt(ArrayList LabelData)
        {
            // DataSource is assigned first because every binding below passes this.DataSource as
            // its source.
            this.DataSource = LabelData;
            UPCAGenerator upc = new UPCAGenerator();
            //Bind the report controls to the required fields in the data source
            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");


            //--------------Resize Desc-----------------
            try
            {
                // Bound values are applied only when the document is built, so this measures the
                // text the control already holds. The bound values themselves are trimmed later,
                // in xrBarCode1_PrintOnPage.
                string myString = xDesc.Text;
                Font myFont = xDesc.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xDesc.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xDesc.Text = myString;
            }
            catch
            {
            }
            //---------------Size-----------------------
            try
            {
                string myString = xSize.Text;
                Font myFont = xSize.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xSize.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xSize.Text = myString;
            }
            catch
            {
            }
            //---------------Attribute--------------------
            try
            {
                string myString = xAttr.Text;
                Font myFont = xAttr.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xAttr.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xAttr.Text = myString;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills a single label from one cLabelPref. Barcode must not be null, because its Length
        /// is read below outside any try.
        /// </summary>
        public void ConfigureDataBindings(cLabelPref pLabel)
        {
            UPCAGenerator upc = new UPCAGenerator();

            this.xrBarCode1.Text = pLabel.Barcode;
            this.xDesc.Text = pLabel.Description;
            this.xPrice.Text = pLabel.Price;
            this.xStoreName.Text = pLabel.StoreName;
            this.xSize.Text = pLabel.Size;
            this.xAttr.Text = pLabel.Attribute;          
                            
      
            // Unlike the ArrayList overload, nothing checks for digits here. "ABCDEFGHIJ" also
            // gets UPC-A at this point, then PrintOnPage fails to parse it and switches to
            // Code128.
            if (pLabel.Barcode.Length == 10)
            {
                xrBarCode1.Symbology = (BarCodeGeneratorBase)upc;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }
            else if (pLabel.Barcode.Length == 11)
            {
                xrBarCode1.Symbology = (BarCodeGeneratorBase)upc;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }


            //--------------Resize Desc-----------------
            try
            {
                string myString = xDesc.Text;
                Font myFont = xDesc.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xDesc.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xDesc.Text = myString;
            }
            catch
            {
            }
            //---------------Size-----------------------
            try
            {
                string myString = xSize.Text;
                Font myFont = xSize.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xSize.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xSize.Text = myString;
            }
            catch
            {
            }
            //---------------Attribute--------------------
            try
            {
                string myString = xAttr.Text;
                Font myFont = xAttr.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xAttr.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xAttr.Text = myString;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only binds, with no trimming or symbology choice; both happen per label in
        /// xrBarCode1_PrintOnPage. With Detail's two columns, elements 0 and 1 share the first row,
        /// 2 and 3 the next.
        /// </summary>
        public void ConfigureMultiLabels(ArrayList LabelData)
        {
            this.DataSource = LabelData;
            UPCAGenerator upc = new UPCAGenerator();
            //Bind the report controls to the required fields in the data source
            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");
        }

        /// <summary>
        /// Raised each time the barcode is placed on a page, so once per printed label, after that
        /// label's text is known. This makes it the single place where symbology and trimming see
        /// every bound value.
        /// </summary>
        private void xrBarCode1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            UPCAGenerator upc = new UPCAGenerator();
            Code128Generator c128 = new Code128Generator();

            try
            {
                // Int64.Parse allows surrounding whitespace and a sign, and Length counts them. "
                // 123456789" (length 10) therefore takes the UPC-A branch, while "-12345" is
                // numeric but goes to Code128.
                string numberAsString = xrBarCode1.Text.ToString();

                Int64.Parse(numberAsString);
                // Length 10 computes the check digit, length 11 does not, and any other numeric
                // length, such as 13 digits, uses Code128 with its checksum. A value over 19
                // digits overflows Int64 and lands in the catch.
                if (xrBarCode1.Text.Length == 10)
                {
                    xrBarCode1.Symbology = (BarCodeGeneratorBase)upc;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
                else if (xrBarCode1.Text.Length == 11)
                {
                    xrBarCode1.Symbology = (BarCodeGeneratorBase)upc;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else 
                {
                    xrBarCode1.Symbology = (BarCodeGeneratorBase)c128;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
            }
            catch
            {
                // Non-numeric text, such as the designer sample, is encoded as Code128 using
                // character set B, which holds lowercase letters too.
                c128.CharacterSet = Code128Charset.CharsetB;
                xrBarCode1.Symbology = (BarCodeGeneratorBase)c128;
            }

            //--------------Resize Desc-----------------
            try
            {
                // At this point xDesc.Text holds the current label's value. The shortened string
                // is written back, so the next label starts from its own bound value.
                string myString = xDesc.Text;
                Font myFont = xDesc.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xDesc.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xDesc.Text = myString;
            }
            catch
            {
            }
            //---------------Size-----------------------
            try
            {
                string myString = xSize.Text;
                Font myFont = xSize.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xSize.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xSize.Text = myString;
            }
            catch
            {
            }
            //---------------Attribute--------------------
            try
            {
                string myString = xAttr.Text;
                Font myFont = xAttr.Font;
                SizeF stringSize = TextRenderer.MeasureText(myString, myFont);

                while (stringSize.Width > xAttr.SizeF.Height)
                {
                    myString = myString.Substring(0, myString.Length - 1);
                    stringSize = TextRenderer.MeasureText(myString, myFont);
                }

                this.xAttr.Text = myString;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns a list entry into display text: null gives "", otherwise Convert.ToString. If that
        /// conversion throws, "" is returned rather than the exception.
        /// </summary>
        private string ValidateData(object labelData)
        {
            if ( labelData == null )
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
        /// Each print or preview method creates a fresh print tool for this report through the
        /// helper. Call them only after a Configure method has filled the controls.
        /// </summary>
        public void Print()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.Print();
        }
        /// <summary>
        /// Sends the document to the named printer instead of the default one.
        /// </summary>
        public void Print(string printerName)
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.Print(printerName);
        }

        public void PrintDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.PrintDialog();
        }

        /// <summary>
        /// The ribbon preview opens and returns at once, whereas ShowPreviewDialog waits until the
        /// preview window is closed.
        /// </summary>
        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreviewDialog();
        }

        #region Designer generated code
        /// <summary>
        /// Dispose of component
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when it was created and only on explicit disposal; the
            // base report then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one label in the Detail band. The usable width 238 − 10 − 5 = 223 is shared by
        /// two across-then-down columns of about 111.5 each. The rightmost control, xStoreName,
        /// ends at 82.93 + 15.06 ≈ 98, so each label fits its column. The Detail band's height of
        /// 115 sets the row pitch. The barcode starts with Code128 and is rotated left with
        /// AutoModule so its bars fit the 105-high control.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStoreName,
            this.xAttr,
            this.xSize,
            this.xPrice,
            this.xDesc,
            this.xrBarCode1});
            this.Detail.HeightF = 115F;
            this.Detail.MultiColumn.ColumnCount = 2;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xStoreName
            //
            this.xStoreName.Angle = 90F;
            this.xStoreName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(82.92724F, 4.000018F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(15.06329F, 105F);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.StylePriority.UseTextAlignment = false;
            this.xStoreName.Text = "xStoreName";
            this.xStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xStoreName.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Angle = 90F;
            this.xAttr.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(14.68989F, 3F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(16.38608F, 33.68038F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.StylePriority.UseTextAlignment = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xAttr.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.Angle = 90F;
            this.xSize.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(14.68989F, 36.68038F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(16.38609F, 35.58546F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.StylePriority.UseTextAlignment = false;
            this.xSize.Text = "xSize";
            this.xSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xSize.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.Angle = 90F;
            this.xPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(14.68989F, 72.26583F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(16.38609F, 36.73418F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xPrice.WordWrap = false;
            // 
            // xDesc
            // 
            this.xDesc.Angle = 90F;
            this.xDesc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 3F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(12.68989F, 106F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.StylePriority.UseTextAlignment = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xDesc.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.Alignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.BarCodeOrientation = DevExpress.XtraPrinting.BarCode.BarCodeOrientation.RotateLeft;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(31.07597F, 4.000012F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(51.85127F, 105F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "MMC-PINK";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrBarCode1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrBarCode1_PrintOnPage);
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 5F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xLabel1_19x1_00_2Across
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 0, 5);
            this.PageHeight = 125;
            this.PageWidth = 238;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}

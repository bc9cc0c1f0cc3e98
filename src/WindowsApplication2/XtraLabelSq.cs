using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;


namespace WindowsApplication2
{
    public partial class XtraLabelSq : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraLabelSq()
        {
            InitializeComponent();
            // Set once at construction, so a later change to the company name only shows on labels
            // created afterwards.
            xCompanyName.Text = cCompany.CompanyName;  // The print name is the text in xlabel
            // The 125 by 100 custom page with near-zero margins is smaller than a printer normally
            // allows, so the margin warning is turned off to keep it from appearing on every
            // print.
            ShowPrintMarginsWarning = false;
        }


        /// <summary>
        /// Fills a single label from a positional list: index 1 barcode, 2 description, 3 price, 4
        /// size, 5 attribute; index 0 is not read. A list shorter than six entries throws before
        /// any field is trimmed.
        /// </summary>
        public void ConfigureDataBindings(ArrayList LabelData)
        {
            DevExpress.XtraPrinting.BarCode.UPCAGenerator UPCA= new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            DevExpress.XtraPrinting.BarCode.Code128Generator Code128 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            ////Added ValidateData function to check the input, and offer a default value
            ////if desired Things work much nicer with a DAO
            xrBarCode1.Text = ValidateData(LabelData[1]);
            xDesc.Text = ValidateData(LabelData[2]);
            // The currency symbol comes from the company settings, while the overload taking
            // cLabelPref always prefixes a dollar sign.
            xPrice.Text = cCompany.CurrencySymbol + ValidateData(LabelData[3]);
            xSize.Text = ValidateData(LabelData[4]);
            xAttr.Text = ValidateData(LabelData[5]);

            try // try barcode first, easy fail
            {
                string code = LabelData[1].ToString();
                // Only used to throw on non-numeric or over-long codes, so the catch below leaves
                // the designer's Code 128 in place; the parsed value itself is never read.
                long code2 = Convert.ToInt64(code);  // throw out Hack
                // Here a 10-digit code gets no computed check digit, unlike the print-time
                // handler, which turns it on; the handler runs later and decides what is printed.
                if ((LabelData[1].ToString()).Length == 10 )
                {
                    this.xrBarCode1.Symbology = UPCA; 
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                //  sometimes people want to scan their own UPC-A barcodes.
                //  with the other 10 barcodes. Though not strictly "correct"
                //  it helps us use the right printer.  See xrBarcode Print 
                //  on page routine too. Usually the 4k-6 inch
                else if ((LabelData[1].ToString()).Length == 11 )
                {
                    this.xrBarCode1.Symbology = UPCA;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch  // use generic code128, (auto )logic, note options in control
            { }  // Will use code128  (1 -127 ascii printable chars)

            // ok use the no scaling code to fit all for xdesc 
            try
            {
            string fitText = xDesc.Text;
            Font thefont = xDesc.Font;
            SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
            
            // MeasureText reports whole pixels while SizeF is in report units, so the comparison
            // only approximates the printed fit; the trim is a rough guard, not an exact layout.
            while (size.Width > xDesc.SizeF.Width)
            {
                // trim the end
                fitText = (fitText.Substring(0, fitText.Length - 1));
                size= (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
            }
            xDesc.Text = fitText;
            }
            catch
            { }  // do not really cares

            // do this all over again for the Size
            try
            {
            // Same trimming as the description, applied to the size field, which is 38 wide.
            string fitText = xSize.Text;
            Font thefont = xSize.Font;
            System.Drawing.SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
            while (size.Width > xSize.SizeF.Width)
            {
                // trim the end
                fitText = (fitText.Substring(0, fitText.Length - 1));
                size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
            }
            xSize.Text = fitText;
            }
            catch
            { }  // do not really cares

            // do this all over again for the Attr
            try
            {
            // Same trimming again for the attribute field, the narrowest at 33 wide, so it is cut
            // first.
            string fitText = xAttr.Text;
            Font thefont = xAttr.Font;
            System.Drawing.SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
            while (size.Width > xAttr.SizeF.Width)
            {
                // trim the end
                fitText = (fitText.Substring(0, fitText.Length - 1));
                size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
            }
            xAttr.Text = fitText;
            }
            catch
            { }  // do not really cares
        }

        /// <summary>
        /// Same as the list overload but reads named properties; a null barcode makes
        /// Convert.ToInt64 return zero and the Length check throw, which the catch turns into the
        /// default Code 128.
        /// </summary>
        public void ConfigureDataBindings(cLabelPref pLabel)
        {
            DevExpress.XtraPrinting.BarCode.UPCAGenerator UPCA = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            DevExpress.XtraPrinting.BarCode.Code128Generator Code128 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            xrBarCode1.Text = pLabel.Barcode;
            xDesc.Text = pLabel.Description;
            xPrice.Text = "$" + pLabel.Price;
            xSize.Text = pLabel.Size;
            xAttr.Text = pLabel.Attribute;

            try // try barcode first, easy fail
            {
                string code = pLabel.Barcode;
                long code2 = Convert.ToInt64(code);  // throw out Hack
                if (pLabel.Barcode.Length == 10)
                {
                    this.xrBarCode1.Symbology = UPCA;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                //  sometimes people want to scan their own UPC-A barcodes.
                //  with the other 10 barcodes. Though not strictly "correct"
                //  it helps us use the right printer.  See xrBarcode Print 
                //  on page routine too. Usually the 4k-6 inch
                else if (pLabel.Barcode.Length == 11)
                {
                    this.xrBarCode1.Symbology = UPCA;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch  // use generic code128, (auto )logic, note options in control
            { }  // Will use code128  (1 -127 ascii printable chars)

            // ok use the no scaling code to fit all for xdesc 
            try
            {
                string fitText = xDesc.Text;
                Font thefont = xDesc.Font;
                System.Drawing.SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);

                while (size.Width > xDesc.SizeF.Width)
                {
                    // trim the end
                    fitText = (fitText.Substring(0, fitText.Length - 1));
                    size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                }
                xDesc.Text = fitText;
            }
            catch
            { }  // do not really cares

            // do this all over again for the Size
            try
            {
                string fitText = xSize.Text;
                Font thefont = xSize.Font;
                System.Drawing.SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                while (size.Width > xSize.SizeF.Width)
                {
                    // trim the end
                    fitText = (fitText.Substring(0, fitText.Length - 1));
                    size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                }
                xSize.Text = fitText;
            }
            catch
            { }  // do not really cares

            // do this all over again for the Attr
            try
            {
                string fitText = xAttr.Text;
                Font thefont = xAttr.Font;
                System.Drawing.SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                while (size.Width > xAttr.SizeF.Width)
                {
                    // trim the end
                    fitText = (fitText.Substring(0, fitText.Length - 1));
                    size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                }
                xAttr.Text = fitText;
            }
            catch
            { }  // do not really cares
        }

        /// <summary>
        /// Binds every label field to the list's items by property name, so each element must
        /// expose Barcode, Description, Price, Size and Attribute; the price is shown without a
        /// currency symbol and the company name stays as set in the constructor.
        /// </summary>
        public void ConfigureMultiLabels(ArrayList LabelData)
        {
            // Assigns component ArrayList to Datasource property
            this.DataSource = LabelData;

            DevExpress.XtraPrinting.BarCode.UPCAGenerator UPCA = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            // Bindings are added without clearing earlier ones, so calling this twice on the same
            // report binds each field twice.
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description");
            xPrice.DataBindings.Add("Text", DataSource, "Price");
            xSize.DataBindings.Add("Text", DataSource, "Size");			
            xAttr.DataBindings.Add("Text", DataSource, "Attribute");						
        }

        /// <summary>
        /// Runs for each printed label, so the symbology is picked from the text actually bound at
        /// that moment, overriding whatever ConfigureDataBindings set; with ConfigureMultiLabels
        /// this is the only place each row's barcode type is chosen.
        /// </summary>
        private void xrBarCode1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            DevExpress.XtraPrinting.BarCode.UPCAGenerator UPCA = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            DevExpress.XtraPrinting.BarCode.Code128Generator Code128 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
                try // try barcode first, easy fail
                {
                    string code = xrBarCode1.Text.ToString();
                    bool canConvert;  // declare the results variable.
                    long number;  // declare the conversion variable
                    // note use of && to protect partial or bad conversions
                    // in future we could potentially use this information
                    // to automatically process codes based on type
                    // since alot of stuff in POS is nonstandard.
                    canConvert = long.TryParse(code, out number);
                    // Only digit-only 10- or 11-character codes print as UPC-A; the length and
                    // TryParse checks must both pass, so "12345-6789" or a 12-digit code falls
                    // through to Code 128.
                    if (xrBarCode1.Text.Length == 10 && canConvert == true)
                    {
                        this.xrBarCode1.Symbology = UPCA;
                        // A 10-digit code lets the generator append its own check digit, giving
                        // the 11 data digits UPC-A needs; an 11-digit code already has that
                        // length, so no check digit is added there.
                        xrBarCode1.Symbology.CalcCheckSum = true;
                    }

                    //  sometimes people want to scan their own UPC-A barcodes. 
                    //  with the other 10 barcodes.
                    //  it helps us use the right printer.  See xrBarcode Print 
                    else if (xrBarCode1.Text.Length == 11 && canConvert == true)
                    {
                        this.xrBarCode1.Symbology = UPCA;
                        xrBarCode1.Symbology.CalcCheckSum = false;
                    }
                    else  // use generic code128, (auto )logic, note options in control
                    {
                        // Any other text, including empty, letters or longer numbers, is printed
                        // as Code 128 with the check sum enabled.
                        this.xrBarCode1.Symbology = Code128;
                        xrBarCode1.Symbology.CalcCheckSum = true;
                    }  // Will use code128  (1 -127 ascii printable chars)
                }
                catch   // barcode transmission failed in some way.
                {
                    {
                        // use generic code128, (auto )logic, default
                        // remove Char set and use code 128 native control code
                        Code128.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
                        // Reached when reading the text throws; falls back to Code 128 with the
                        // automatic character set so the label still prints.
                        xrBarCode1.Symbology = Code128;
                    }  // Will use code128  (1 -127 ascii printable chars)
                }

                // ok use the no scaling code to fit all for xdesc 
                try
                {
                    string fitText = xDesc.Text;
                    Font thefont = xDesc.Font;
                    SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);

                    // Trims one character at a time from the end until the measured width fits the
                    // label; empty text measures to zero width, so the loop stops before Substring
                    // could go below zero.
                    while (size.Width > xDesc.SizeF.Width)
                    {
                        // trim the end
                        fitText = (fitText.Substring(0, fitText.Length - 1));
                        size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                    }
                    // The trimmed text is written back, so a later pass over the same label
                    // measures the already shortened string.
                    xDesc.Text = fitText;
                }
                catch
                { }  // do not really cares

                // do this all over again for the Size
                try
                {
                    string fitText = xSize.Text;
                    Font thefont = xSize.Font;
                    System.Drawing.SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                    while (size.Width > xSize.SizeF.Width)
                    {
                        // trim the end
                        fitText = (fitText.Substring(0, fitText.Length - 1));
                        size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                    }
                    xSize.Text = fitText;
                }
                catch
                { }  // do not really cares

                // do this all over again for the Attr
                try
                {
                    string fitText = xAttr.Text;
                    Font thefont = xAttr.Font;
                    System.Drawing.SizeF size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                    while (size.Width > xAttr.SizeF.Width)
                    {
                        // trim the end
                        fitText = (fitText.Substring(0, fitText.Length - 1));
                        size = (System.Drawing.SizeF)System.Windows.Forms.TextRenderer.MeasureText(fitText, thefont);
                    }
                    xAttr.Text = fitText;
                }
                catch
                { }  // do not really cares

        }

        //Validate Input data, apply defaults
        private string ValidateData(object labelData)
        {
          // Null becomes an empty string so a missing field prints blank instead of failing the
          // label.
          if (labelData == null)
              return "";
          else
          try
          {
             return Convert.ToString(labelData);
          }
          catch
          {
            return "";
          }
        }

        //Used on Print Button Buttons as well as Station printer

        public void Print()  // note unified use of cReportPrintTool 
        {
            // ideally we would want to prevent the Print Tool from taking over the
            // the UI.  Even though it does appear that the printing is done in 
            // a seperate thread, if you issue another print request while one
            // is going on, you can cause the UI to crash with a very bad
            // escape exception.
            ReportPrintTool pt = WindowsApplication2.Helper_Classes.cReportPrintTool.CreateNew(this);
            // Each call builds a new print tool for this report through cReportPrintTool, and all
            // print and preview paths go through that same helper.
            pt.Print();
        }

        // print using the printer specified
        public void Print(string printerName)  // note unified use of cReportPrintTool 
        {
            // ideally we would want to prevent the Print Tool from taking over the
            // the UI.  Even though it does appear that the printing is done in 
            // a seperate thread, if you issue another print request while one
            // is going on, you can cause the UI to crash with a very bad
            // escape exception.
            ReportPrintTool pt = WindowsApplication2.Helper_Classes.cReportPrintTool.CreateNew(this);
            // Sends the label straight to the named printer without a dialog.
            pt.Print(printerName);
        }

        public void PrintDialog() // note unified use of cReportPrintTool 
        {
            ReportPrintTool pt = WindowsApplication2.Helper_Classes.cReportPrintTool.CreateNew(this);
            pt.PrintDialog();
        }

        public void ShowPreview() // note unified use of cReportPrintTool 
        {
            ReportPrintTool pt = WindowsApplication2.Helper_Classes.cReportPrintTool.CreateNew(this);
            // Opens the ribbon preview; the dialog version below blocks until the preview is
            // closed.
            pt.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()// note unified use of cReportPrintTool 
        {
            ReportPrintTool pt = WindowsApplication2.Helper_Classes.cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreviewDialog();
        }
    }
}

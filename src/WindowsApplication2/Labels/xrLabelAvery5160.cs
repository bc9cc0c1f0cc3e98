/*
 * Prints item labels from a list of records. The designer part draws each record as a 262-by-100
 * panel and repeats it in columns, across then down the page. SetupDataBindings links each text
 * label and the Code 128 barcode to a property of the record. Each static Print overload builds a
 * new report, binds the list it is given, and then either opens a preview or sends the labels
 * straight to a named printer. TestPage sends twenty identical sample records through the same
 * binding and preview steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;

namespace WindowsApplication2.Labels {
    public partial class xrLabelAvery5160 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Clears the designer's sample digits from the second and third item-number lines, so they
        /// print blank unless a bound value fills them. Turning off the margins warning means the
        /// designer's zero right and bottom margins raise no prompt.
        /// </summary>
        public xrLabelAvery5160() {
            InitializeComponent();
            xlItemNum2.Text = "";
            xlItemNum3.Text = "";
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Opens a preview window instead of printing directly, and the overloads that take a
        /// printer fall back to it.
        /// </summary>
        public static void Print(System.Collections.ArrayList labelData) {
            xrLabelAvery5160 model = new xrLabelAvery5160();
            model.SetupDataBindings(labelData);
            model.ShowPreviewDialog();
        }
        public static void Print(System.Collections.Generic.List<cLabelPref> labelData) {
            xrLabelAvery5160 model = new xrLabelAvery5160();
            model.SetupDataBindings(labelData);
            model.ShowPreviewDialog();
        }

        /// <summary>
        /// Only an exact empty string chooses the preview; any other value, including null, is
        /// passed on to Print as the printer name.
        /// </summary>
        public static void Print(System.Collections.ArrayList labelData, String labelPrinter) {
            //No printer specified
            if (labelPrinter == "") {
                Print(labelData);
                return;
            }

            xrLabelAvery5160 model = new xrLabelAvery5160();
            model.SetupDataBindings(labelData);
            model.Print(labelPrinter);

        }

        /// <summary>
        /// Uses the same branching as the ArrayList overload, but for a typed list of cLabelPref
        /// records.
        /// </summary>
        public static void Print(System.Collections.Generic.List<cLabelPref> labelData,String labelPrinter)
        {
            //No printer specified
            if (labelPrinter == ""){
                Print(labelData);
                return;
            }

            xrLabelAvery5160 model = new xrLabelAvery5160();
            model.SetupDataBindings(labelData);
            model.Print(labelPrinter);
        }

        public static void TestPage() {
            //Generate temp data for labels
            System.Collections.ArrayList temp = new System.Collections.ArrayList();
            int numItems = 20;

            // Every record holds the same values, so the preview shows one label repeated down the
            // columns.
            for (int i = 0; i < numItems; i++) {
                cLabelData item = new cLabelData();
                item.Barcode = "123456789";
                item.Description = "Test Description";
                item.Price = "59.99";
                item.VendorAbvName = "Test Vend";
                item.VendorItemNum = "vendItemNum";
                item.MfgPartNum =   "MfgPartNum";
                item.ItemLoc1 = "ItemLoc1";
                item.ItemLoc2 = "ItemLoc2";
                item.ItemLoc3 = "ItemLoc3";
                item.ItemLoc4 = "ItemLoc4";
                item.ItemLoc5 = "ItemLoc5";
                item.ItemLoc6 = "ItemLoc6";

                temp.Add(item);
            }

            xrLabelAvery5160 model = new xrLabelAvery5160();
            model.SetupDataBindings(temp);
            model.ShowPreviewDialog();

        }

        /// <summary>
        /// Binds each control's Text to the property with the given name on every list element, and
        /// the Barcode value becomes the Code 128 symbol. DataBindings.Add appends a binding, and
        /// the static entry points build a new report on each call, so a report gets this set of
        /// bindings once.
        /// </summary>
        public void SetupDataBindings(System.Collections.ArrayList LabelData) {
            this.DataSource = LabelData;

            UPCAGenerator upc = new UPCAGenerator();

            //Label 1 Data Bindings
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xlVendItemNum.DataBindings.Add("Text", this.DataSource, "VendorItemNum" );
            this.xlItemLoc1.DataBindings.Add("Text", this.DataSource, "ItemLoc1" );
            this.xlItemLoc2.DataBindings.Add("Text", this.DataSource, "ItemLoc2" );
            this.xlItemLoc3.DataBindings.Add("Text", this.DataSource, "ItemLoc3");
            this.xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xlItemNum2.DataBindings.Add("Text", this.DataSource, "ItemNumber2");
            this.xlItemNum3.DataBindings.Add("Text", this.DataSource, "ItemNumber3");
            this.xlPrice.DataBindings.Add("Text", this.DataSource, "Price");
        }

        /// <summary>
        /// Uses the same property names as the ArrayList overload, so both kinds of list must
        /// expose them.
        /// </summary>
        public void SetupDataBindings(System.Collections.Generic.List<cLabelPref> LabelData) {
            this.DataSource = LabelData;

            UPCAGenerator upc = new UPCAGenerator();

            //Label 1 Data Bindings
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xlVendItemNum.DataBindings.Add("Text", this.DataSource, "VendorItemNum");
            this.xlItemLoc1.DataBindings.Add("Text", this.DataSource, "ItemLoc1");
            this.xlItemLoc2.DataBindings.Add("Text", this.DataSource, "ItemLoc2");
            this.xlItemLoc3.DataBindings.Add("Text", this.DataSource, "ItemLoc3");
            this.xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xlItemNum2.DataBindings.Add("Text", this.DataSource, "ItemNumber2");
            this.xlItemNum3.DataBindings.Add("Text", this.DataSource, "ItemNumber3");
            this.xlPrice.DataBindings.Add("Text", this.DataSource, "Price");
        }
    }
}

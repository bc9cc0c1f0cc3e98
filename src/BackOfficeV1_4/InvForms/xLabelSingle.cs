/*
 * Prints shelf labels for a single inventory item. cItemLabel turns the item into four display
 * strings. xrItemLabel is an XtraReport built in code, with one detail band bound to those strings
 * by property name, so it prints one label for each list element. The xLabelSingle dialog asks for
 * a count and a printer, and builds a list of identical labels. It then either previews the list
 * or prints it; after printing it stores the printer name in LabelSettings and closes. Preview
 * neither stores the printer nor closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Model;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>One item label: the SKU as a barcode and in text, the description, size/attribute and price.</summary>
    public class cItemLabel
    {
        public string Sku { get; set; }
        public string Description { get; set; }
        public string SizeAttribute { get; set; }
        public string Price { get; set; }

        /// <summary>The label of the item: its SKU, description, size and attribute, and price.</summary>
        public static cItemLabel For(Inventory pItem)
        {
            return new cItemLabel
            {
                Sku = pItem.Sku,
                Description = pItem.Description,
                SizeAttribute = string.Join(" ", new[] { pItem.Size, pItem.Attribute }.Where(x => !string.IsNullOrWhiteSpace(x))),
                Price = (pItem.Price ?? 0m).ToString("C")
            };
        }
    }

    /// <summary>A sheet of item labels, one label a row: barcode of the SKU, description, size and colour, price.</summary>
    public class xrItemLabel : XtraReport
    {
        public xrItemLabel(List<cItemLabel> labels)
        {
            // A height of 96 fits the layout below: the description at 0–16, size and price at
            // 16–30, and the barcode at 32–92.
            var detail = new DetailBand { HeightF = 96f };
            var description = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(220f, 16f), Font = new Font("Arial", 8f, FontStyle.Bold) };
            // A null data source binds to the report's DataSource by member name. Each name must
            // match a cItemLabel property exactly.
            description.DataBindings.Add("Text", null, "Description");
            var sizeAttribute = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0f, 16f), SizeF = new SizeF(140f, 14f), Font = new Font("Arial", 7f) };
            sizeAttribute.DataBindings.Add("Text", null, "SizeAttribute");
            var price = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(140f, 16f), SizeF = new SizeF(80f, 14f), Font = new Font("Arial", 9f, FontStyle.Bold) };
            price.DataBindings.Add("Text", null, "Price");
            var barcode = new XRBarCode { LocationFloat = new DevExpress.Utils.PointFloat(0f, 32f), SizeF = new SizeF(220f, 60f) };
            barcode.DataBindings.Add("Text", null, "Sku");
            detail.Controls.AddRange(new XRControl[] { description, sizeAttribute, price, barcode });
            Bands.Add(detail);
            // One detail band is printed for each element of labels, so a list of three identical
            // labels prints three labels.
            DataSource = labels;
        }
    }

    /// <summary>
    /// Prints labels for one item: how many, and on which label printer (the one of the label
    /// settings first); Preview shows them before printing.
    /// </summary>
    public class xLabelSingle : XtraForm
    {
        private readonly Inventory mItem;
        private readonly SpinEdit spinCount = new SpinEdit();
        private readonly ComboBoxEdit comboPrinter = new ComboBoxEdit();

        public xLabelSingle(Inventory pItem)
        {
            mItem = pItem;
            // A null Sku is shown as empty. Description is concatenated as it is.
            Controls.Add(new LabelControl { Text = (pItem.Sku ?? "") + "  " + pItem.Description, Location = new Point(12, 12), AutoSize = true });
            Controls.Add(new LabelControl { Text = "Labels", Location = new Point(12, 40) });
            spinCount.Location = new Point(80, 37);
            spinCount.Value = 1;
            Controls.Add(new LabelControl { Text = "Printer", Location = new Point(12, 68) });
            comboPrinter.Location = new Point(80, 65);
            comboPrinter.Size = new Size(220, 20);
            foreach (string name in System.Drawing.Printing.PrinterSettings.InstalledPrinters) comboPrinter.Properties.Items.Add(name);
            // The printer used last time is preselected. It need not be one of the installed
            // printers listed above.
            comboPrinter.Text = LabelSettings.Default.LabelPrinter ?? "";
            var buttonPreview = new SimpleButton { Text = "Preview", Location = new Point(62, 100) };
            // The pattern match skips the preview when Labels returns null because the count was
            // not positive.
            buttonPreview.Click += (s, e) => { if (Labels() is List<cItemLabel> l) new xrItemLabel(l).ShowPreviewDialog(); };
            var buttonPrint = new SimpleButton { Text = "Print", Location = new Point(143, 100) };
            buttonPrint.Click += buttonPrint_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(224, 100), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { spinCount, comboPrinter, buttonPreview, buttonPrint, buttonClose });
            CancelButton = buttonClose;
            ClientSize = new Size(312, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Print Label";
        }

        public static void ShowForm(Inventory pItem)
        {
            if (pItem == null) return;
            using (xLabelSingle xform = new xLabelSingle(pItem)) xform.ShowDialog();
        }

        /// <summary>The labels to print, or null when the count is not a positive number.</summary>
        private List<cItemLabel> Labels()
        {
            // The cast drops the fraction of the spin value, so 2.7 prints 2 labels and 0.5 gives
            // 0, which is refused.
            int count = (int)spinCount.Value;
            if (count <= 0) { XtraMessageBox.Show("Print at least one label.", Text); return null; }
            // Enumerable.Repeat puts the same cItemLabel instance in the list count times. Nothing
            // changes it afterwards, so sharing the one instance is enough.
            return Enumerable.Repeat(cItemLabel.For(mItem), count).ToList();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            List<cItemLabel> labels = Labels();
            if (labels == null) return;
            string printer = comboPrinter.Text.Trim();
            // A blank printer name is passed as null, which Print takes to mean the system default
            // printer.
            new xrItemLabel(labels).Print(printer.Length == 0 ? null : printer);
            // The name is saved after printing even when it is blank, so the next dialog then
            // starts with no printer chosen.
            LabelSettings.Default.LabelPrinter = printer;
            LabelSettings.Default.Save();
            Close();
        }
    }
}

// Stand-in for DevExpress barcodes (DevExpress.XtraPrinting.BarCode generators and the XRBarCode report
// control): the bars are drawn by the served ZXing.Net package.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset { CharsetA, CharsetB, CharsetC, CharsetAuto }
    public enum BarCodeOrientation { Normal, UpsideDown, RotateLeft, RotateRight }

    /// <summary>A symbology: which barcode the text is drawn as.</summary>
    public abstract class BarCodeGeneratorBase
    {
        public bool CalcCheckSum { get; set; } = true;
        internal abstract ZXing.BarcodeFormat Format { get; }
        internal virtual string Data(string text) { return text; }
    }
    public class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Charset CharacterSet { get; set; } = Code128Charset.CharsetAuto;
        internal override ZXing.BarcodeFormat Format { get { return ZXing.BarcodeFormat.CODE_128; } }
    }
    /// <summary>UPC-A: 11 data digits and a check digit; shorter numbers are padded with leading zeros.</summary>
    public class UPCAGenerator : BarCodeGeneratorBase
    {
        internal override ZXing.BarcodeFormat Format { get { return ZXing.BarcodeFormat.UPC_A; } }
        internal override string Data(string text)
        {
            var d = new string((text ?? "").Where(char.IsDigit).ToArray());
            return CalcCheckSum || d.Length < 12 ? (d.Length > 11 ? d.Substring(0, 11) : d.PadLeft(11, '0')) : d;
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>Prints its text as a barcode of the chosen symbology (Code 128 by default).</summary>
    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        public float Module { get; set; } = 2;
        public bool AutoModule { get; set; }
        public BarCodeOrientation BarCodeOrientation { get; set; }
        public TextAlignment Alignment { get; set; }

        /// <summary>The barcode picture for a box of the given size (hundredths of an inch).</summary>
        internal Image Draw(SizeF size)
        {
            bool turn = BarCodeOrientation == BarCodeOrientation.RotateLeft || BarCodeOrientation == BarCodeOrientation.RotateRight;
            int w = Math.Max(20, (int)((turn ? size.Height : size.Width) * 3)), h = Math.Max(10, (int)((turn ? size.Width : size.Height) * 3));
            Bitmap bmp;
            try { bmp = Write(Symbology ?? new Code128Generator(), w, h); }
            catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException || ex is FormatException)
            {
                try { bmp = Write(new Code128Generator(), w, h); } catch (Exception) { return null; }
            }
            bmp.SetResolution(300, 300);
            switch (BarCodeOrientation)
            {
                case BarCodeOrientation.RotateLeft: bmp.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
                case BarCodeOrientation.RotateRight: bmp.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                case BarCodeOrientation.UpsideDown: bmp.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
            }
            return bmp;
        }
        Bitmap Write(BarCodeGeneratorBase g, int w, int h)
        {
            string data = g.Data(Text ?? "");
            if (string.IsNullOrEmpty(data)) throw new ArgumentException("no barcode text");
            // the bars come from ZXing; the text under them is drawn in the control's font
            float textH = Font.SizeInPoints * 300f / 72f * 1.2f;
            var writer = new ZXing.BarcodeWriter { Format = g.Format, Options = new ZXing.Common.EncodingOptions { Width = w, Height = Math.Max(5, h - (int)textH), Margin = 0, PureBarcode = true } };
            var bars = writer.Write(data);
            var bmp = new Bitmap(Math.Max(w, bars.Width), h);
            using (var gr = Graphics.FromImage(bmp))
            using (var font = new Font(Font.FontFamily, Font.SizeInPoints * 300f / 72f, Font.Style, GraphicsUnit.Pixel))
            using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
            {
                gr.Clear(Color.White);
                gr.DrawImage(bars, (bmp.Width - bars.Width) / 2, 0, bars.Width, bars.Height);
                gr.DrawString(Text, font, Brushes.Black, new RectangleF(0, bars.Height, bmp.Width, h - bars.Height), f);
            }
            bars.Dispose();
            return bmp;
        }
    }
}

using System;
using System.Drawing;
using System.IO;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The card-holder signature captured with an electronic payment, as an image for receipts
    /// and reports.
    /// </summary>
    public static class cEpsSignature
    {
        /// <summary>The column that holds the captured signature (image bytes) where the data has one.</summary>
        public const string SignatureColumn = "Signature";

        /// <summary>The signature's image, or null when the row holds none or it can't be read.</summary>
        public static Bitmap GetSignatureImage(EpsSignature pSignature)
        {
            if (pSignature == null || pSignature.IsNullEntity || pSignature.Table == null) return null;
            if (!pSignature.Table.Columns.Contains(SignatureColumn)) return null;
            byte[] data = pSignature[SignatureColumn] as byte[];
            if (data == null || data.Length == 0) return null;
            try
            {
                using (MemoryStream stream = new MemoryStream(data))
                using (Image image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cEpsSignature.GetSignatureImage");
                return null;
            }
        }

        /// <summary>The image of the last signature in the list that has one (a charge signed again keeps the latest).</summary>
        public static Bitmap GetSignatureImage(EntityList<EpsSignature> pSignatures)
        {
            if (pSignatures == null) return null;
            for (int i = pSignatures.Count - 1; i >= 0; i--)
            {
                Bitmap image = GetSignatureImage(pSignatures[i]);
                if (image != null) return image;
            }
            return null;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The card-holder signature captured with an electronic payment, as an image for the
    /// account-charge printouts.
    /// </summary>
    public static class cEpsSignature
    {
        /// <summary>
        /// The image of the last signature in the list that holds one (a charge signed again keeps
        /// the latest); null when none holds a readable image.
        /// </summary>
        public static Bitmap GetSignatureImage(IEnumerable<EpsSignature> pSignatures)
        {
            if (pSignatures == null) return null;
            foreach (EpsSignature signature in pSignatures.Reverse())
            {
                byte[] data = signature.Signature;
                if (data == null || data.Length == 0) continue;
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
                }
            }
            return null;
        }
    }
}

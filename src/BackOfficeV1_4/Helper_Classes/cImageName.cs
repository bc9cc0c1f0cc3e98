/*
 * Wraps an image with its file name and, when built from an Image, its encoded bytes and a Base64
 * SHA-1 hash of those bytes. Every constructor leaves ImageChanged false. ResizeBitmap draws the
 * held Image into a new bitmap capped at 300 pixels per side, and ImageExt derives a format name
 * from the extension of FileName.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;

namespace BackOfficeV1_4.Helper_Classes {
    class cImageName {
        public cImageName(string filename) {
            FileName = filename;
            ImageChanged = false;
        }

        public cImageName(string filename, Image pImage) {
            FileName = filename;
            Image = pImage;
            try {
                MemoryStream ms = new MemoryStream();
                // Re-encodes the image in its own RawFormat; if saving or hashing throws, the
                // error is swallowed and ImageBytes and ImageHash may stay null.
                pImage.Save(ms, pImage.RawFormat);
                byte[] smallResizedImageBytes = ms.ToArray();
                ImageBytes = smallResizedImageBytes;

                string imageHash = "";
                using (System.Security.Cryptography.SHA1CryptoServiceProvider sha1 =
                        new System.Security.Cryptography.SHA1CryptoServiceProvider()) {
                    imageHash = Convert.ToBase64String(sha1.ComputeHash(smallResizedImageBytes));
                }
                ImageHash = imageHash;
            }
            catch { }
            ImageChanged = false;
        }

        /// <summary>
        /// Uses the caller's bytes as given rather than re-encoding, so the hash reflects exactly
        /// those bytes, which nothing checks against pImage.
        /// </summary>
        public cImageName(string filename, Image pImage, byte[] imageBytes) {
            FileName = filename;
            Image = pImage;
            try {
                ImageBytes = imageBytes;

                string imageHash = "";
                using (System.Security.Cryptography.SHA1CryptoServiceProvider sha1 =
                        new System.Security.Cryptography.SHA1CryptoServiceProvider()) {
                    imageHash = Convert.ToBase64String(sha1.ComputeHash(imageBytes));
                }
                ImageHash = imageHash;
            }
            catch { }
            ImageChanged = false;
        }

        public string FileName {
            get;
            set;
        }
        public Image Image {
            get;
            set;
        }
        public string ImageHash {
            get;
            set;
        }
        public bool ImageChanged {
            get;
            set;
        }
        public byte[] ImageBytes {
            get;
            set;
        }
        public string FileExt { get; set; }

        /// <summary>
        /// Scales the given width and height, not the image's own size, so the larger side becomes
        /// 300 while the ratio is kept; e.g. 600x400 gives a factor of 2 and 300x200. Sizes at or
        /// under 300 on both sides are kept. Returns null if anything throws, such as when Image is
        /// null.
        /// </summary>
        public Bitmap ResizeBitmap(int width, int height) {
            try {
                int imageHeight = height;
                int imageWidth = width;

                if (imageHeight > 300 || imageWidth > 300) {
                    decimal resizeFactor = 1;
                    if (imageHeight > imageWidth)
                        resizeFactor = (decimal)imageHeight / 300;
                    else
                        resizeFactor = (decimal)imageWidth / 300;

                    imageHeight = cConvert.ToInt((decimal)imageHeight / resizeFactor);
                    imageWidth = cConvert.ToInt((decimal)imageWidth / resizeFactor);
                }

                Bitmap bmp = new Bitmap(imageWidth, imageHeight);
                using (Graphics graph = Graphics.FromImage(bmp)) {
                    graph.DrawImage(this.Image, 0, 0, imageWidth, imageHeight);
                }
                return bmp;
            }
            catch {
                return null;
            }
        }

        public string ImageBase64 { get; set; }

        /// <summary>
        /// Maps the four listed lowercase extensions to names without the dot; any other extension,
        /// including uppercase ones such as .JPG, is returned unchanged with its dot.
        /// </summary>
        public string ImageExt {
            get {
                string ext = "";
                try {
                    string fileext = Path.GetExtension(FileName);
                    switch (fileext) {
                        case ".jpg":
                            ext = "jpg";
                            break;
                        case ".gif":
                            ext = "gif";
                            break;
                        case ".png":
                            ext = "png";
                            break;
                        case ".jpeg":
                            ext = "jpeg";
                            break;
                        default:
                            ext = fileext;
                            break;
                    }
                }
                catch { }
                return ext;
            }
        }
    }
}

/*
 * Shows a modal dialog where the user writes a description, sets three flags and uploads one image
 * to S3, then returns the result as a PromotionalItem. ShowForm builds the form, and the
 * constructor resets the shared static item to defaults. The Add Image handler stores the upload
 * result in _promotionalImage. The Save handler copies that result and the controls into the
 * static item, which ShowForm returns after the dialog closes.
 */
using Amazon.S3;
using BackOfficeV1_4.AWS.S3;
using BackOfficeV1_4.Settings.AWS.S3;
using AWSS3 = BackOfficeV1_4.AWS.S3.AWSS3;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BackOfficeV1_4.AWS.Forms
{
    public partial class CreatePromotionalItem : Form
    {
        private object _s3Images;
        private S3Image _promotionalImage = new S3Image();
        /// <summary>
        /// Static so ShowForm can still read the result after the form is disposed; each new form
        /// overwrites it, so one ShowForm call's value is replaced by the next.
        /// </summary>
        private static PromotionalItem _promotionalItem;

        public CreatePromotionalItem()
        {
            InitializeComponent();
            this.Text = cCompany.CompanyName + " - Promotion Setup";
            // These defaults are what ShowForm returns when the dialog is closed with Discard; the
            // check boxes are not set from them.
            _promotionalItem = new PromotionalItem
            {
                IsActive = true,
                IsSalesOrder = false,
                IsServiceOrder = false,
                PromotionImageUrl = String.Empty
            };
        }

        public static PromotionalItem ShowForm()
        {
            CreatePromotionalItem promotionEditor = new CreatePromotionalItem();
            // Blocks until a button closes the form, so the static item read below is final.
            promotionEditor.ShowDialog();
            promotionEditor.Dispose();
            return _promotionalItem;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void btnAddImage_Click(object sender, EventArgs e)
        {
            if (_promotionalImage == null) { _promotionalImage = new S3Image(); }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = @"Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                dialog.Title = "Please select an image file to upload.";
                dialog.InitialDirectory = @"C:\";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string imagePath = dialog.FileName;
                    // string.Join puts an underscore between each part, so a .png chosen at file
                    // time 1234 gives Promotional_Image__1234_.png; the UTC file time keeps keys
                    // from uploads at different moments apart.
                    string filekey = string.Join("_", new object[] { "Promotional_Image_", DateTime.Now.ToFileTimeUtc(), Path.GetExtension(imagePath) });

                    if (File.Exists(imagePath))
                    {
                        Image imgs = Image.FromFile(imagePath);
                        // The company code prefix keeps keys of different companies apart within
                        // one bucket.
                        var s3Key = cCompany.CompanyCode + "_" + filekey;

                        try
                        {
                            // Only the credentials differ between the two branches; both upload to
                            // the same configured bucket name.
                            if (AWSS3.Default.UseCustomerSettings)
                            {
                                var cAccessKey = AWSS3.Default.Customer_AccessKey;
                                var cSecretKey = AWSS3.Default.Customer_SecretAccessKey;

                                var amazonCustomerS3 = AWSS3.NewClient(cAccessKey, cSecretKey);

                                // A null result becomes an exception so it reaches the catch
                                // below; because the throw happens before the assignment, a failed
                                // upload leaves the previous _promotionalImage in place.
                                _promotionalImage = await AWSS3.uploadItem(
                                    filePath: imagePath,
                                    s3Key: s3Key,
                                    image: imgs,
                                    amazonS3: amazonCustomerS3,
                                    bucketName: AWSS3.Default.S3BucketName
                                ) ?? throw new Exception("the upload failed.");

                                // The preview is set only after the upload has succeeded, so the
                                // picture shown matches the stored image.
                                picPromotionalImage.Image = Image.FromFile(imagePath);

                            }
                            else
                            {
                                var AccessKey = AWSS3.Default.AccessKey;
                                var SecretKey = AWSS3.Default.SecretAccessKey;

                                var amazonS3 = AWSS3.NewClient(AccessKey, SecretKey);

                                //upload image to Amazon S3
                                _promotionalImage = await AWSS3.uploadItem(
                                    filePath: imagePath,
                                    s3Key: s3Key,
                                    image: imgs,
                                    amazonS3: amazonS3,
                                    bucketName: AWSS3.Default.S3BucketName
                                ) ?? throw new Exception("the upload failed.");//uploaded

                                picPromotionalImage.Image = Image.FromFile(imagePath);
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.Write(ex.Message);
                            //unable to upload image to s3 storage
                            MessageBox.Show(this, "The image could not be uploaded: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Save replaces the defaults with a new item; PromotionId takes the S3 key of the last
            // successful upload, and the URL comes from the same S3Image.
            _promotionalItem = new PromotionalItem
            {
                PromotionId = _promotionalImage.s3ImageKey,
                Description = txtDescription.Text,
                IsActive = IsActive.Checked,
                IsSalesOrder = IsSalesOrder.Checked,
                IsServiceOrder = IsServiceOrder.Checked,
                PromotionImageUrl = _promotionalImage.imagePublicUrl
            };

            // Closing ends ShowDialog in ShowForm, which then returns this item.
            this.Close();
        }
    }
}

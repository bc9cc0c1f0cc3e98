/*
 * Wraps S3 calls for image files: listing a bucket, copying and deleting keys, uploading a local
 * file with a presigned link, and downloading images to a folder with small thumbnails. Nothing is
 * kept between calls, and every method takes its client and bucket from the caller. NewClient
 * builds that client and takes only the endpoint from the shared settings. uploadItem pairs a key
 * with a link signed for ten years, and getImagesFromS3 turns a list of such records into a
 * bindable list of S3UploadStatus entries by downloading each in turn.
 */
using Amazon.S3;
using Amazon.S3.Model;
using BackOfficeV1_4.AWS.S3.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft;

namespace BackOfficeV1_4.AWS.S3
{
    public static class AWSS3
    {
        /// <summary>The S3 settings group (keys, bucket, customer credentials) that the uploads read.</summary>
        internal static Settings.AWS.S3.AWSS3 Default
        {
            get { return Settings.AWS.S3.AWSS3.Default; }
        }

        /// <summary>
        /// A client with these keys for the S3 service of the ServiceUrl setting (path-style
        /// addresses), or for Amazon's own in us-east-1 when the setting is empty.
        /// </summary>
        public static AmazonS3Client NewClient(string accessKey, string secretKey)
        {
            // Whitespace-only values count as empty, so the us-east-1 default applies then too.
            if (string.IsNullOrWhiteSpace(Default.ServiceUrl))
                return new AmazonS3Client(accessKey, secretKey, Amazon.RegionEndpoint.USEast1);
            return new AmazonS3Client(accessKey, secretKey, new AmazonS3Config { ServiceURL = Default.ServiceUrl, ForcePathStyle = true });
        }

        /// <summary>
        /// Collects every object of the bucket into one in-memory list, or only the objects whose
        /// keys start with strPrefix; an empty prefix leaves Prefix unset.
        /// </summary>
        public static List<S3Object> getItems(IAmazonS3 client, string bucket, string strPrefix = "")
        {
            List<S3Object> objS3 = new List<S3Object>();
            ListObjectsV2Request request;

            if (strPrefix == "")
            {
                request = new ListObjectsV2Request
                {
                    BucketName = bucket                    
                };
            }
            else
            {
                request = new ListObjectsV2Request
                {
                    BucketName = bucket,
                    Prefix = strPrefix
                };
            }
            ListObjectsV2Response response;

            // S3 returns at most 1,000 keys per page by default, so a bucket of 2,500 keys takes
            // three calls before IsTruncated turns false.
            do
            {
                response = client.ListObjectsV2(request);
                foreach (S3Object file in response.S3Objects)
                {

                    objS3.Add(file);

                }
                // Copying the token into the same request makes the next call resume after the
                // last key; without it the loop would fetch the first page forever.
                request.ContinuationToken = response.NextContinuationToken;

            } while (response.IsTruncated);

            return objS3;

        }
        /// <summary>
        /// Returns a full HTML page that shows fImage inside a Bulma figure scaling to its
        /// container; fImage is inserted into the src attribute unchanged.
        /// </summary>
        public static string buildHTMLScalableImg(string fImage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<meta charset=\"utf-8\" >");
            sb.AppendLine("<meta name=\"viewport\" content=\"width = device - width, initial - scale = 1\">");
            sb.AppendLine("<link rel=\"stylesheet\" href=\"https://cdn.jsdelivr.net/npm/bulma@0.8.0/css/bulma.min.css\">");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            sb.AppendLine("<section class=\"section\">");
            sb.AppendLine("<div class=\"container\">");
            sb.AppendLine("<figure class=\"image\"><img alt=\"img\" src=\"" + fImage + "\" /></figure>");
            sb.AppendLine("</div>");
            sb.AppendLine("</section>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");

            return sb.ToString();
        }



        /// <summary>
        /// Signs a GET link for the key that expires ten years from the local time now; on any
        /// exception the message is printed and an empty string is returned instead.
        /// </summary>
        static string GeneratePreSignedURL(string bucketName, string objectKey, AmazonS3Client client)
        {
            string urlString = "";
            try
            {
                GetPreSignedUrlRequest request1 = new GetPreSignedUrlRequest
                {
                    BucketName = bucketName,
                    Key = objectKey,
                    Expires = DateTime.Now.AddYears(10),
                    // The link takes the scheme of the service's address.
                    Protocol = client.Config.ServiceURL != null && client.Config.ServiceURL.StartsWith("http:", StringComparison.OrdinalIgnoreCase) ? Protocol.HTTP : Protocol.HTTPS
                };

                urlString = client.GetPreSignedURL(request1);
            }
            catch (AmazonS3Exception e)
            {
                Console.WriteLine("Error encountered on server. Message:'{0}' when writing an object", e.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine("Unknown encountered on server. Message:'{0}' when writing an object", e.Message);
            }
            return urlString;
        }

        /// <summary>
        /// Fetches one image into strDestination and reports it with a thumbnail; a failed download
        /// is printed, not thrown, and leaves an S3UploadStatus whose properties are all null.
        /// </summary>
        public static async Task<S3UploadStatus> downloadItem(S3Image s3Image, string strDestination, IAmazonS3 client, string bucket)
        {
            string newName = Path.Combine(strDestination, s3Image.s3ImageKey);
            S3UploadStatus s3Log = new S3UploadStatus();

            if (!Directory.Exists(strDestination))
            {
                Directory.CreateDirectory(strDestination);
            }

            try
            {
                // A file already at that path is used as is, so a changed object under the same
                // key is not fetched again.
                if (!File.Exists(newName))                
                {
                    await client.DownloadToFilePathAsync(bucket, s3Image.s3ImageKey, newName, new Dictionary<string, object>()).ConfigureAwait(false);


                }


            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);

            }
            // Checked after the try so that a cached file and a fresh download both yield a
            // result, while a failed download does not.
            if (File.Exists(newName))
            {
                Image img = Image.FromFile(newName);
                // GetThumbnailImage scales to exactly 30 by 35 pixels whatever the source's shape;
                // the abort callback is required by the API and never cancels.
                s3Log = new S3UploadStatus
                {
                    S3ImageKey = s3Image.s3ImageKey,
                    imagePublicUrl = s3Image.imagePublicUrl,
                    ThumbNail = img.GetThumbnailImage(30, 35, new Image.GetThumbnailImageAbort(() => false), IntPtr.Zero),

                };
            }
            return s3Log;
        }
        /// <summary>
        /// Copies one key to another in the same bucket; the source remains, so moving an object
        /// also needs deleteItem on the old key.
        /// </summary>
        public static CopyObjectResponse copyItem(string strItemKeySource, string strItemKeyDestination, IAmazonS3 client, string bucket)
        {
            CopyObjectRequest copyObjectRequest = new CopyObjectRequest
            {
                SourceBucket = bucket,
                SourceKey = strItemKeySource,
                DestinationBucket = bucket,
                DestinationKey = strItemKeyDestination
            };

            return client.CopyObject(copyObjectRequest);

        }

        /// <summary>
        /// Removes one key; there is no try block, so S3 errors reach the caller.
        /// </summary>
        public static DeleteObjectResponse deleteItem(string strItemKey, IAmazonS3 client, string bucket)
        {

            var deleteObjectRequest = new DeleteObjectRequest
            {
                BucketName = bucket,
                Key = strItemKey
            };

            return client.DeleteObject(deleteObjectRequest);

        }

        /// <summary>
        /// Returns null on any failure. The link is signed before the upload, so it is produced
        /// even when the upload then fails. The image argument is not used.
        /// </summary>
        public static async Task<S3Image> uploadItem(string filePath, string s3Key, Image image, IAmazonS3 amazonS3, string bucketName)
        {

            try
            {
                DateTime timestamp = DateTime.Now;

                S3Image s3obj = new S3Image
                {
                    s3ImageKey = s3Key,
                    imagePublicUrl = GeneratePreSignedURL(bucketName, s3Key, (AmazonS3Client)amazonS3)
                };




                // The rest of the upload doesn't wait for the caller's thread, so a caller that
                // waits on the task from the UI thread (the item editor) isn't blocked forever.
                await amazonS3.UploadObjectFromFilePathAsync(bucketName, s3Key, filePath, new Dictionary<string, object>()).ConfigureAwait(false);


                // Whole milliseconds, truncated: 1530.7 ms prints as "1530ms upload time".
                Console.WriteLine(string.Format("{0}ms upload time", (int)(DateTime.Now - timestamp).TotalMilliseconds));

                return s3obj;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);

                return null;
            }

        }


        /// <summary>
        /// Builds the list in the order of filesOnS3 and skips keys that are null, empty or
        /// whitespace; every other entry adds one status, which is empty if its download failed.
        /// </summary>
        internal static async Task<BindingList<S3UploadStatus>> getImagesFromS3(List<S3Image> filesOnS3, string tempDir, IAmazonS3 client, string bucket)
        {
            BindingList<S3UploadStatus> lstFiles = new BindingList<S3UploadStatus>();

            foreach (var file in filesOnS3)
            {
                if (String.IsNullOrWhiteSpace(file.s3ImageKey)) { continue; }

                // Each download is awaited before the next starts, so images are fetched one at a
                // time.
                S3UploadStatus s3stat = await downloadItem(file, tempDir, client, bucket);

                lstFiles.Add(s3stat);
            }

            return lstFiles;
        }
    }
}

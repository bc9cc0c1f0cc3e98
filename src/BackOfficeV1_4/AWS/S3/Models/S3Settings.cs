/*
 * Plain holder for an S3 account's credentials, bucket name and key prefix, with no logic or JSON
 * attributes.
 */
namespace BackOfficeV1_4.AWS.S3.Models
{
    public class S3Settings
    {
        public string AccountNumber { get; set; }
        public string AccessKey { get; set; }
        public string SecretAccessKey { get; set; }
        public string S3BucketName { get; set; }
        public string prefix { get; set; }
    }
}

namespace BackOfficeV1_4.AWS.Model
{
    /// <summary>The kind of S3 transfer an S3Log times: the operations AWSS3 carries out.</summary>
    public enum S3TransactionType
    {
        Upload,
        Download,
        Copy,
        Delete
    }
}

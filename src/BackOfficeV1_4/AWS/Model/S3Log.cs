/*
 * Holds one timed S3 transfer record; both timestamps are set at construction, so Delta reads 0ms
 * until EndingTimestamp is set.
 */
using System;

namespace BackOfficeV1_4.AWS.Model
{
    public class S3Log
    {
        public S3Log()
        {
            StartingTimestamp = DateTime.Now;
            EndingTimestamp = DateTime.Now;
        }

        public DateTime StartingTimestamp { get; set; }
        public DateTime EndingTimestamp { get; set; }
        /// <summary>
        /// The cast truncates, so 1.9 ms shows as "1ms".
        /// </summary>
        public string Delta { get { return string.Format("{0}ms", (int)(EndingTimestamp - StartingTimestamp).TotalMilliseconds); } }
        public string FileName { get; set; }
        public S3TransactionType TransactionType { get; set; }
    }
}

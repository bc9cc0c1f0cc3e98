/*
 * Plain data holder that pairs a receipt's fields (number, workstation, time, amount, tender and
 * receipt type) with a set of audit fields. The audit values are nullable, so a receipt with no
 * audit data can leave them unset. ReceiptNumFull is its only computed member.
 */
using System;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using System.Data.SqlClient;
using System.Windows;

using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

using WindowsApplication2.Helper_Classes;


namespace WindowsApplication2.Technician
{
    public class cArAuditCompare
    {
        public cArAuditCompare()
        { }

        public long ReceiptNum { get; set; } = 0;
        public string WkstName { get; set; } = "";

        public DateTime ReceiptDateTime { get; set; } = new DateTime(2009, 01, 01);

        public decimal Amount { get; set; } = 0;

        public string ReceiptNumFull
        {
            get
            {
                // Only the workstation name is trimmed, so "WS1 " with receipt 42 gives "WS1-42".
                return string.Format("{0}-{1}", this.WkstName.Trim(), this.ReceiptNum);
            }
        }

        public string TenderType { get; set; } = "";

        public int ReceiptType { get; set; } = 0;

        public string CustomerId { get; set; }
        public string AuditWkstName { get; set; } = "";
        public string AuditDocNameFull { get; set; } = "";
        public string AuditDocType { get; set; } = "";

        /// <summary>
        /// These stay null until assigned, which keeps "no audit value" apart from a zero amount.
        /// </summary>
        public decimal? AuditValueOld { get; set; } = null;

        public decimal? AuditValueChange { get; set; } = null;

        public decimal? AuditValueNew { get; set; } = null;

        public DateTime? AuditTimeStamp { get; set; } = null;

    }
}

/*
 * Copies the values of one AccountAudit entity into a plain object of twenty-five auto-properties
 * that can be read and set on their own. The single constructor reads each listed value from the
 * entity and assigns it to the property of the same name. All the values are strings or nullable
 * value types, so later changes to a property of this object do not write back to the entity.
 */
using System;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;


namespace WindowsApplication2.Helper_Classes
{
    public class cAccountAuditItem
    {
        /// <summary>
        /// Needs a non-null entity, because the first read of CompanyCode would throw on null.
        /// Every value, including nulls, is carried over as is, with no defaults filled in.
        /// </summary>
        public cAccountAuditItem(AccountAudit pItem)
        {
            this.CompanyCode = pItem.CompanyCode;
            this.CustomerCode = pItem.CustomerCode;
            this.CustomerFullName = pItem.CustomerFullName;
            this.ValueOld = pItem.ValueOld;
            this.ValueChange = pItem.ValueChange;
            this.ValueNew = pItem.ValueNew;
            this.TimeStamp = pItem.TimeStamp;
            this.InvGroupId = pItem.InvGroupId;
            this.StoreName = pItem.StoreName;
            this.LocationId = pItem.LocationId;
            this.WkstName = pItem.WkstName;
            this.DocType = pItem.DocType;
            this.DocNameFull = pItem.DocNameFull;
            this.EmployeeId = pItem.EmployeeId;
            this.Username = pItem.Username;
            this.ProgramName = pItem.ProgramName;
            this.CreationPointId = pItem.CreationPointId;
            this.UniqueKey = pItem.UniqueKey;
            this.AccountType = pItem.AccountType;
            this.PaidOffAmount = pItem.PaidOffAmount;
            this.IsPaidOff = pItem.IsPaidOff;
            this.PaidOffDate = pItem.PaidOffDate;
            this.PaymentId = pItem.PaymentId;
            this.PaymentInfo = pItem.PaymentInfo;
            this.Notes = pItem.Notes;
        }

        /// <summary>
        /// Every numeric, date and flag property is nullable, so a missing value stays null rather
        /// than becoming zero, false or a default date.
        /// </summary>
        public long? CompanyCode { get; set; }
        public long? CustomerCode { get; set; }
        public string CustomerFullName { get; set; }
        /// <summary>
        /// ValueOld, ValueChange and ValueNew are copied without any check that the old value plus
        /// the change equals the new value.
        /// </summary>
        public decimal? ValueOld { get; set; }
        public decimal? ValueChange { get; set; }
        public decimal? ValueNew { get; set; }
        public DateTime? TimeStamp { get; set; }
        public long? InvGroupId { get; set; }
        public string StoreName { get; set; }
        public string LocationId { get; set; }
        public string WkstName { get; set; }
        public string DocType { get; set; }
        public string DocNameFull { get; set; }
        public long? EmployeeId { get; set; }
        public string Username { get; set; }
        public string ProgramName { get; set; }
        public string CreationPointId { get; set; }
        public string UniqueKey { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// PaidOffAmount, IsPaidOff and PaidOffDate are each copied separately, so the copy keeps
        /// any disagreement between them that the entity has.
        /// </summary>
        public decimal? PaidOffAmount { get; set; }
        public bool? IsPaidOff { get; set; }
        public DateTime? PaidOffDate { get; set; }
        public long? PaymentId { get; set; }
        public string PaymentInfo { get; set; }
        public string Notes { get; set; }
    }
}

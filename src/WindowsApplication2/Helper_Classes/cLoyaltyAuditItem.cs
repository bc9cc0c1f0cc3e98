/*
 * Holds one loyalty audit record as public fields, filled once by the constructor from a
 * LoyaltyAudit model object.
 */
namespace WindowsApplication2.Helper_Classes {
    using Model;
    using System;

    public class cLoyaltyAuditItem {
        public long CompanyCode;
        public long? LoyaltyId;
        public long? EmployeeId;
        public long? InvGroupId;
        public string LocationId;
        public DateTime? TimeStamp;
        public string DocNumFull;
        public int? FieldId;
        public long? ValueOld;
        public long? ValueChange;
        public long? ValueNew;

        /// <summary>
        /// Assigns each model property to the field of the same name, with no checks or conversion,
        /// so any null read from the model stays null here.
        /// </summary>
        public cLoyaltyAuditItem(LoyaltyAudit pItem) {
            this.CompanyCode = pItem.CompanyCode;
            this.DocNumFull = pItem.DocNumFull;
            this.EmployeeId = pItem.EmployeeId;
            this.FieldId = pItem.FieldId;
            this.InvGroupId = pItem.InvGroupId;
            this.LocationId = pItem.LocationId;
            this.LoyaltyId = pItem.LoyaltyId;
            this.TimeStamp = pItem.TimeStamp;
            this.ValueChange = pItem.ValueChange;
            this.ValueNew = pItem.ValueNew;
            this.ValueOld = pItem.ValueOld;
        }
    }
}

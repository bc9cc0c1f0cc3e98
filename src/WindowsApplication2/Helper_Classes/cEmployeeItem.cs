/*
 * Gathers one Model Employee's scalar values and related collections into a single object with
 * public fields. The constructor reads the source entity once: nullable scalars and strings are
 * assigned as they stand, and each related collection is passed through cList.AddRange, with the
 * returned List of the same element type kept in the matching field. The class has no other
 * methods and no shared state, so construction is the only call it needs. After that, any caller
 * can read or overwrite the fields directly.
 */
using Model;
using System;
using System.Collections.Generic;

namespace WindowsApplication2.Helper_Classes
{
    public class cEmployeeItem
    {
        /// <summary>
        /// The argument must not be null. The first statement reads item.AddressId, so a null item
        /// throws NullReferenceException before any field is set. Assignments run in the order
        /// written, and each one reads a single property of item.
        /// </summary>
        public cEmployeeItem(Employee item)
        {
            // Nullable value types are copied as values, so a null AddressId, DateOfBirth,
            // HourlyPayRate or flag stays null here. It does not become 0, a default date or
            // false, and readers must check HasValue before using it.
            AddressId = item.AddressId;
            AllowChangeItemWizard = item.AllowChangeItemWizard;
            AllowWebDashboard = item.AllowWebDashboard;
            // Each entity collection goes through cList.AddRange, and its return value is stored
            // directly. How a null or empty source collection is handled is decided inside cList,
            // not in this class.
            APPayments = cList.AddRange(item.APPayments);
            CashDrawerAudits = cList.AddRange(item.CashDrawerAudits);
            CashDrawerCounts = cList.AddRange(item.CashDrawerCounts);
            CommissionLevelses = cList.AddRange(item.CommissionLevelses);
            Customers = cList.AddRange(item.Customers);
            CommLevel = item.CommLevel;
            CompanyCode = item.CompanyCode;
            CreatedBy = item.CreatedBy;
            CurrentLocationId = item.CurrentLocationId;
            DateOfBirth = item.DateOfBirth;
            DocComments = cList.AddRange(item.DocComments);
            EmployeeAddresses = cList.AddRange(item.EmployeeAddresses);
            EmployeeAssignStores = cList.AddRange(item.EmployeeAssignStores);
            EmployeeCommissionHistories = cList.AddRange(item.EmployeeCommissionHistories);
            EmployeeRoles = cList.AddRange(item.EmployeeRoles);
            EstimateHeaders = cList.AddRange(item.EstimateHeaders);
            ExportHistories = cList.AddRange(item.ExportHistories);
            ExportLogs = cList.AddRange(item.ExportLogs);
            FirstName = item.FirstName;
            FlatCommission = item.FlatCommission;
            GiftCardTenders = cList.AddRange(item.GiftCardTenders);
            HireDate = item.HireDate;
            HomePhone = item.HomePhone;
            HourlyPayRate = item.HourlyPayRate;
            Inactive = item.Inactive;
            InvChangeHistories = cList.AddRange(item.InvChangeHistories);
            InvQtyAudits = cList.AddRange(item.InvQtyAudits);
            IsClockedIn = item.IsClockedIn;
            IsFlatCommission = item.IsFlatCommission;
            IsHourly = item.IsHourly;
            IsLocked = item.IsLocked;
            IsSysadmin = item.IsSysadmin;
            IsTechnician = item.IsTechnician;
            LastCheckOut = item.LastCheckOut;
            LastName = item.LastName;
            LoyaltyAudits = cList.AddRange(item.LoyaltyAudits);
            MaritalStatus = item.MaritalStatus;
            MobilePhone = item.MobilePhone;
            MustChangePassword = item.MustChangePassword;
            // Password, Ssn and SSNEncrypted are copied unchanged. This class applies no
            // transformation or masking to them.
            Password = item.Password;
            PayTypes = cList.AddRange(item.PayTypes);
            POHeaders = cList.AddRange(item.POHeaders);
            ReceiptDetails = cList.AddRange(item.ReceiptDetails);
            ReceiptHeaders = cList.AddRange(item.ReceiptHeaders);
            // ReceiptHeaders and ReceiptHeaders_1 share an element type but are filled from two
            // distinct properties of the entity. Each suffix maps one to one, so swapping or
            // merging them would mix the contents of two separate collections.
            ReceiptHeaders_1 = cList.AddRange(item.ReceiptHeaders_1);
            ReceiptStaffs = cList.AddRange(item.ReceiptStaffs);
            ReceiptTenders = cList.AddRange(item.ReceiptTenders);
            ReceivingHeaders = cList.AddRange(item.ReceivingHeaders);
            ReceivingReverses = cList.AddRange(item.ReceivingReverses);
            ReleaseDate = item.ReleaseDate;
            RMAHeaders = cList.AddRange(item.RMAHeaders);
            ScanCardData = item.ScanCardData;
            ServiceHeaders = cList.AddRange(item.ServiceHeaders);
            // ServiceHeaders_1 is filled only from item.ServiceHeaders_1 and is kept apart from
            // ServiceHeaders.
            ServiceHeaders_1 = cList.AddRange(item.ServiceHeaders_1);
            ServiceTenders = cList.AddRange(item.ServiceTenders);
            SODetails = cList.AddRange(item.SODetails);
            SOHeaders = cList.AddRange(item.SOHeaders);
            // SOHeaders_1 likewise mirrors only item.SOHeaders_1, separate from SOHeaders.
            SOHeaders_1 = cList.AddRange(item.SOHeaders_1);
            Ssn = item.Ssn;
            SSNEncrypted = item.SSNEncrypted;
            TimeClocks = cList.AddRange(item.TimeClocks);
            TransferDefectHeaders = cList.AddRange(item.TransferDefectHeaders);
            TransferHeaders = cList.AddRange(item.TransferHeaders);
            // TransferHeaders, TransferHeaders_1 and TransferHeaders_2 are three separate lists of
            // TransferHeader. Each is filled only from the entity property with the same suffix.
            TransferHeaders_1 = cList.AddRange(item.TransferHeaders_1);
            TransferHeaders_2 = cList.AddRange(item.TransferHeaders_2);
            UserName = item.UserName;
            UsesCommissionLevels = item.UsesCommissionLevels;
            W4Claim = item.W4Claim;
            WebOrderHeaders = cList.AddRange(item.WebOrderHeaders);
            Zouts = cList.AddRange(item.Zouts);
            ZoutStores = cList.AddRange(item.ZoutStores);
        }

        /// <summary>
        /// The fields are public and mutable, with no validation. Inside this class, only the
        /// constructor assigns them, so later changes come from outside code.
        /// </summary>
        public long? AddressId;
        public bool? AllowChangeItemWizard;
        public bool? AllowWebDashboard;
        /// <summary>
        /// The List fields hold whatever cList.AddRange returned for the matching Employee
        /// collection. Their element types come from the Model namespace.
        /// </summary>
        public List<APPayment> APPayments;
        public List<CashDrawerAudit> CashDrawerAudits;
        public List<CashDrawerCount> CashDrawerCounts;
        public List<CommissionLevels> CommissionLevelses;
        public string CommLevel;
        public long? CompanyCode;
        public long? CreatedBy;
        public List<Customer> Customers;
        public string CurrentLocationId;
        public DateTime? DateOfBirth;
        public List<DocComment> DocComments;
        public List<EmployeeAddress> EmployeeAddresses;
        public List<EmployeeAssignStore> EmployeeAssignStores;
        public List<EmployeeCommissionHistory> EmployeeCommissionHistories;
        public List<EmployeeRole> EmployeeRoles;
        public List<EstimateHeader> EstimateHeaders;
        public List<ExportHistory> ExportHistories;
        public List<ExportLog> ExportLogs;
        public string FirstName;
        public decimal? FlatCommission;
        public List<GiftCardTender> GiftCardTenders;
        public DateTime? HireDate;
        public string HomePhone;
        public decimal? HourlyPayRate;
        public bool? Inactive;
        public List<InvChangeHistory> InvChangeHistories;
        public List<InvQtyAudit> InvQtyAudits;
        public bool? IsClockedIn;
        public bool? IsFlatCommission;
        public bool? IsHourly;
        public bool? IsLocked;
        public bool? IsSysadmin;
        public bool? IsTechnician;
        public DateTime? LastCheckOut;
        public string LastName;
        public List<LoyaltyAudit> LoyaltyAudits;
        public string MaritalStatus;
        public string MobilePhone;
        public bool? MustChangePassword;
        public string Password;
        public List<PayType> PayTypes;
        public List<POHeader> POHeaders;
        public List<ReceiptDetail> ReceiptDetails;
        public List<ReceiptHeader> ReceiptHeaders;
        public List<ReceiptHeader> ReceiptHeaders_1;
        public List<ReceiptStaff> ReceiptStaffs;
        public List<ReceiptTender> ReceiptTenders;
        public List<ReceivingHeader> ReceivingHeaders;
        public List<ReceivingReverse> ReceivingReverses;
        public List<RequestStockHeader> RequestStockHeaders;
        public DateTime? ReleaseDate;
        public List<RMAHeader> RMAHeaders;
        public string ScanCardData;
        public List<ServiceHeader> ServiceHeaders;
        public List<ServiceHeader> ServiceHeaders_1;
        public List<ServiceTender> ServiceTenders;
        public List<SODetail> SODetails;
        public List<SOHeader> SOHeaders;
        public List<SOHeader> SOHeaders_1;
        public long? Ssn;
        public string SSNEncrypted;
        public List<TimeClock> TimeClocks;
        public List<TransferDefectHeader> TransferDefectHeaders;
        public List<TransferHeader> TransferHeaders;
        public List<TransferHeader> TransferHeaders_1;
        public List<TransferHeader> TransferHeaders_2;
        public string UserName;
        public bool? UsesCommissionLevels;
        public string W4Claim;
        public List<WebOrderHeader> WebOrderHeaders;
        public List<Zout> Zouts;
        public List<ZoutStore> ZoutStores;
    }
}

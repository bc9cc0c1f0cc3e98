using System;

namespace BackOfficeV1_4.Vouchers.ImportModels
{
    /// <summary>
    /// One row of a voucher import file (CSV, header names as the properties): the voucher's number,
    /// its value, the name of its voucher type, and who provided it and to whom.
    /// </summary>
    public class VoucherDoc_Import
    {
        public string VoucherNumber { get; set; }
        public decimal MaxValue { get; set; }
        public string VoucherType { get; set; }
        public string VoucherDescription { get; set; }
        public string VoucherProvider { get; set; }
        public string VoucherSubscriber { get; set; }
        public Guid? VoucherDoc_Guid { get; set; }
    }

    /// <summary>
    /// One row of a voucher-type import file (CSV): the type's name, its provider and whether a
    /// manager must approve redeeming, changing or voiding a voucher of the type.
    /// </summary>
    public class VoucherType_Import
    {
        public string DisplayName { get; set; }
        public Guid Provider_Guid { get; set; }
        public bool ManagerReqToRedeem { get; set; }
        public bool ManagerReqToModify { get; set; }
        public bool ManagerReqToVoid { get; set; }
        public string Filters { get; set; }
    }

    /// <summary>What became of one imported voucher row.</summary>
    public class VoucherDocImportResult
    {
        public string VoucherNumber { get; set; }
        public Guid Guid { get; set; }
        public bool ImportSucceeded { get; set; }
        public string Error { get; set; }
    }

    /// <summary>What became of one imported voucher-type row.</summary>
    public class VoucherTypeImportResult
    {
        public string DisplayName { get; set; }
        public Guid Guid { get; set; }
        public bool ImportSucceeded { get; set; }
        public string Error { get; set; }
    }
}

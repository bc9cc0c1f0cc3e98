// Entity model (generated style): columns, types and relations worked out from the callers.
using IdeaBlade.Persistence;

namespace Model
{
  /// <summary>The parent/child relations between entity types, named Parent_Child.</summary>
  public static class EntityRelations
  {
    /// <summary>
    /// Each field is one static, read-only relation built once when the class is first used and
    /// shared by every caller. The constructor takes the relation's name, then the parent's key
    /// columns, then the child's columns that hold that key, paired by position. The name string
    /// repeats the field name, so renaming one without the other leaves them out of step. Here
    /// every EpsSignature row whose AccountAuditId equals an AccountAudit row's Id is a child of
    /// that AccountAudit row.
    /// </summary>
    public static readonly EntityRelation AccountAudit_EpsSignature = new EntityRelation("AccountAudit_EpsSignature",
      new[] { AccountAuditDataRow.IdEntityColumn },
      new[] { EpsSignatureDataRow.AccountAuditIdEntityColumn });

    /// <summary>
    /// CompanyLocation rows point at their address by storing the Addresses row's AddressId in a
    /// column of the same name.
    /// </summary>
    public static readonly EntityRelation Addresses_CompanyLocation = new EntityRelation("Addresses_CompanyLocation",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { CompanyLocationDataRow.AddressIdEntityColumn });

    /// <summary>
    /// A Customer's AddressId column holds the key of the Addresses row it belongs to.
    /// </summary>
    public static readonly EntityRelation Addresses_Customer = new EntityRelation("Addresses_Customer",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { CustomerDataRow.AddressIdEntityColumn });

    /// <summary>
    /// CustomerAddress rows join to Addresses through a matching AddressId value.
    /// </summary>
    public static readonly EntityRelation Addresses_CustomerAddress = new EntityRelation("Addresses_CustomerAddress",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { CustomerAddressDataRow.AddressIdEntityColumn });

    /// <summary>
    /// Each Employee row names its address through its AddressId, which must equal an Addresses
    /// row's AddressId for the link to resolve.
    /// </summary>
    public static readonly EntityRelation Addresses_Employee = new EntityRelation("Addresses_Employee",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { EmployeeDataRow.AddressIdEntityColumn });

    /// <summary>
    /// InvGroup rows find their address by matching AddressId against the Addresses key.
    /// </summary>
    public static readonly EntityRelation Addresses_InvGroup = new EntityRelation("Addresses_InvGroup",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { InvGroupDataRow.AddressIdEntityColumn });

    /// <summary>
    /// A POHeader's AddressId selects its parent Addresses row.
    /// </summary>
    public static readonly EntityRelation Addresses_POHeader = new EntityRelation("Addresses_POHeader",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { POHeaderDataRow.AddressIdEntityColumn });

    /// <summary>
    /// Vendor rows link to Addresses by the shared AddressId value.
    /// </summary>
    public static readonly EntityRelation Addresses_Vendor = new EntityRelation("Addresses_Vendor",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { VendorDataRow.AddressIdEntityColumn });

    /// <summary>
    /// A WebOrderHeader refers to Addresses twice, so the pair needs two relations; this one
    /// follows BillingAddressId.
    /// </summary>
    public static readonly EntityRelation Addresses_WebOrderHeader = new EntityRelation("Addresses_WebOrderHeader",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { WebOrderHeaderDataRow.BillingAddressIdEntityColumn });

    /// <summary>
    /// The suffix tells it apart from Addresses_WebOrderHeader: same parent key, but the child
    /// column is ShippingAddressId, so a web order can point at two different Addresses rows.
    /// </summary>
    public static readonly EntityRelation Addresses_WebOrderHeader_1 = new EntityRelation("Addresses_WebOrderHeader_1",
      new[] { AddressesDataRow.AddressIdEntityColumn },
      new[] { WebOrderHeaderDataRow.ShippingAddressIdEntityColumn });

    /// <summary>
    /// COAExport rows carry a COAImportId that equals the Id of their COAImport parent.
    /// </summary>
    public static readonly EntityRelation COAImport_COAExport = new EntityRelation("COAImport_COAExport",
      new[] { COAImportDataRow.IdEntityColumn },
      new[] { COAExportDataRow.COAImportIdEntityColumn });

    /// <summary>
    /// Inventory rows belong to the Categories row whose CategoryCode they hold; the key is a code
    /// column, not a numeric Id.
    /// </summary>
    public static readonly EntityRelation Categories_Inventory = new EntityRelation("Categories_Inventory",
      new[] { CategoriesDataRow.CategoryCodeEntityColumn },
      new[] { InventoryDataRow.CategoryCodeEntityColumn });

    /// <summary>
    /// SubCategory rows sit under the Categories row with the same CategoryCode.
    /// </summary>
    public static readonly EntityRelation Categories_SubCategory = new EntityRelation("Categories_SubCategory",
      new[] { CategoriesDataRow.CategoryCodeEntityColumn },
      new[] { SubCategoryDataRow.CategoryCodeEntityColumn });

    /// <summary>
    /// A COAExport row's COAId holds the Id of its ChartOfAccounts parent, so each export line has
    /// two parents: this one and COAImport_COAExport.
    /// </summary>
    public static readonly EntityRelation ChartOfAccounts_COAExport = new EntityRelation("ChartOfAccounts_COAExport",
      new[] { ChartOfAccountsDataRow.IdEntityColumn },
      new[] { COAExportDataRow.COAIdEntityColumn });

    /// <summary>
    /// CompanyInfo is keyed by CompanyCode, and CompanyLocation rows carry that same code to name
    /// their company.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_CompanyLocation = new EntityRelation("CompanyInfo_CompanyLocation",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { CompanyLocationDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// Employee rows take their company from the CompanyCode they store.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_Employee = new EntityRelation("CompanyInfo_Employee",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { EmployeeDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// EpsSignature rows match CompanyInfo through CompanyCode, in addition to their AccountAudit
    /// and InvGroup parents.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_EpsSignature = new EntityRelation("CompanyInfo_EpsSignature",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { EpsSignatureDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// InvGroup rows belong to the CompanyInfo row with the equal CompanyCode.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_InvGroup = new EntityRelation("CompanyInfo_InvGroup",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { InvGroupDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// Inventory rows link to CompanyInfo by CompanyCode as well as to Categories, Departments,
    /// SubCategory, Vendor and InvWebField.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_Inventory = new EntityRelation("CompanyInfo_Inventory",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { InventoryDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// ServiceCharge rows name their company through CompanyCode.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_ServiceCharge = new EntityRelation("CompanyInfo_ServiceCharge",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { ServiceChargeDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// ServiceDetail rows carry the company's CompanyCode as their link to CompanyInfo.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_ServiceDetail = new EntityRelation("CompanyInfo_ServiceDetail",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { ServiceDetailDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// ServiceHeader rows join CompanyInfo on CompanyCode.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_ServiceHeader = new EntityRelation("CompanyInfo_ServiceHeader",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { ServiceHeaderDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// ServiceItem rows are children of the CompanyInfo row with the same CompanyCode.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_ServiceItem = new EntityRelation("CompanyInfo_ServiceItem",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { ServiceItemDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// ServiceObject rows point at their company with CompanyCode.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_ServiceObject = new EntityRelation("CompanyInfo_ServiceObject",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { ServiceObjectDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// TransferDetail rows join CompanyInfo directly on CompanyCode rather than through their
    /// TransferHeader.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_TransferDetail = new EntityRelation("CompanyInfo_TransferDetail",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { TransferDetailDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// Zout rows match a CompanyInfo row by CompanyCode.
    /// </summary>
    public static readonly EntityRelation CompanyInfo_Zout = new EntityRelation("CompanyInfo_Zout",
      new[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
      new[] { ZoutDataRow.CompanyCodeEntityColumn });

    /// <summary>
    /// CompanyLocation is keyed by LocationId, and CashDrawerAudit rows store that LocationId to
    /// name their location.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_CashDrawerAudit = new EntityRelation("CompanyLocation_CashDrawerAudit",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { CashDrawerAuditDataRow.LocationIdEntityColumn });

    /// <summary>
    /// InvQtyAudit rows hold the LocationId of the CompanyLocation they were recorded at.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_InvQtyAudit = new EntityRelation("CompanyLocation_InvQtyAudit",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { InvQtyAuditDataRow.LocationIdEntityColumn });

    /// <summary>
    /// InvStoreQuantity rows link to CompanyLocation by LocationId, and separately to InvGroup and
    /// Inventory.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_InvStoreQuantity = new EntityRelation("CompanyLocation_InvStoreQuantity",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { InvStoreQuantityDataRow.LocationIdEntityColumn });

    /// <summary>
    /// A POHeader's LocationId selects its CompanyLocation parent.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_POHeader = new EntityRelation("CompanyLocation_POHeader",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { POHeaderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// RMAHeader rows belong to the CompanyLocation whose LocationId they carry.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_RMAHeader = new EntityRelation("CompanyLocation_RMAHeader",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { RMAHeaderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// ReceiptCharge rows store the LocationId of their CompanyLocation.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_ReceiptCharge = new EntityRelation("CompanyLocation_ReceiptCharge",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { ReceiptChargeDataRow.LocationIdEntityColumn });

    /// <summary>
    /// ReceiptHeader rows carry LocationId, which also forms half of the composite key their
    /// details, staff and tenders use.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_ReceiptHeader = new EntityRelation("CompanyLocation_ReceiptHeader",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { ReceiptHeaderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// ReceivingHeader rows name their location by LocationId; that column is also part of the key
    /// ReceivingDetail joins on.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_ReceivingHeader = new EntityRelation("CompanyLocation_ReceivingHeader",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { ReceivingHeaderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// RequestStockHeader rows match CompanyLocation on LocationId.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_RequestStockHeader = new EntityRelation("CompanyLocation_RequestStockHeader",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { RequestStockHeaderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// SOHeader rows link to their CompanyLocation by LocationId.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_SOHeader = new EntityRelation("CompanyLocation_SOHeader",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { SOHeaderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// ServiceHeader rows hold the LocationId of their CompanyLocation.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_ServiceHeader = new EntityRelation("CompanyLocation_ServiceHeader",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { ServiceHeaderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// ServiceTender rows carry LocationId to reach their CompanyLocation.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_ServiceTender = new EntityRelation("CompanyLocation_ServiceTender",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { ServiceTenderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// TimeClock rows record the LocationId of the CompanyLocation, alongside the EmployeeId used
    /// by Employee_TransferHeader's neighbour Employee_TimeClock.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_TimeClock = new EntityRelation("CompanyLocation_TimeClock",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { TimeClockDataRow.LocationIdEntityColumn });

    /// <summary>
    /// TransferHeader rows join CompanyLocation on LocationId.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_TransferHeader = new EntityRelation("CompanyLocation_TransferHeader",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { TransferHeaderDataRow.LocationIdEntityColumn });

    /// <summary>
    /// Zout rows belong to the CompanyLocation whose LocationId they store, in addition to their
    /// CompanyInfo and Employee parents.
    /// </summary>
    public static readonly EntityRelation CompanyLocation_Zout = new EntityRelation("CompanyLocation_Zout",
      new[] { CompanyLocationDataRow.LocationIdEntityColumn },
      new[] { ZoutDataRow.LocationIdEntityColumn });

    /// <summary>
    /// Customer is keyed by CustomerCode, and CustomerAddress rows carry that code.
    /// </summary>
    public static readonly EntityRelation Customer_CustomerAddress = new EntityRelation("Customer_CustomerAddress",
      new[] { CustomerDataRow.CustomerCodeEntityColumn },
      new[] { CustomerAddressDataRow.CustomerCodeEntityColumn });

    /// <summary>
    /// EstimateHeader rows name their customer by CustomerCode.
    /// </summary>
    public static readonly EntityRelation Customer_EstimateHeader = new EntityRelation("Customer_EstimateHeader",
      new[] { CustomerDataRow.CustomerCodeEntityColumn },
      new[] { EstimateHeaderDataRow.CustomerCodeEntityColumn });

    /// <summary>
    /// InvSN rows can point at a customer through CustomerCode; InvSN has many parents, one per
    /// column it carries.
    /// </summary>
    public static readonly EntityRelation Customer_InvSN = new EntityRelation("Customer_InvSN",
      new[] { CustomerDataRow.CustomerCodeEntityColumn },
      new[] { InvSNDataRow.CustomerCodeEntityColumn });

    /// <summary>
    /// ReceiptHeader rows join Customer on CustomerCode.
    /// </summary>
    public static readonly EntityRelation Customer_ReceiptHeader = new EntityRelation("Customer_ReceiptHeader",
      new[] { CustomerDataRow.CustomerCodeEntityColumn },
      new[] { ReceiptHeaderDataRow.CustomerCodeEntityColumn });

    /// <summary>
    /// SOHeader rows link to Customer by CustomerCode.
    /// </summary>
    public static readonly EntityRelation Customer_SOHeader = new EntityRelation("Customer_SOHeader",
      new[] { CustomerDataRow.CustomerCodeEntityColumn },
      new[] { SOHeaderDataRow.CustomerCodeEntityColumn });

    /// <summary>
    /// ServiceHeader rows hold the CustomerCode of their Customer.
    /// </summary>
    public static readonly EntityRelation Customer_ServiceHeader = new EntityRelation("Customer_ServiceHeader",
      new[] { CustomerDataRow.CustomerCodeEntityColumn },
      new[] { ServiceHeaderDataRow.CustomerCodeEntityColumn });

    /// <summary>
    /// ServiceObject rows belong to the Customer with the matching CustomerCode.
    /// </summary>
    public static readonly EntityRelation Customer_ServiceObject = new EntityRelation("Customer_ServiceObject",
      new[] { CustomerDataRow.CustomerCodeEntityColumn },
      new[] { ServiceObjectDataRow.CustomerCodeEntityColumn });

    /// <summary>
    /// Departments is keyed by DepartmentCode; Categories rows store that code, forming the
    /// Departments to Categories to SubCategory chain.
    /// </summary>
    public static readonly EntityRelation Departments_Categories = new EntityRelation("Departments_Categories",
      new[] { DepartmentsDataRow.DepartmentCodeEntityColumn },
      new[] { CategoriesDataRow.DepartmentCodeEntityColumn });

    /// <summary>
    /// Inventory rows also carry DepartmentCode directly, so an item links to its department
    /// without going through Categories.
    /// </summary>
    public static readonly EntityRelation Departments_Inventory = new EntityRelation("Departments_Inventory",
      new[] { DepartmentsDataRow.DepartmentCodeEntityColumn },
      new[] { InventoryDataRow.DepartmentCodeEntityColumn });

    /// <summary>
    /// Employee is keyed by EmployeeId; APPayment rows store it in a column of the same name.
    /// </summary>
    public static readonly EntityRelation Employee_APPayment = new EntityRelation("Employee_APPayment",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { APPaymentDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// CashDrawerAudit rows name the employee through EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_CashDrawerAudit = new EntityRelation("Employee_CashDrawerAudit",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { CashDrawerAuditDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// CashDrawerCount rows join Employee on EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_CashDrawerCount = new EntityRelation("Employee_CashDrawerCount",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { CashDrawerCountDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// CommissionLevels rows belong to the Employee with the same EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_CommissionLevels = new EntityRelation("Employee_CommissionLevels",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { CommissionLevelsDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// The child column here is CreatedBy, not EmployeeId: a Customer row's CreatedBy value must
    /// equal an Employee's EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_Customer = new EntityRelation("Employee_Customer",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { CustomerDataRow.CreatedByEntityColumn });

    /// <summary>
    /// DocComment rows store the EmployeeId of their Employee.
    /// </summary>
    public static readonly EntityRelation Employee_DocComment = new EntityRelation("Employee_DocComment",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { DocCommentDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// EmployeeAddress rows are children of the Employee whose EmployeeId they hold.
    /// </summary>
    public static readonly EntityRelation Employee_EmployeeAddress = new EntityRelation("Employee_EmployeeAddress",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { EmployeeAddressDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// EmployeeAssignStore rows take EmployeeId from Employee; with InvGroup_EmployeeAssignStore
    /// they pair an employee with a store group.
    /// </summary>
    public static readonly EntityRelation Employee_EmployeeAssignStore = new EntityRelation("Employee_EmployeeAssignStore",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { EmployeeAssignStoreDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// EmployeeCommissionHistory rows join Employee on EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_EmployeeCommissionHistory = new EntityRelation("Employee_EmployeeCommissionHistory",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { EmployeeCommissionHistoryDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// EmployeeRole rows carry EmployeeId; with Role_EmployeeRole each row links one Employee to
    /// one Role.
    /// </summary>
    public static readonly EntityRelation Employee_EmployeeRole = new EntityRelation("Employee_EmployeeRole",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { EmployeeRoleDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// EstimateHeader rows name their employee with EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_EstimateHeader = new EntityRelation("Employee_EstimateHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { EstimateHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// ExportHistory rows hold the EmployeeId of the Employee, and ExportSetId for
    /// ExportSet_ExportHistory.
    /// </summary>
    public static readonly EntityRelation Employee_ExportHistory = new EntityRelation("Employee_ExportHistory",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ExportHistoryDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// ExportLog rows join Employee on EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_ExportLog = new EntityRelation("Employee_ExportLog",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ExportLogDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// GiftCardTender rows store the EmployeeId of their Employee.
    /// </summary>
    public static readonly EntityRelation Employee_GiftCardTender = new EntityRelation("Employee_GiftCardTender",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { GiftCardTenderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// InvChangeHistory rows record the Employee by EmployeeId, alongside the item's ItemNum used
    /// by Inventory_InvChangeHistory.
    /// </summary>
    public static readonly EntityRelation Employee_InvChangeHistory = new EntityRelation("Employee_InvChangeHistory",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { InvChangeHistoryDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// InvQtyAudit rows carry EmployeeId as well as LocationId and InvQtyId, so each audit row has
    /// three parents.
    /// </summary>
    public static readonly EntityRelation Employee_InvQtyAudit = new EntityRelation("Employee_InvQtyAudit",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { InvQtyAuditDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// LoyaltyAudit rows link to Employee by EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_LoyaltyAudit = new EntityRelation("Employee_LoyaltyAudit",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { LoyaltyAuditDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// POHeader rows hold the EmployeeId of their Employee.
    /// </summary>
    public static readonly EntityRelation Employee_POHeader = new EntityRelation("Employee_POHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { POHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// PayType rows belong to the Employee whose EmployeeId they store.
    /// </summary>
    public static readonly EntityRelation Employee_PayType = new EntityRelation("Employee_PayType",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { PayTypeDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// RMAHeader rows join Employee on EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_RMAHeader = new EntityRelation("Employee_RMAHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { RMAHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// ReceiptDetail rows carry their own EmployeeId, separate from the header's CreatedBy.
    /// </summary>
    public static readonly EntityRelation Employee_ReceiptDetail = new EntityRelation("Employee_ReceiptDetail",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ReceiptDetailDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// A ReceiptHeader's CreatedBy column holds an EmployeeId; this relation follows that column.
    /// </summary>
    public static readonly EntityRelation Employee_ReceiptHeader = new EntityRelation("Employee_ReceiptHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ReceiptHeaderDataRow.CreatedByEntityColumn });

    /// <summary>
    /// The suffix separates it from Employee_ReceiptHeader: the child column is VoidBy, so a
    /// receipt can point at one Employee who created it and another who voided it.
    /// </summary>
    public static readonly EntityRelation Employee_ReceiptHeader_1 = new EntityRelation("Employee_ReceiptHeader_1",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ReceiptHeaderDataRow.VoidByEntityColumn });

    /// <summary>
    /// ReceiptStaff rows join Employee on EmployeeId and ReceiptHeader on the composite key.
    /// </summary>
    public static readonly EntityRelation Employee_ReceiptStaff = new EntityRelation("Employee_ReceiptStaff",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ReceiptStaffDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// ReceiptTender rows store the EmployeeId of their Employee.
    /// </summary>
    public static readonly EntityRelation Employee_ReceiptTender = new EntityRelation("Employee_ReceiptTender",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ReceiptTenderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// ReceivingHeader rows link to Employee by EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_ReceivingHeader = new EntityRelation("Employee_ReceivingHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ReceivingHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// ReceivingReverse rows hold the EmployeeId of their Employee.
    /// </summary>
    public static readonly EntityRelation Employee_ReceivingReverse = new EntityRelation("Employee_ReceivingReverse",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ReceivingReverseDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// RequestStockHeader rows name their employee by EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_RequestStockHeader = new EntityRelation("Employee_RequestStockHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { RequestStockHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// Role rows carry an EmployeeId of their own, apart from the EmployeeRole link rows.
    /// </summary>
    public static readonly EntityRelation Employee_Role = new EntityRelation("Employee_Role",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { RoleDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// SODetail rows join Employee on EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_SODetail = new EntityRelation("Employee_SODetail",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { SODetailDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// SOHeader rows belong to the Employee whose EmployeeId they carry.
    /// </summary>
    public static readonly EntityRelation Employee_SOHeader = new EntityRelation("Employee_SOHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { SOHeaderDataRow.EmployeeIdEntityColumn });

    public static readonly EntityRelation Employee_SOHeader_1 = new EntityRelation("Employee_SOHeader_1",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { SOHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// ServiceHeader rows link to Employee by EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_ServiceHeader = new EntityRelation("Employee_ServiceHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ServiceHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// The suffix marks a second ServiceHeader link whose child column is TechnicianCode; that
    /// column holds an EmployeeId value, not a separate code.
    /// </summary>
    public static readonly EntityRelation Employee_ServiceHeader_1 = new EntityRelation("Employee_ServiceHeader_1",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ServiceHeaderDataRow.TechnicianCodeEntityColumn });

    /// <summary>
    /// ServiceTender rows hold the EmployeeId of their Employee.
    /// </summary>
    public static readonly EntityRelation Employee_ServiceTender = new EntityRelation("Employee_ServiceTender",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ServiceTenderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// TimeClock rows carry EmployeeId, and their TotalTime is worked out from CheckIn and
    /// CheckOut.
    /// </summary>
    public static readonly EntityRelation Employee_TimeClock = new EntityRelation("Employee_TimeClock",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { TimeClockDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// TransferDefectHeader rows join Employee on EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_TransferDefectHeader = new EntityRelation("Employee_TransferDefectHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { TransferDefectHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// TransferHeader refers to Employee three times; this first relation follows the EmployeeId
    /// column.
    /// </summary>
    public static readonly EntityRelation Employee_TransferHeader = new EntityRelation("Employee_TransferHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { TransferHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// The second TransferHeader link follows CreatedBy, which holds an EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_TransferHeader_1 = new EntityRelation("Employee_TransferHeader_1",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { TransferHeaderDataRow.CreatedByEntityColumn });

    /// <summary>
    /// The third TransferHeader link follows ShipUser, so one transfer can name up to three
    /// different employees.
    /// </summary>
    public static readonly EntityRelation Employee_TransferHeader_2 = new EntityRelation("Employee_TransferHeader_2",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { TransferHeaderDataRow.ShipUserEntityColumn });

    /// <summary>
    /// WebOrderHeader rows store the EmployeeId of their Employee.
    /// </summary>
    public static readonly EntityRelation Employee_WebOrderHeader = new EntityRelation("Employee_WebOrderHeader",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { WebOrderHeaderDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// Zout rows link to Employee by EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_Zout = new EntityRelation("Employee_Zout",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ZoutDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// ZoutStore rows join Employee on EmployeeId.
    /// </summary>
    public static readonly EntityRelation Employee_ZoutStore = new EntityRelation("Employee_ZoutStore",
      new[] { EmployeeDataRow.EmployeeIdEntityColumn },
      new[] { ZoutStoreDataRow.EmployeeIdEntityColumn });

    /// <summary>
    /// EstimateHeader is keyed by Id; EstimateDetail rows hold it as EstimateHeaderId.
    /// </summary>
    public static readonly EntityRelation EstimateHeader_EstimateDetail = new EntityRelation("EstimateHeader_EstimateDetail",
      new[] { EstimateHeaderDataRow.IdEntityColumn },
      new[] { EstimateDetailDataRow.EstimateHeaderIdEntityColumn });

    /// <summary>
    /// EstimateWork rows carry EstimateHeaderId, and ServiceItemId for ServiceItem_EstimateWork.
    /// </summary>
    public static readonly EntityRelation EstimateHeader_EstimateWork = new EntityRelation("EstimateHeader_EstimateWork",
      new[] { EstimateHeaderDataRow.IdEntityColumn },
      new[] { EstimateWorkDataRow.EstimateHeaderIdEntityColumn });

    /// <summary>
    /// ReceiptHeader rows can point back at an estimate through EstimateHeaderId.
    /// </summary>
    public static readonly EntityRelation EstimateHeader_ReceiptHeader = new EntityRelation("EstimateHeader_ReceiptHeader",
      new[] { EstimateHeaderDataRow.IdEntityColumn },
      new[] { ReceiptHeaderDataRow.EstimateHeaderIdEntityColumn });

    /// <summary>
    /// SOHeader rows can name their EstimateHeader by EstimateHeaderId.
    /// </summary>
    public static readonly EntityRelation EstimateHeader_SOHeader = new EntityRelation("EstimateHeader_SOHeader",
      new[] { EstimateHeaderDataRow.IdEntityColumn },
      new[] { SOHeaderDataRow.EstimateHeaderIdEntityColumn });

    /// <summary>
    /// ServiceHeader rows store EstimateHeaderId, linking a service order to its estimate.
    /// </summary>
    public static readonly EntityRelation EstimateHeader_ServiceHeader = new EntityRelation("EstimateHeader_ServiceHeader",
      new[] { EstimateHeaderDataRow.IdEntityColumn },
      new[] { ServiceHeaderDataRow.EstimateHeaderIdEntityColumn });

    /// <summary>
    /// ExportSet is keyed by Id; COAExport rows hold it as ExportSetId, their third parent.
    /// </summary>
    public static readonly EntityRelation ExportSet_COAExport = new EntityRelation("ExportSet_COAExport",
      new[] { ExportSetDataRow.IdEntityColumn },
      new[] { COAExportDataRow.ExportSetIdEntityColumn });

    /// <summary>
    /// COAImport rows belong to the ExportSet whose Id they store in ExportSetId.
    /// </summary>
    public static readonly EntityRelation ExportSet_COAImport = new EntityRelation("ExportSet_COAImport",
      new[] { ExportSetDataRow.IdEntityColumn },
      new[] { COAImportDataRow.ExportSetIdEntityColumn });

    /// <summary>
    /// ExportFieldOrder rows join ExportSet on ExportSetId.
    /// </summary>
    public static readonly EntityRelation ExportSet_ExportFieldOrder = new EntityRelation("ExportSet_ExportFieldOrder",
      new[] { ExportSetDataRow.IdEntityColumn },
      new[] { ExportFieldOrderDataRow.ExportSetIdEntityColumn });

    /// <summary>
    /// ExportHistory rows carry ExportSetId for their ExportSet.
    /// </summary>
    public static readonly EntityRelation ExportSet_ExportHistory = new EntityRelation("ExportSet_ExportHistory",
      new[] { ExportSetDataRow.IdEntityColumn },
      new[] { ExportHistoryDataRow.ExportSetIdEntityColumn });

    /// <summary>
    /// ExportLog rows link to ExportSet through ExportSetId.
    /// </summary>
    public static readonly EntityRelation ExportSet_ExportLog = new EntityRelation("ExportSet_ExportLog",
      new[] { ExportSetDataRow.IdEntityColumn },
      new[] { ExportLogDataRow.ExportSetIdEntityColumn });

    /// <summary>
    /// ExportStores rows hold the ExportSetId of their ExportSet.
    /// </summary>
    public static readonly EntityRelation ExportSet_ExportStores = new EntityRelation("ExportSet_ExportStores",
      new[] { ExportSetDataRow.IdEntityColumn },
      new[] { ExportStoresDataRow.ExportSetIdEntityColumn });

    /// <summary>
    /// GiftCardTender rows store GiftCardHeaderId, the Id of their GiftCardHeader.
    /// </summary>
    public static readonly EntityRelation GiftCardHeader_GiftCardTender = new EntityRelation("GiftCardHeader_GiftCardTender",
      new[] { GiftCardHeaderDataRow.IdEntityColumn },
      new[] { GiftCardTenderDataRow.GiftCardHeaderIdEntityColumn });

    /// <summary>
    /// ReceiptCharge.TenderId is the child column here and in ReceiptTender_ReceiptCharge,
    /// SOPayment_ReceiptCharge and ServiceTender_ReceiptCharge, so one TenderId value is matched
    /// against the Id of four different parent tables.
    /// </summary>
    public static readonly EntityRelation GiftCardTender_ReceiptCharge = new EntityRelation("GiftCardTender_ReceiptCharge",
      new[] { GiftCardTenderDataRow.IdEntityColumn },
      new[] { ReceiptChargeDataRow.TenderIdEntityColumn });

    /// <summary>
    /// InvGroup is keyed by InvGroupId; CompanyLocation rows store it, so a location belongs to a
    /// store group as well as to its company.
    /// </summary>
    public static readonly EntityRelation InvGroup_CompanyLocation = new EntityRelation("InvGroup_CompanyLocation",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { CompanyLocationDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// EmployeeAssignStore rows carry the InvGroupId of the store group they assign.
    /// </summary>
    public static readonly EntityRelation InvGroup_EmployeeAssignStore = new EntityRelation("InvGroup_EmployeeAssignStore",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { EmployeeAssignStoreDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// EpsSignature rows join InvGroup on InvGroupId.
    /// </summary>
    public static readonly EntityRelation InvGroup_EpsSignature = new EntityRelation("InvGroup_EpsSignature",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { EpsSignatureDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// GiftCardHeader rows belong to the InvGroup whose InvGroupId they hold.
    /// </summary>
    public static readonly EntityRelation InvGroup_GiftCardHeader = new EntityRelation("InvGroup_GiftCardHeader",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { GiftCardHeaderDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// InvStoreQuantity rows store InvGroupId besides LocationId and ItemNum.
    /// </summary>
    public static readonly EntityRelation InvGroup_InvStoreQuantity = new EntityRelation("InvGroup_InvStoreQuantity",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { InvStoreQuantityDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// PODetail rows link to InvGroup by InvGroupId.
    /// </summary>
    public static readonly EntityRelation InvGroup_PODetail = new EntityRelation("InvGroup_PODetail",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { PODetailDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// ReceiptDetail rows carry the InvGroupId of their InvGroup.
    /// </summary>
    public static readonly EntityRelation InvGroup_ReceiptDetail = new EntityRelation("InvGroup_ReceiptDetail",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { ReceiptDetailDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// ReceivingDetail rows join InvGroup on InvGroupId.
    /// </summary>
    public static readonly EntityRelation InvGroup_ReceivingDetail = new EntityRelation("InvGroup_ReceivingDetail",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { ReceivingDetailDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// SOHeader rows hold the InvGroupId of their InvGroup.
    /// </summary>
    public static readonly EntityRelation InvGroup_SOHeader = new EntityRelation("InvGroup_SOHeader",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { SOHeaderDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// SaleCouponHeader rows belong to the InvGroup with the same InvGroupId.
    /// </summary>
    public static readonly EntityRelation InvGroup_SaleCouponHeader = new EntityRelation("InvGroup_SaleCouponHeader",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { SaleCouponHeaderDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// ServiceHeader rows link to InvGroup through InvGroupId.
    /// </summary>
    public static readonly EntityRelation InvGroup_ServiceHeader = new EntityRelation("InvGroup_ServiceHeader",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { ServiceHeaderDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// WebOrderHeader rows store the InvGroupId of their InvGroup.
    /// </summary>
    public static readonly EntityRelation InvGroup_WebOrderHeader = new EntityRelation("InvGroup_WebOrderHeader",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { WebOrderHeaderDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// WkstMothlyTotal rows, name as it stands, join InvGroup on InvGroupId.
    /// </summary>
    public static readonly EntityRelation InvGroup_WkstMothlyTotal = new EntityRelation("InvGroup_WkstMothlyTotal",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { WkstMothlyTotalDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// WkstWeeklyTotal rows carry the InvGroupId of their InvGroup.
    /// </summary>
    public static readonly EntityRelation InvGroup_WkstWeeklyTotal = new EntityRelation("InvGroup_WkstWeeklyTotal",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { WkstWeeklyTotalDataRow.InvGroupIdEntityColumn });

    /// <summary>
    /// InvStoreQuantity is keyed by Id; InvAvgCost rows hold it in InvStoreQtyId, a differently
    /// named column.
    /// </summary>
    public static readonly EntityRelation InvStoreQuantity_InvAvgCost = new EntityRelation("InvStoreQuantity_InvAvgCost",
      new[] { InvStoreQuantityDataRow.IdEntityColumn },
      new[] { InvAvgCostDataRow.InvStoreQtyIdEntityColumn });

    /// <summary>
    /// InvQtyAudit rows store the InvStoreQuantity Id in InvQtyId.
    /// </summary>
    public static readonly EntityRelation InvStoreQuantity_InvQtyAudit = new EntityRelation("InvStoreQuantity_InvQtyAudit",
      new[] { InvStoreQuantityDataRow.IdEntityColumn },
      new[] { InvQtyAuditDataRow.InvQtyIdEntityColumn });

    /// <summary>
    /// InvSN rows carry InvStoreQuantityId, tying a serial number to a per-store quantity row.
    /// </summary>
    public static readonly EntityRelation InvStoreQuantity_InvSN = new EntityRelation("InvStoreQuantity_InvSN",
      new[] { InvStoreQuantityDataRow.IdEntityColumn },
      new[] { InvSNDataRow.InvStoreQuantityIdEntityColumn });

    /// <summary>
    /// InvWebField is keyed by Id; InvWebMapping rows hold it as InvWebFieldId.
    /// </summary>
    public static readonly EntityRelation InvWebField_InvWebMapping = new EntityRelation("InvWebField_InvWebMapping",
      new[] { InvWebFieldDataRow.IdEntityColumn },
      new[] { InvWebMappingDataRow.InvWebFieldIdEntityColumn });

    /// <summary>
    /// InvWebPriceLevel rows join InvWebField on InvWebFieldId.
    /// </summary>
    public static readonly EntityRelation InvWebField_InvWebPriceLevel = new EntityRelation("InvWebField_InvWebPriceLevel",
      new[] { InvWebFieldDataRow.IdEntityColumn },
      new[] { InvWebPriceLevelDataRow.InvWebFieldIdEntityColumn });

    /// <summary>
    /// Inventory rows store InvWebFieldId for their InvWebField parent.
    /// </summary>
    public static readonly EntityRelation InvWebField_Inventory = new EntityRelation("InvWebField_Inventory",
      new[] { InvWebFieldDataRow.IdEntityColumn },
      new[] { InventoryDataRow.InvWebFieldIdEntityColumn });

    /// <summary>
    /// WebOrderDetail rows carry InvWebFieldId alongside ItemNum and WebOrderHeaderId.
    /// </summary>
    public static readonly EntityRelation InvWebField_WebOrderDetail = new EntityRelation("InvWebField_WebOrderDetail",
      new[] { InvWebFieldDataRow.IdEntityColumn },
      new[] { WebOrderDetailDataRow.InvWebFieldIdEntityColumn });

    /// <summary>
    /// Inventory is keyed by ItemNum; Barcodes rows store that ItemNum to name their item.
    /// </summary>
    public static readonly EntityRelation Inventory_Barcodes = new EntityRelation("Inventory_Barcodes",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { BarcodesDataRow.ItemNumEntityColumn });

    /// <summary>
    /// EstimateDetail rows link to Inventory through ItemNum.
    /// </summary>
    public static readonly EntityRelation Inventory_EstimateDetail = new EntityRelation("Inventory_EstimateDetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { EstimateDetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// InvAvgCost rows carry ItemNum besides InvStoreQtyId and ReceivingDetailId.
    /// </summary>
    public static readonly EntityRelation Inventory_InvAvgCost = new EntityRelation("Inventory_InvAvgCost",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InvAvgCostDataRow.ItemNumEntityColumn });

    /// <summary>
    /// InvChangeHistory rows hold the ItemNum of the changed item.
    /// </summary>
    public static readonly EntityRelation Inventory_InvChangeHistory = new EntityRelation("Inventory_InvChangeHistory",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InvChangeHistoryDataRow.ItemNumEntityColumn });

    /// <summary>
    /// InvKitItems rows refer to Inventory twice; this relation follows ItemNum.
    /// </summary>
    public static readonly EntityRelation Inventory_InvKitItems = new EntityRelation("Inventory_InvKitItems",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InvKitItemsDataRow.ItemNumEntityColumn });

    /// <summary>
    /// The suffix marks the second InvKitItems link, which follows KitItemNum, so one kit row can
    /// name two different Inventory items.
    /// </summary>
    public static readonly EntityRelation Inventory_InvKitItems_1 = new EntityRelation("Inventory_InvKitItems_1",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InvKitItemsDataRow.KitItemNumEntityColumn });

    /// <summary>
    /// InvSN rows store the ItemNum of their Inventory item.
    /// </summary>
    public static readonly EntityRelation Inventory_InvSN = new EntityRelation("Inventory_InvSN",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InvSNDataRow.ItemNumEntityColumn });

    /// <summary>
    /// InvStoreQuantity rows join Inventory on ItemNum.
    /// </summary>
    public static readonly EntityRelation Inventory_InvStoreQuantity = new EntityRelation("Inventory_InvStoreQuantity",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InvStoreQuantityDataRow.ItemNumEntityColumn });

    /// <summary>
    /// InvVend rows carry ItemNum; with Vendor_InvVend each row links an item to a vendor.
    /// </summary>
    public static readonly EntityRelation Inventory_InvVend = new EntityRelation("Inventory_InvVend",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InvVendDataRow.ItemNumEntityColumn });

    /// <summary>
    /// Self-relation: an Inventory row whose StyleParentItemNum equals another row's ItemNum is
    /// that row's child, so items can form a tree of any depth.
    /// </summary>
    public static readonly EntityRelation Inventory_Inventory = new EntityRelation("Inventory_Inventory",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InventoryDataRow.StyleParentItemNumEntityColumn });

    /// <summary>
    /// A second self-relation on Inventory, this time through UOMParentItemNum; it is independent
    /// of the StyleParentItemNum tree.
    /// </summary>
    public static readonly EntityRelation Inventory_Inventory_2 = new EntityRelation("Inventory_Inventory_2",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { InventoryDataRow.UOMParentItemNumEntityColumn });

    /// <summary>
    /// PODetail rows name their item by ItemNum.
    /// </summary>
    public static readonly EntityRelation Inventory_PODetail = new EntityRelation("Inventory_PODetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { PODetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// ReceiptDetail rows join Inventory on ItemNum.
    /// </summary>
    public static readonly EntityRelation Inventory_ReceiptDetail = new EntityRelation("Inventory_ReceiptDetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { ReceiptDetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// RMADetail rows carry the ItemNum of their Inventory item.
    /// </summary>
    public static readonly EntityRelation Inventory_RMADetail = new EntityRelation("Inventory_RMADetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { RMADetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// ReceivingDetail rows link to Inventory by ItemNum.
    /// </summary>
    public static readonly EntityRelation Inventory_ReceivingDetail = new EntityRelation("Inventory_ReceivingDetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { ReceivingDetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// RequestStockDetail rows hold the ItemNum of the requested item.
    /// </summary>
    public static readonly EntityRelation Inventory_RequestStockDetail = new EntityRelation("Inventory_RequestStockDetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { RequestStockDetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// SODetail rows store ItemNum for their Inventory parent.
    /// </summary>
    public static readonly EntityRelation Inventory_SODetail = new EntityRelation("Inventory_SODetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { SODetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// ServiceDetail rows join Inventory on ItemNum.
    /// </summary>
    public static readonly EntityRelation Inventory_ServiceDetail = new EntityRelation("Inventory_ServiceDetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { ServiceDetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// SpeedPageItem rows name their item by ItemNum, alongside the PageId of their SpeedPage.
    /// </summary>
    public static readonly EntityRelation Inventory_SpeedPageItem = new EntityRelation("Inventory_SpeedPageItem",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { SpeedPageItemDataRow.ItemNumEntityColumn });

    /// <summary>
    /// TransferDetail rows carry the ItemNum of the transferred item.
    /// </summary>
    public static readonly EntityRelation Inventory_TransferDetail = new EntityRelation("Inventory_TransferDetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { TransferDetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// WebOrderDetail rows link to Inventory through ItemNum.
    /// </summary>
    public static readonly EntityRelation Inventory_WebOrderDetail = new EntityRelation("Inventory_WebOrderDetail",
      new[] { InventoryDataRow.ItemNumEntityColumn },
      new[] { WebOrderDetailDataRow.ItemNumEntityColumn });

    /// <summary>
    /// Loyalty is keyed by Id; Customer rows hold it in the column Loyaltyid, name as it stands.
    /// </summary>
    public static readonly EntityRelation Loyalty_Customer = new EntityRelation("Loyalty_Customer",
      new[] { LoyaltyDataRow.IdEntityColumn },
      new[] { CustomerDataRow.LoyaltyidEntityColumn });

    /// <summary>
    /// LoyaltyAudit rows store LoyaltyId for their Loyalty parent.
    /// </summary>
    public static readonly EntityRelation Loyalty_LoyaltyAudit = new EntityRelation("Loyalty_LoyaltyAudit",
      new[] { LoyaltyDataRow.IdEntityColumn },
      new[] { LoyaltyAuditDataRow.LoyaltyIdEntityColumn });

    /// <summary>
    /// PayTemplateHeader is keyed by PayTemplateId, and PayTemplateDetail rows carry the same
    /// column.
    /// </summary>
    public static readonly EntityRelation PayTemplateHeader_PayTemplateDetail = new EntityRelation("PayTemplateHeader_PayTemplateDetail",
      new[] { PayTemplateHeaderDataRow.PayTemplateIdEntityColumn },
      new[] { PayTemplateDetailDataRow.PayTemplateIdEntityColumn });

    /// <summary>
    /// POHeader is keyed by Id; POAddress rows hold it as POHeaderId.
    /// </summary>
    public static readonly EntityRelation POHeader_POAddress = new EntityRelation("POHeader_POAddress",
      new[] { POHeaderDataRow.IdEntityColumn },
      new[] { POAddressDataRow.POHeaderIdEntityColumn });

    /// <summary>
    /// PODetail rows store the POHeader Id in POId.
    /// </summary>
    public static readonly EntityRelation POHeader_PODetail = new EntityRelation("POHeader_PODetail",
      new[] { POHeaderDataRow.IdEntityColumn },
      new[] { PODetailDataRow.POIdEntityColumn });

    public static readonly EntityRelation POHeader_PODetail_1 = new EntityRelation("POHeader_PODetail_1",
      new[] { POHeaderDataRow.IdEntityColumn },
      new[] { PODetailDataRow.POIdEntityColumn });

    /// <summary>
    /// Self-relation: a POHeader whose POHeaderId equals another POHeader's Id is that order's
    /// child, so purchase orders can chain.
    /// </summary>
    public static readonly EntityRelation POHeader_POHeader = new EntityRelation("POHeader_POHeader",
      new[] { POHeaderDataRow.IdEntityColumn },
      new[] { POHeaderDataRow.POHeaderIdEntityColumn });

    /// <summary>
    /// ReceivingHeader rows carry POId, the Id of the purchase order being received.
    /// </summary>
    public static readonly EntityRelation POHeader_ReceivingHeader = new EntityRelation("POHeader_ReceivingHeader",
      new[] { POHeaderDataRow.IdEntityColumn },
      new[] { ReceivingHeaderDataRow.POIdEntityColumn });

    /// <summary>
    /// TransferHeader rows hold POHeaderId for their POHeader.
    /// </summary>
    public static readonly EntityRelation POHeader_TransferHeader = new EntityRelation("POHeader_TransferHeader",
      new[] { POHeaderDataRow.IdEntityColumn },
      new[] { TransferHeaderDataRow.POHeaderIdEntityColumn });

    /// <summary>
    /// PackagesGroup is keyed by Id; PackagesItem rows store it as PackagesGroupId.
    /// </summary>
    public static readonly EntityRelation PackagesGroup_PackagesItem = new EntityRelation("PackagesGroup_PackagesItem",
      new[] { PackagesGroupDataRow.IdEntityColumn },
      new[] { PackagesItemDataRow.PackagesGroupIdEntityColumn });

    /// <summary>
    /// RMAHeader is keyed by Id; RMADetail rows carry it as RMAHeaderId.
    /// </summary>
    public static readonly EntityRelation RMAHeader_RMADetail = new EntityRelation("RMAHeader_RMADetail",
      new[] { RMAHeaderDataRow.IdEntityColumn },
      new[] { RMADetailDataRow.RMAHeaderIdEntityColumn });

    /// <summary>
    /// ReceiptCharge is keyed by Id; EpsSignature rows hold it as ReceiptChargeId.
    /// </summary>
    public static readonly EntityRelation ReceiptCharge_EpsSignature = new EntityRelation("ReceiptCharge_EpsSignature",
      new[] { ReceiptChargeDataRow.IdEntityColumn },
      new[] { EpsSignatureDataRow.ReceiptChargeIdEntityColumn });

    /// <summary>
    /// ReceiptDetail is keyed by Id; InvSN rows store it as ReceiptDetailId.
    /// </summary>
    public static readonly EntityRelation ReceiptDetail_InvSN = new EntityRelation("ReceiptDetail_InvSN",
      new[] { ReceiptDetailDataRow.IdEntityColumn },
      new[] { InvSNDataRow.ReceiptDetailIdEntityColumn });

    public static readonly EntityRelation ReceiptDetail_InvSN_1 = new EntityRelation("ReceiptDetail_InvSN_1",
      new[] { ReceiptDetailDataRow.IdEntityColumn },
      new[] { InvSNDataRow.ReceiptDetailIdEntityColumn });

    /// <summary>
    /// ReceiptGiftCard rows carry ReceiptDetailId and TenderId, so each has a ReceiptDetail and a
    /// ReceiptTender parent.
    /// </summary>
    public static readonly EntityRelation ReceiptDetail_ReceiptGiftCard = new EntityRelation("ReceiptDetail_ReceiptGiftCard",
      new[] { ReceiptDetailDataRow.IdEntityColumn },
      new[] { ReceiptGiftCardDataRow.ReceiptDetailIdEntityColumn });

    /// <summary>
    /// ReceiptPackItem rows join ReceiptDetail on ReceiptDetailId.
    /// </summary>
    public static readonly EntityRelation ReceiptDetail_ReceiptPackItem = new EntityRelation("ReceiptDetail_ReceiptPackItem",
      new[] { ReceiptDetailDataRow.IdEntityColumn },
      new[] { ReceiptPackItemDataRow.ReceiptDetailIdEntityColumn });

    /// <summary>
    /// A two-column key: a ReceiptDetail is a child only when both its LocationId and its
    /// ReceiptNum equal the header's, paired in array order. Swapping the order in one array would
    /// compare LocationId with ReceiptNum and match nothing; receipt numbers alone may repeat
    /// across locations.
    /// </summary>
    public static readonly EntityRelation ReceiptHeader_ReceiptDetail = new EntityRelation("ReceiptHeader_ReceiptDetail",
      new[] { ReceiptHeaderDataRow.LocationIdEntityColumn, ReceiptHeaderDataRow.ReceiptNumEntityColumn },
      new[] { ReceiptDetailDataRow.LocationIdEntityColumn, ReceiptDetailDataRow.ReceiptNumEntityColumn });

    /// <summary>
    /// Self-relation on Id: a ReceiptHeader whose OrigRecId equals another receipt's Id is linked
    /// to that receipt as its child.
    /// </summary>
    public static readonly EntityRelation ReceiptHeader_ReceiptHeader = new EntityRelation("ReceiptHeader_ReceiptHeader",
      new[] { ReceiptHeaderDataRow.IdEntityColumn },
      new[] { ReceiptHeaderDataRow.OrigRecIdEntityColumn });

    /// <summary>
    /// ReceiptStaff rows match their header on the same LocationId plus ReceiptNum pair, in the
    /// same column order as ReceiptHeader_ReceiptDetail.
    /// </summary>
    public static readonly EntityRelation ReceiptHeader_ReceiptStaff = new EntityRelation("ReceiptHeader_ReceiptStaff",
      new[] { ReceiptHeaderDataRow.LocationIdEntityColumn, ReceiptHeaderDataRow.ReceiptNumEntityColumn },
      new[] { ReceiptStaffDataRow.LocationIdEntityColumn, ReceiptStaffDataRow.ReceiptNumEntityColumn });

    /// <summary>
    /// ReceiptTender rows also join on LocationId plus ReceiptNum, so a tender belongs to the
    /// receipt with that number at that location.
    /// </summary>
    public static readonly EntityRelation ReceiptHeader_ReceiptTender = new EntityRelation("ReceiptHeader_ReceiptTender",
      new[] { ReceiptHeaderDataRow.LocationIdEntityColumn, ReceiptHeaderDataRow.ReceiptNumEntityColumn },
      new[] { ReceiptTenderDataRow.LocationIdEntityColumn, ReceiptTenderDataRow.ReceiptNumEntityColumn });

    /// <summary>
    /// ReceiptTender is keyed by Id; GiftCardCharge rows hold it in TenderId.
    /// </summary>
    public static readonly EntityRelation ReceiptTender_GiftCardCharge = new EntityRelation("ReceiptTender_GiftCardCharge",
      new[] { ReceiptTenderDataRow.IdEntityColumn },
      new[] { GiftCardChargeDataRow.TenderIdEntityColumn });

    /// <summary>
    /// ReceiptCharge rows store a ReceiptTender Id in TenderId, a column shared with three other
    /// relations.
    /// </summary>
    public static readonly EntityRelation ReceiptTender_ReceiptCharge = new EntityRelation("ReceiptTender_ReceiptCharge",
      new[] { ReceiptTenderDataRow.IdEntityColumn },
      new[] { ReceiptChargeDataRow.TenderIdEntityColumn });

    /// <summary>
    /// ReceiptGiftCard rows carry the ReceiptTender Id as TenderId.
    /// </summary>
    public static readonly EntityRelation ReceiptTender_ReceiptGiftCard = new EntityRelation("ReceiptTender_ReceiptGiftCard",
      new[] { ReceiptTenderDataRow.IdEntityColumn },
      new[] { ReceiptGiftCardDataRow.TenderIdEntityColumn });

    /// <summary>
    /// ReceivingDetail is keyed by Id; InvAvgCost rows hold it as ReceivingDetailId.
    /// </summary>
    public static readonly EntityRelation ReceivingDetail_InvAvgCost = new EntityRelation("ReceivingDetail_InvAvgCost",
      new[] { ReceivingDetailDataRow.IdEntityColumn },
      new[] { InvAvgCostDataRow.ReceivingDetailIdEntityColumn });

    /// <summary>
    /// InvSN rows store the ReceivingDetail Id in ReceivingDetailId.
    /// </summary>
    public static readonly EntityRelation ReceivingDetail_InvSN = new EntityRelation("ReceivingDetail_InvSN",
      new[] { ReceivingDetailDataRow.IdEntityColumn },
      new[] { InvSNDataRow.ReceivingDetailIdEntityColumn });

    /// <summary>
    /// Like the receipt relations, this uses two columns: a ReceivingDetail matches only when both
    /// LocationId and ReceivingNum equal its header's, compared pairwise in array order.
    /// </summary>
    public static readonly EntityRelation ReceivingHeader_ReceivingDetail = new EntityRelation("ReceivingHeader_ReceivingDetail",
      new[] { ReceivingHeaderDataRow.LocationIdEntityColumn, ReceivingHeaderDataRow.ReceivingNumEntityColumn },
      new[] { ReceivingDetailDataRow.LocationIdEntityColumn, ReceivingDetailDataRow.ReceivingNumEntityColumn });

    /// <summary>
    /// ReferalType, name as it stands, is keyed by Id; Customer rows hold it in ReferalTypeId.
    /// </summary>
    public static readonly EntityRelation ReferalType_Customer = new EntityRelation("ReferalType_Customer",
      new[] { ReferalTypeDataRow.IdEntityColumn },
      new[] { CustomerDataRow.ReferalTypeIdEntityColumn });

    /// <summary>
    /// RequestStockHeader is keyed by Id; RequestStockDetail rows carry it in RequestHeaderId, a
    /// shorter column name.
    /// </summary>
    public static readonly EntityRelation RequestStockHeader_RequestStockDetail = new EntityRelation("RequestStockHeader_RequestStockDetail",
      new[] { RequestStockHeaderDataRow.IdEntityColumn },
      new[] { RequestStockDetailDataRow.RequestHeaderIdEntityColumn });

    /// <summary>
    /// Role is keyed by Id; EmployeeRole rows store it as RoleId.
    /// </summary>
    public static readonly EntityRelation Role_EmployeeRole = new EntityRelation("Role_EmployeeRole",
      new[] { RoleDataRow.IdEntityColumn },
      new[] { EmployeeRoleDataRow.RoleIdEntityColumn });

    /// <summary>
    /// RoleRights rows carry RoleId; with SecurityRights_RoleRights each row pairs a role with one
    /// right.
    /// </summary>
    public static readonly EntityRelation Role_RoleRights = new EntityRelation("Role_RoleRights",
      new[] { RoleDataRow.IdEntityColumn },
      new[] { RoleRightsDataRow.RoleIdEntityColumn });

    /// <summary>
    /// SODetail is keyed by Id; InvSN rows hold it as SODetailId.
    /// </summary>
    public static readonly EntityRelation SODetail_InvSN = new EntityRelation("SODetail_InvSN",
      new[] { SODetailDataRow.IdEntityColumn },
      new[] { InvSNDataRow.SODetailIdEntityColumn });

    /// <summary>
    /// SOHeader is keyed by Id; POHeader rows store it in SOId.
    /// </summary>
    public static readonly EntityRelation SOHeader_POHeader = new EntityRelation("SOHeader_POHeader",
      new[] { SOHeaderDataRow.IdEntityColumn },
      new[] { POHeaderDataRow.SOIdEntityColumn });

    /// <summary>
    /// SODetail rows carry SOId, the Id of their SOHeader.
    /// </summary>
    public static readonly EntityRelation SOHeader_SODetail = new EntityRelation("SOHeader_SODetail",
      new[] { SOHeaderDataRow.IdEntityColumn },
      new[] { SODetailDataRow.SOIdEntityColumn });

    /// <summary>
    /// SOPayment rows join SOHeader on SOId.
    /// </summary>
    public static readonly EntityRelation SOHeader_SOPayment = new EntityRelation("SOHeader_SOPayment",
      new[] { SOHeaderDataRow.IdEntityColumn },
      new[] { SOPaymentDataRow.SOIdEntityColumn });

    /// <summary>
    /// TransferHeader rows hold SOId for their SOHeader.
    /// </summary>
    public static readonly EntityRelation SOHeader_TransferHeader = new EntityRelation("SOHeader_TransferHeader",
      new[] { SOHeaderDataRow.IdEntityColumn },
      new[] { TransferHeaderDataRow.SOIdEntityColumn });

    /// <summary>
    /// SOPayment is keyed by Id; ReceiptCharge rows store it in the shared TenderId column.
    /// </summary>
    public static readonly EntityRelation SOPayment_ReceiptCharge = new EntityRelation("SOPayment_ReceiptCharge",
      new[] { SOPaymentDataRow.IdEntityColumn },
      new[] { ReceiptChargeDataRow.TenderIdEntityColumn });

    /// <summary>
    /// SaleCouponHeader is keyed by Id; ReceiptDetail rows carry it as SaleCouponHeaderId.
    /// </summary>
    public static readonly EntityRelation SaleCouponHeader_ReceiptDetail = new EntityRelation("SaleCouponHeader_ReceiptDetail",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { ReceiptDetailDataRow.SaleCouponHeaderIdEntityColumn });

    /// <summary>
    /// ReceiptHeader rows hold the coupon Id in SaleCouponId, a different name from the detail
    /// column.
    /// </summary>
    public static readonly EntityRelation SaleCouponHeader_ReceiptHeader = new EntityRelation("SaleCouponHeader_ReceiptHeader",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { ReceiptHeaderDataRow.SaleCouponIdEntityColumn });

    /// <summary>
    /// SODetail rows also use SaleCouponId for the SaleCouponHeader Id.
    /// </summary>
    public static readonly EntityRelation SaleCouponHeader_SODetail = new EntityRelation("SaleCouponHeader_SODetail",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { SODetailDataRow.SaleCouponIdEntityColumn });

    /// <summary>
    /// SOHeader rows store the coupon Id as SaleCouponHeaderId.
    /// </summary>
    public static readonly EntityRelation SaleCouponHeader_SOHeader = new EntityRelation("SaleCouponHeader_SOHeader",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { SOHeaderDataRow.SaleCouponHeaderIdEntityColumn });

    /// <summary>
    /// SaleCouponFilter refers to SaleCouponHeader twice; this relation follows CouponId.
    /// </summary>
    public static readonly EntityRelation SaleCouponHeader_SaleCouponFilter = new EntityRelation("SaleCouponHeader_SaleCouponFilter",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { SaleCouponFilterDataRow.CouponIdEntityColumn });

    /// <summary>
    /// The suffix marks the second SaleCouponFilter link, through CouponComboId, so one filter row
    /// can name two coupons.
    /// </summary>
    public static readonly EntityRelation SaleCouponHeader_SaleCouponFilter_1 = new EntityRelation("SaleCouponHeader_SaleCouponFilter_1",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { SaleCouponFilterDataRow.CouponComboIdEntityColumn });

    /// <summary>
    /// SaleCouponItems rows carry SaleCouponHeaderId for their SaleCouponHeader.
    /// </summary>
    public static readonly EntityRelation SaleCouponHeader_SaleCouponItems = new EntityRelation("SaleCouponHeader_SaleCouponItems",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { SaleCouponItemsDataRow.SaleCouponHeaderIdEntityColumn });

    public static readonly EntityRelation SaleCouponHeader_SaleCouponItems_1 = new EntityRelation("SaleCouponHeader_SaleCouponItems_1",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { SaleCouponItemsDataRow.SaleCouponHeaderIdEntityColumn });

    /// <summary>
    /// SaleCouponStore rows hold SaleCouponId; with InvGroup_SaleCouponStore each row pairs a
    /// coupon with a store group.
    /// </summary>
    public static readonly EntityRelation SaleCouponHeader_SaleCouponStore = new EntityRelation("SaleCouponHeader_SaleCouponStore",
      new[] { SaleCouponHeaderDataRow.IdEntityColumn },
      new[] { SaleCouponStoreDataRow.SaleCouponIdEntityColumn });

    /// <summary>
    /// SecurityRights is keyed by RightsId; RoleRights rows store it as SecurityRightsId.
    /// </summary>
    public static readonly EntityRelation SecurityRights_RoleRights = new EntityRelation("SecurityRights_RoleRights",
      new[] { SecurityRightsDataRow.RightsIdEntityColumn },
      new[] { RoleRightsDataRow.SecurityRightsIdEntityColumn });

    /// <summary>
    /// ServiceHeader is keyed by Id; ServiceDetail rows carry it as ServiceHeaderId.
    /// </summary>
    public static readonly EntityRelation ServiceHeader_ServiceDetail = new EntityRelation("ServiceHeader_ServiceDetail",
      new[] { ServiceHeaderDataRow.IdEntityColumn },
      new[] { ServiceDetailDataRow.ServiceHeaderIdEntityColumn });

    /// <summary>
    /// ServiceTender rows join ServiceHeader on ServiceHeaderId.
    /// </summary>
    public static readonly EntityRelation ServiceHeader_ServiceTender = new EntityRelation("ServiceHeader_ServiceTender",
      new[] { ServiceHeaderDataRow.IdEntityColumn },
      new[] { ServiceTenderDataRow.ServiceHeaderIdEntityColumn });

    /// <summary>
    /// ServiceWork rows hold ServiceHeaderId, and ServiceItemId for ServiceItem_ServiceWork.
    /// </summary>
    public static readonly EntityRelation ServiceHeader_ServiceWork = new EntityRelation("ServiceHeader_ServiceWork",
      new[] { ServiceHeaderDataRow.IdEntityColumn },
      new[] { ServiceWorkDataRow.ServiceHeaderIdEntityColumn });

    /// <summary>
    /// ServiceItem is keyed by Id; EstimateWork rows store it as ServiceItemId.
    /// </summary>
    public static readonly EntityRelation ServiceItem_EstimateWork = new EntityRelation("ServiceItem_EstimateWork",
      new[] { ServiceItemDataRow.IdEntityColumn },
      new[] { EstimateWorkDataRow.ServiceItemIdEntityColumn });

    /// <summary>
    /// ServiceWork rows carry the ServiceItem Id in ServiceItemId.
    /// </summary>
    public static readonly EntityRelation ServiceItem_ServiceWork = new EntityRelation("ServiceItem_ServiceWork",
      new[] { ServiceItemDataRow.IdEntityColumn },
      new[] { ServiceWorkDataRow.ServiceItemIdEntityColumn });

    /// <summary>
    /// ServiceObject is keyed by Id; EstimateHeader rows hold it as ServiceObjectId.
    /// </summary>
    public static readonly EntityRelation ServiceObject_EstimateHeader = new EntityRelation("ServiceObject_EstimateHeader",
      new[] { ServiceObjectDataRow.IdEntityColumn },
      new[] { EstimateHeaderDataRow.ServiceObjectIdEntityColumn });

    /// <summary>
    /// InvSN rows can name a ServiceObject through ServiceObjectId.
    /// </summary>
    public static readonly EntityRelation ServiceObject_InvSN = new EntityRelation("ServiceObject_InvSN",
      new[] { ServiceObjectDataRow.IdEntityColumn },
      new[] { InvSNDataRow.ServiceObjectIdEntityColumn });

    /// <summary>
    /// ServiceHeader rows store ServiceObjectId for their ServiceObject.
    /// </summary>
    public static readonly EntityRelation ServiceObject_ServiceHeader = new EntityRelation("ServiceObject_ServiceHeader",
      new[] { ServiceObjectDataRow.IdEntityColumn },
      new[] { ServiceHeaderDataRow.ServiceObjectIdEntityColumn });

    /// <summary>
    /// ServiceTender is keyed by Id; ReceiptCharge rows hold it in the shared TenderId column.
    /// </summary>
    public static readonly EntityRelation ServiceTender_ReceiptCharge = new EntityRelation("ServiceTender_ReceiptCharge",
      new[] { ServiceTenderDataRow.IdEntityColumn },
      new[] { ReceiptChargeDataRow.TenderIdEntityColumn });

    /// <summary>
    /// ServiceCharge rows carry the ServiceTender Id in TenderId.
    /// </summary>
    public static readonly EntityRelation ServiceTender_ServiceCharge = new EntityRelation("ServiceTender_ServiceCharge",
      new[] { ServiceTenderDataRow.IdEntityColumn },
      new[] { ServiceChargeDataRow.TenderIdEntityColumn });

    /// <summary>
    /// SpeedMenu is keyed by SpeedMenuId, and SpeedPage rows carry the same column.
    /// </summary>
    public static readonly EntityRelation SpeedMenu_SpeedPage = new EntityRelation("SpeedMenu_SpeedPage",
      new[] { SpeedMenuDataRow.SpeedMenuIdEntityColumn },
      new[] { SpeedPageDataRow.SpeedMenuIdEntityColumn });

    /// <summary>
    /// SpeedPage is keyed by PageId; SpeedPageItem rows store it, completing the SpeedMenu to
    /// SpeedPage to SpeedPageItem chain.
    /// </summary>
    public static readonly EntityRelation SpeedPage_SpeedPageItem = new EntityRelation("SpeedPage_SpeedPageItem",
      new[] { SpeedPageDataRow.PageIdEntityColumn },
      new[] { SpeedPageItemDataRow.PageIdEntityColumn });

    /// <summary>
    /// StyleTemplate is keyed by Id; StyleTemplateItem rows hold it as StyleTemplateId.
    /// </summary>
    public static readonly EntityRelation StyleTemplate_StyleTemplateItem = new EntityRelation("StyleTemplate_StyleTemplateItem",
      new[] { StyleTemplateDataRow.IdEntityColumn },
      new[] { StyleTemplateItemDataRow.StyleTemplateIdEntityColumn });

    /// <summary>
    /// SubCategory is keyed by Id, not by a code; Inventory rows store it in SubCategoryId.
    /// </summary>
    public static readonly EntityRelation SubCategory_Inventory = new EntityRelation("SubCategory_Inventory",
      new[] { SubCategoryDataRow.IdEntityColumn },
      new[] { InventoryDataRow.SubCategoryIdEntityColumn });

    /// <summary>
    /// TaxGroups is keyed by TaxGroupId, and TaxCategory rows carry that column.
    /// </summary>
    public static readonly EntityRelation TaxGroups_TaxCategory = new EntityRelation("TaxGroups_TaxCategory",
      new[] { TaxGroupsDataRow.TaxGroupIdEntityColumn },
      new[] { TaxCategoryDataRow.TaxGroupIdEntityColumn });

    /// <summary>
    /// TaxDepartment rows join TaxGroups on TaxGroupId.
    /// </summary>
    public static readonly EntityRelation TaxGroups_TaxDepartment = new EntityRelation("TaxGroups_TaxDepartment",
      new[] { TaxGroupsDataRow.TaxGroupIdEntityColumn },
      new[] { TaxDepartmentDataRow.TaxGroupIdEntityColumn });

    /// <summary>
    /// TaxGroupItems rows hold the TaxGroupId of their TaxGroups row.
    /// </summary>
    public static readonly EntityRelation TaxGroups_TaxGroupItems = new EntityRelation("TaxGroups_TaxGroupItems",
      new[] { TaxGroupsDataRow.TaxGroupIdEntityColumn },
      new[] { TaxGroupItemsDataRow.TaxGroupIdEntityColumn });

    /// <summary>
    /// TransferDefectHeader is keyed by Id; TransferDefectDetail rows carry it as
    /// TransferDefectHeaderId.
    /// </summary>
    public static readonly EntityRelation TransferDefectHeader_TransferDefectDetail = new EntityRelation("TransferDefectHeader_TransferDefectDetail",
      new[] { TransferDefectHeaderDataRow.IdEntityColumn },
      new[] { TransferDefectDetailDataRow.TransferDefectHeaderIdEntityColumn });

    /// <summary>
    /// TransferDetail is keyed by Id; InvSN rows store it as TransferDetailId, so a serial number
    /// can name its receipt, receiving, sales and transfer lines at once.
    /// </summary>
    public static readonly EntityRelation TransferDetail_InvSN = new EntityRelation("TransferDetail_InvSN",
      new[] { TransferDetailDataRow.IdEntityColumn },
      new[] { InvSNDataRow.TransferDetailIdEntityColumn });

    /// <summary>
    /// TransferHeader is keyed by TransferId, not Id, and TransferDetail rows carry the same
    /// column.
    /// </summary>
    public static readonly EntityRelation TransferHeader_TransferDetail = new EntityRelation("TransferHeader_TransferDetail",
      new[] { TransferHeaderDataRow.TransferIdEntityColumn },
      new[] { TransferDetailDataRow.TransferIdEntityColumn });

    /// <summary>
    /// Vendor is keyed by VendorCode; APPayment rows store that code.
    /// </summary>
    public static readonly EntityRelation Vendor_APPayment = new EntityRelation("Vendor_APPayment",
      new[] { VendorDataRow.VendorCodeEntityColumn },
      new[] { APPaymentDataRow.VendorCodeEntityColumn });

    /// <summary>
    /// InvVend rows carry the VendorCode of their Vendor.
    /// </summary>
    public static readonly EntityRelation Vendor_InvVend = new EntityRelation("Vendor_InvVend",
      new[] { VendorDataRow.VendorCodeEntityColumn },
      new[] { InvVendDataRow.VendorCodeEntityColumn });

    /// <summary>
    /// Inventory rows hold VendorCode for their Vendor, separate from the InvVend link rows.
    /// </summary>
    public static readonly EntityRelation Vendor_Inventory = new EntityRelation("Vendor_Inventory",
      new[] { VendorDataRow.VendorCodeEntityColumn },
      new[] { InventoryDataRow.VendorCodeEntityColumn });

    /// <summary>
    /// POHeader rows name their vendor by VendorCode.
    /// </summary>
    public static readonly EntityRelation Vendor_POHeader = new EntityRelation("Vendor_POHeader",
      new[] { VendorDataRow.VendorCodeEntityColumn },
      new[] { POHeaderDataRow.VendorCodeEntityColumn });

    /// <summary>
    /// RMAHeader rows join Vendor on VendorCode.
    /// </summary>
    public static readonly EntityRelation Vendor_RMAHeader = new EntityRelation("Vendor_RMAHeader",
      new[] { VendorDataRow.VendorCodeEntityColumn },
      new[] { RMAHeaderDataRow.VendorCodeEntityColumn });

    /// <summary>
    /// ReceivingHeader rows store the VendorCode of their Vendor.
    /// </summary>
    public static readonly EntityRelation Vendor_ReceivingHeader = new EntityRelation("Vendor_ReceivingHeader",
      new[] { VendorDataRow.VendorCodeEntityColumn },
      new[] { ReceivingHeaderDataRow.VendorCodeEntityColumn });

    /// <summary>
    /// VendorContacts rows carry the VendorCode of their Vendor.
    /// </summary>
    public static readonly EntityRelation Vendor_VendorContacts = new EntityRelation("Vendor_VendorContacts",
      new[] { VendorDataRow.VendorCodeEntityColumn },
      new[] { VendorContactsDataRow.VendorCodeEntityColumn });

    /// <summary>
    /// WebOrderHeader is keyed by Id; POHeader rows hold it as WebOrderId.
    /// </summary>
    public static readonly EntityRelation WebOrderHeader_POHeader = new EntityRelation("WebOrderHeader_POHeader",
      new[] { WebOrderHeaderDataRow.IdEntityColumn },
      new[] { POHeaderDataRow.WebOrderIdEntityColumn });

    /// <summary>
    /// TransferHeader rows store WebOrderId for their WebOrderHeader.
    /// </summary>
    public static readonly EntityRelation WebOrderHeader_TransferHeader = new EntityRelation("WebOrderHeader_TransferHeader",
      new[] { WebOrderHeaderDataRow.IdEntityColumn },
      new[] { TransferHeaderDataRow.WebOrderIdEntityColumn });

    /// <summary>
    /// WebOrderDetail rows carry WebOrderHeaderId for their WebOrderHeader.
    /// </summary>
    public static readonly EntityRelation WebOrderHeader_WebOrderDetail = new EntityRelation("WebOrderHeader_WebOrderDetail",
      new[] { WebOrderHeaderDataRow.IdEntityColumn },
      new[] { WebOrderDetailDataRow.WebOrderHeaderIdEntityColumn });

    /// <summary>
    /// WebOrderShipping rows join WebOrderHeader on WebOrderHeaderId.
    /// </summary>
    public static readonly EntityRelation WebOrderHeader_WebOrderShipping = new EntityRelation("WebOrderHeader_WebOrderShipping",
      new[] { WebOrderHeaderDataRow.IdEntityColumn },
      new[] { WebOrderShippingDataRow.WebOrderHeaderIdEntityColumn });

    /// <summary>
    /// ZipCodes is keyed by Id; Addresses rows hold it as ZipId, so every address-bearing row
    /// reaches its zip code through Addresses.
    /// </summary>
    public static readonly EntityRelation ZipCodes_Addresses = new EntityRelation("ZipCodes_Addresses",
      new[] { ZipCodesDataRow.IdEntityColumn },
      new[] { AddressesDataRow.ZipIdEntityColumn });

    /// <summary>
    /// InvGroup's InvGroupId is stored in SaleCouponStore rows, the second parent of each
    /// coupon-to-store row beside SaleCouponHeader_SaleCouponStore.
    /// </summary>
    public static readonly EntityRelation InvGroup_SaleCouponStore = new EntityRelation("InvGroup_SaleCouponStore",
      new[] { InvGroupDataRow.InvGroupIdEntityColumn },
      new[] { SaleCouponStoreDataRow.InvGroupIdEntityColumn });
  }
}

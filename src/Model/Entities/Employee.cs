// The Employee entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Employee : EmployeeDataRow
  {
    public Employee(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<APPayment> APPayments
    {
      get { return GetChildren<APPayment>(EntityRelations.Employee_APPayment); }
    }

    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_Employee); }
    }

    public RelatedEntityList<CashDrawerAudit> CashDrawerAudits
    {
      get { return GetChildren<CashDrawerAudit>(EntityRelations.Employee_CashDrawerAudit); }
    }

    public RelatedEntityList<CashDrawerCount> CashDrawerCounts
    {
      get { return GetChildren<CashDrawerCount>(EntityRelations.Employee_CashDrawerCount); }
    }

    public RelatedEntityList<CommissionLevels> CommissionLevelses
    {
      get { return GetChildren<CommissionLevels>(EntityRelations.Employee_CommissionLevels); }
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Employee); }
    }

    public RelatedEntityList<Customer> Customers
    {
      get { return GetChildren<Customer>(EntityRelations.Employee_Customer); }
    }

    public RelatedEntityList<DocComment> DocComments
    {
      get { return GetChildren<DocComment>(EntityRelations.Employee_DocComment); }
    }

    public RelatedEntityList<EmployeeAddress> EmployeeAddresses
    {
      get { return GetChildren<EmployeeAddress>(EntityRelations.Employee_EmployeeAddress); }
    }

    public RelatedEntityList<EmployeeAssignStore> EmployeeAssignStores
    {
      get { return GetChildren<EmployeeAssignStore>(EntityRelations.Employee_EmployeeAssignStore); }
    }

    public RelatedEntityList<EmployeeCommissionHistory> EmployeeCommissionHistories
    {
      get { return GetChildren<EmployeeCommissionHistory>(EntityRelations.Employee_EmployeeCommissionHistory); }
    }

    public RelatedEntityList<EmployeeRole> EmployeeRoles
    {
      get { return GetChildren<EmployeeRole>(EntityRelations.Employee_EmployeeRole); }
    }

    public RelatedEntityList<EstimateHeader> EstimateHeaders
    {
      get { return GetChildren<EstimateHeader>(EntityRelations.Employee_EstimateHeader); }
    }

    public RelatedEntityList<ExportHistory> ExportHistories
    {
      get { return GetChildren<ExportHistory>(EntityRelations.Employee_ExportHistory); }
    }

    public RelatedEntityList<ExportLog> ExportLogs
    {
      get { return GetChildren<ExportLog>(EntityRelations.Employee_ExportLog); }
    }

    public RelatedEntityList<GiftCardTender> GiftCardTenders
    {
      get { return GetChildren<GiftCardTender>(EntityRelations.Employee_GiftCardTender); }
    }

    public RelatedEntityList<InvChangeHistory> InvChangeHistories
    {
      get { return GetChildren<InvChangeHistory>(EntityRelations.Employee_InvChangeHistory); }
    }

    public RelatedEntityList<InvQtyAudit> InvQtyAudits
    {
      get { return GetChildren<InvQtyAudit>(EntityRelations.Employee_InvQtyAudit); }
    }

    public RelatedEntityList<LoyaltyAudit> LoyaltyAudits
    {
      get { return GetChildren<LoyaltyAudit>(EntityRelations.Employee_LoyaltyAudit); }
    }

    public RelatedEntityList<POHeader> POHeaders
    {
      get { return GetChildren<POHeader>(EntityRelations.Employee_POHeader); }
    }

    public RelatedEntityList<PayType> PayTypes
    {
      get { return GetChildren<PayType>(EntityRelations.Employee_PayType); }
    }

    public RelatedEntityList<RMAHeader> RMAHeaders
    {
      get { return GetChildren<RMAHeader>(EntityRelations.Employee_RMAHeader); }
    }

    public RelatedEntityList<ReceiptDetail> ReceiptDetails
    {
      get { return GetChildren<ReceiptDetail>(EntityRelations.Employee_ReceiptDetail); }
    }

    public RelatedEntityList<ReceiptHeader> ReceiptHeaders
    {
      get { return GetChildren<ReceiptHeader>(EntityRelations.Employee_ReceiptHeader); }
    }

    public RelatedEntityList<ReceiptHeader> ReceiptHeaders_1
    {
      get { return GetChildren<ReceiptHeader>(EntityRelations.Employee_ReceiptHeader_1); }
    }

    public RelatedEntityList<ReceiptStaff> ReceiptStaffs
    {
      get { return GetChildren<ReceiptStaff>(EntityRelations.Employee_ReceiptStaff); }
    }

    public RelatedEntityList<ReceiptTender> ReceiptTenders
    {
      get { return GetChildren<ReceiptTender>(EntityRelations.Employee_ReceiptTender); }
    }

    public RelatedEntityList<ReceivingHeader> ReceivingHeaders
    {
      get { return GetChildren<ReceivingHeader>(EntityRelations.Employee_ReceivingHeader); }
    }

    public RelatedEntityList<ReceivingReverse> ReceivingReverses
    {
      get { return GetChildren<ReceivingReverse>(EntityRelations.Employee_ReceivingReverse); }
    }

    public RelatedEntityList<Role> Roles
    {
      get { return GetChildren<Role>(EntityRelations.Employee_Role); }
    }

    public RelatedEntityList<SODetail> SODetails
    {
      get { return GetChildren<SODetail>(EntityRelations.Employee_SODetail); }
    }

    public RelatedEntityList<SOHeader> SOHeaders
    {
      get { return GetChildren<SOHeader>(EntityRelations.Employee_SOHeader); }
    }

    public RelatedEntityList<SOHeader> SOHeaders_1
    {
      get { return GetChildren<SOHeader>(EntityRelations.Employee_SOHeader_1); }
    }

    public RelatedEntityList<ServiceHeader> ServiceHeaders
    {
      get { return GetChildren<ServiceHeader>(EntityRelations.Employee_ServiceHeader); }
    }

    public RelatedEntityList<ServiceHeader> ServiceHeaders_1
    {
      get { return GetChildren<ServiceHeader>(EntityRelations.Employee_ServiceHeader_1); }
    }

    public RelatedEntityList<ServiceTender> ServiceTenders
    {
      get { return GetChildren<ServiceTender>(EntityRelations.Employee_ServiceTender); }
    }

    public RelatedEntityList<TimeClock> TimeClocks
    {
      get { return GetChildren<TimeClock>(EntityRelations.Employee_TimeClock); }
    }

    public RelatedEntityList<TransferDefectHeader> TransferDefectHeaders
    {
      get { return GetChildren<TransferDefectHeader>(EntityRelations.Employee_TransferDefectHeader); }
    }

    public RelatedEntityList<TransferHeader> TransferHeaders
    {
      get { return GetChildren<TransferHeader>(EntityRelations.Employee_TransferHeader); }
    }

    public RelatedEntityList<TransferHeader> TransferHeaders_1
    {
      get { return GetChildren<TransferHeader>(EntityRelations.Employee_TransferHeader_1); }
    }

    public RelatedEntityList<TransferHeader> TransferHeaders_2
    {
      get { return GetChildren<TransferHeader>(EntityRelations.Employee_TransferHeader_2); }
    }

    public RelatedEntityList<WebOrderHeader> WebOrderHeaders
    {
      get { return GetChildren<WebOrderHeader>(EntityRelations.Employee_WebOrderHeader); }
    }

    public RelatedEntityList<ZoutStore> ZoutStores
    {
      get { return GetChildren<ZoutStore>(EntityRelations.Employee_ZoutStore); }
    }

    public RelatedEntityList<Zout> Zouts
    {
      get { return GetChildren<Zout>(EntityRelations.Employee_Zout); }
    }
  }
}

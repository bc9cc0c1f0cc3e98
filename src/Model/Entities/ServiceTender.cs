// The ServiceTender entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceTender : ServiceTenderDataRow
  {
    public ServiceTender(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ServiceTender); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ServiceTender); }
    }

    public RelatedEntityList<ReceiptCharge> ReceiptCharges
    {
      get { return GetChildren<ReceiptCharge>(EntityRelations.ServiceTender_ReceiptCharge); }
    }

    public ServiceHeader ServiceHeader
    {
      get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceTender); }
    }

    public TenderType TenderType
    {
      get { return GetParent<TenderType>(EntityRelations.TenderType_ServiceTender); }
    }
  }
}

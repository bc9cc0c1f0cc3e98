// The ServiceHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceHeader : ServiceHeaderDataRow
  {
    public ServiceHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceHeader); }
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ServiceHeader); }
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_ServiceHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader); }
    }

    public EstimateHeader EstimateHeader
    {
      get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_ServiceHeader); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_ServiceHeader); }
    }

    public RelatedEntityList<ServiceDetail> ServiceDetails
    {
      get { return GetChildren<ServiceDetail>(EntityRelations.ServiceHeader_ServiceDetail); }
    }

    public ServiceObject ServiceObject
    {
      get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_ServiceHeader); }
    }

    public RelatedEntityList<ServiceTender> ServiceTenders
    {
      get { return GetChildren<ServiceTender>(EntityRelations.ServiceHeader_ServiceTender); }
    }

    public RelatedEntityList<ServiceWork> ServiceWorks
    {
      get { return GetChildren<ServiceWork>(EntityRelations.ServiceHeader_ServiceWork); }
    }
  }
}

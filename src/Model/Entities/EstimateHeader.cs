// The EstimateHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class EstimateHeader : EstimateHeaderDataRow
  {
    public EstimateHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_EstimateHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_EstimateHeader); }
    }

    public RelatedEntityList<EstimateDetail> EstimateDetails
    {
      get { return GetChildren<EstimateDetail>(EntityRelations.EstimateHeader_EstimateDetail); }
    }

    public RelatedEntityList<EstimateWork> EstimateWorks
    {
      get { return GetChildren<EstimateWork>(EntityRelations.EstimateHeader_EstimateWork); }
    }

    public RelatedEntityList<ReceiptHeader> ReceiptHeaders
    {
      get { return GetChildren<ReceiptHeader>(EntityRelations.EstimateHeader_ReceiptHeader); }
    }

    public RelatedEntityList<SOHeader> SOHeaders
    {
      get { return GetChildren<SOHeader>(EntityRelations.EstimateHeader_SOHeader); }
    }

    public RelatedEntityList<ServiceHeader> ServiceHeaders
    {
      get { return GetChildren<ServiceHeader>(EntityRelations.EstimateHeader_ServiceHeader); }
    }

    public ServiceObject ServiceObject
    {
      get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_EstimateHeader); }
    }
  }
}

// The SOHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SOHeader : SOHeaderDataRow
  {
    public SOHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_SOHeader); }
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_SOHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_SOHeader); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_SOHeader); }
    }

    public RelatedEntityList<POHeader> POHeaders
    {
      get { return GetChildren<POHeader>(EntityRelations.SOHeader_POHeader); }
    }

    public RelatedEntityList<SODetail> SODetails
    {
      get { return GetChildren<SODetail>(EntityRelations.SOHeader_SODetail); }
    }

    public RelatedEntityList<SOPayment> SOPayments
    {
      get { return GetChildren<SOPayment>(EntityRelations.SOHeader_SOPayment); }
    }

    public SaleCouponHeader SaleCouponHeader
    {
      get { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_SOHeader); }
    }
  }
}

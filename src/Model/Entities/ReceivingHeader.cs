// The ReceivingHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceivingHeader : ReceivingHeaderDataRow
  {
    public ReceivingHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceivingHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceivingHeader); }
    }

    public POHeader POHeader
    {
      get { return GetParent<POHeader>(EntityRelations.POHeader_ReceivingHeader); }
    }

    public RelatedEntityList<ReceivingDetail> ReceivingDetails
    {
      get { return GetChildren<ReceivingDetail>(EntityRelations.ReceivingHeader_ReceivingDetail); }
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_ReceivingHeader); }
    }
  }
}

// The POHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class POHeader : POHeaderDataRow
  {
    public POHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_POHeader); }
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_POHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_POHeader); }
    }

    public RelatedEntityList<POAddress> POAddresses
    {
      get { return GetChildren<POAddress>(EntityRelations.POHeader_POAddress); }
    }

    public RelatedEntityList<PODetail> PODetails
    {
      get { return GetChildren<PODetail>(EntityRelations.POHeader_PODetail); }
    }

    public RelatedEntityList<PODetail> PODetails_1
    {
      get { return GetChildren<PODetail>(EntityRelations.POHeader_PODetail_1); }
    }

    public RelatedEntityList<POHeader> POHeaders
    {
      get { return GetChildren<POHeader>(EntityRelations.POHeader_POHeader); }
    }

    public SOHeader SOHeader
    {
      get { return GetParent<SOHeader>(EntityRelations.SOHeader_POHeader); }
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_POHeader); }
    }
  }
}

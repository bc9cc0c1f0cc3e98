// The ServiceObject entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceObject : ServiceObjectDataRow
  {
    public ServiceObject(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceObject); }
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_ServiceObject); }
    }
  }
}

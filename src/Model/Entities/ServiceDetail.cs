// The ServiceDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceDetail : ServiceDetailDataRow
  {
    public ServiceDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceDetail); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_ServiceDetail); }
    }

    public ServiceHeader ServiceHeader
    {
      get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceDetail); }
    }
  }
}

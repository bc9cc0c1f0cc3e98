// The ServiceCharge entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceCharge : ServiceChargeDataRow
  {
    public ServiceCharge(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceCharge); }
    }

    public ServiceTender ServiceTender
    {
      get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ServiceCharge); }
    }
  }
}

// The ServiceItem entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceItem : ServiceItemDataRow
  {
    public ServiceItem(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceItem); }
    }
  }
}

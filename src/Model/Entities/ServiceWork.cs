// The ServiceWork entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceWork : ServiceWorkDataRow
  {
    public ServiceWork(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public ServiceHeader ServiceHeader
    {
      get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceWork); }
    }

    public ServiceItem ServiceItem
    {
      get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_ServiceWork); }
    }
  }
}

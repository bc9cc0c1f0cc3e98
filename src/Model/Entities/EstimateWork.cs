// The EstimateWork entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class EstimateWork : EstimateWorkDataRow
  {
    public EstimateWork(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public EstimateHeader EstimateHeader
    {
      get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateWork); }
    }

    public ServiceItem ServiceItem
    {
      get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_EstimateWork); }
    }
  }
}

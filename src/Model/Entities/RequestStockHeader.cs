// The RequestStockHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class RequestStockHeader : RequestStockHeaderDataRow
  {
    public RequestStockHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_RequestStockHeader); }
    }

    public RelatedEntityList<RequestStockDetail> RequestStockDetails
    {
      get { return GetChildren<RequestStockDetail>(EntityRelations.RequestStockHeader_RequestStockDetail); }
    }
  }
}

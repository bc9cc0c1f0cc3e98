// The TransferHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TransferHeader : TransferHeaderDataRow
  {
    public TransferHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_TransferHeader); }
    }

    public POHeader POHeader
    {
      get { return GetParent<POHeader>(EntityRelations.POHeader_TransferHeader); }
    }

    public SOHeader SOHeader
    {
      get { return GetParent<SOHeader>(EntityRelations.SOHeader_TransferHeader); }
    }

    public RelatedEntityList<TransferDetail> TransferDetails
    {
      get { return GetChildren<TransferDetail>(EntityRelations.TransferHeader_TransferDetail); }
    }
  }
}

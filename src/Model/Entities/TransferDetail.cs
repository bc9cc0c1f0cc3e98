// The TransferDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TransferDetail : TransferDetailDataRow
  {
    public TransferDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_TransferDetail); }
    }

    public RelatedEntityList<InvSN> InvSNs
    {
      get { return GetChildren<InvSN>(EntityRelations.TransferDetail_InvSN); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_TransferDetail); }
    }

    public TransferHeader TransferHeader
    {
      get { return GetParent<TransferHeader>(EntityRelations.TransferHeader_TransferDetail); }
    }
  }
}

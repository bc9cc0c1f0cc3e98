// The WebOrderHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class WebOrderHeader : WebOrderHeaderDataRow
  {
    public WebOrderHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_WebOrderHeader); }
    }

    public Addresses Addresses_1
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_WebOrderHeader_1); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_WebOrderHeader); }
    }

    public RelatedEntityList<POHeader> POHeaders
    {
      get { return GetChildren<POHeader>(EntityRelations.WebOrderHeader_POHeader); }
    }

    public RelatedEntityList<TransferHeader> TransferHeaders
    {
      get { return GetChildren<TransferHeader>(EntityRelations.WebOrderHeader_TransferHeader); }
    }

    public RelatedEntityList<WebOrderDetail> WebOrderDetails
    {
      get { return GetChildren<WebOrderDetail>(EntityRelations.WebOrderHeader_WebOrderDetail); }
    }
  }
}

// The EpsSignature entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class EpsSignature : EpsSignatureDataRow
  {
    public EpsSignature(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_EpsSignature); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_EpsSignature); }
    }

    public ReceiptCharge ReceiptCharge
    {
      get { return GetParent<ReceiptCharge>(EntityRelations.ReceiptCharge_EpsSignature); }
    }
  }
}

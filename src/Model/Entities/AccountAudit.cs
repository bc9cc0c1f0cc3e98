// The AccountAudit entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class AccountAudit : AccountAuditDataRow
  {
    public AccountAudit(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<EpsSignature> EpsSignatures
    {
      get { return GetChildren<EpsSignature>(EntityRelations.AccountAudit_EpsSignature); }
    }
  }
}

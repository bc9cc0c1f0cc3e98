// The InvSnAudit entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvSnAudit : InvSnAuditDataRow
  {
    public InvSnAudit(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The AutoActionAudit entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class AutoActionAudit : AutoActionAuditDataRow
  {
    public AutoActionAudit(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The AutoActionAudit entity: its constructor; columns and navigation are on its data row.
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

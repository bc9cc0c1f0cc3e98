// The ChartOfAccounts entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ChartOfAccounts : ChartOfAccountsDataRow
  {
    public ChartOfAccounts(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

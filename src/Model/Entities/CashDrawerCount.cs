// The CashDrawerCount entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CashDrawerCount : CashDrawerCountDataRow
  {
    public CashDrawerCount(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

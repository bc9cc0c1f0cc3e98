// The InvTaxGroup entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvTaxGroup : InvTaxGroupDataRow
  {
    public InvTaxGroup(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The TaxGroups entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TaxGroups : TaxGroupsDataRow
  {
    public TaxGroups(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

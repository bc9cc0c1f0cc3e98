// The TaxGroupItems entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TaxGroupItems : TaxGroupItemsDataRow
  {
    public TaxGroupItems(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

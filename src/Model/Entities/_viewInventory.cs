// The _viewInventory entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewInventory : _viewInventoryDataRow
  {
    public _viewInventory(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The Inventory entity: its constructor; columns and navigation are on its data row. Its company-wide
// quantity is the on-hand of its store quantity rows, summed (the table's column is not kept up to date).
using System;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Inventory : InventoryDataRow
  {
    public Inventory(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public override decimal CompanyQty { get { return InvStoreQuantities.Sum(q => q.LocationOHQty ?? 0); } }
  }
}

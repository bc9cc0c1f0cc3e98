// The RMADetail entity: its constructor and the returned item's particulars; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class RMADetail : RMADetailDataRow
  {
    public RMADetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    // The returned item's particulars, which the return's lines show (read-only) beside the quantity.
    public string ItemNumber { get { return Inventory.Sku; } }
    public string Description { get { return Inventory.Description; } }
    public string Description2 { get { return Inventory.Description2; } }
    public string Description3 { get { return Inventory.Description3; } }
    public string Description4 { get { return Inventory.Description4; } }
    public string Size { get { return Inventory.Size; } }
    public string Attribute { get { return Inventory.Attribute; } }
    public string VendorItemNum { get { return Inventory.VendorItemNum; } }
  }
}

// The InvStoreQuantity entity: its constructor, and the particulars of its item and store that the store
// quantity lists show (the table holds the store's counts; these are read from the item and the store).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvStoreQuantity : InvStoreQuantityDataRow
  {
    public InvStoreQuantity(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public override string Barcode { get { return Inventory?.Sku; } }
    public override string Description { get { return Inventory?.Description; } }
    public override string Description2 { get { return Inventory?.Description2; } }
    public override string Description3 { get { return Inventory?.Description3; } }
    public override string Description4 { get { return Inventory?.Description4; } }
    public override string Size { get { return Inventory?.Size; } }
    public override string Attribute { get { return Inventory?.Attribute; } }
    public override decimal Cost { get { return Inventory?.Cost ?? 0m; } }
    public override decimal Price { get { return Inventory?.Price ?? 0m; } }
    public override string Department { get { return Inventory?.Departments?.Description; } }
    public override string Category { get { return Inventory?.Categories?.Description; } }
    public override string VendorName { get { return Inventory?.Vendor?.Company; } }
    public override string VendorAbvName { get { return Inventory?.Vendor?.VendorAbvName; } }
    public override string StoreName { get { return InvGroup?.DisplayName; } }
  }
}

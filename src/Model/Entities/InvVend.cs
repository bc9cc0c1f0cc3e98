// The InvVend entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvVend : InvVendDataRow
  {
    public InvVend(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvVend); }
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_InvVend); }
    }
  }
}

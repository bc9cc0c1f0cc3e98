// The _viewInventory entity: its constructor and navigation over EntityRelations.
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

    public SubCategory SubCategory
    {
      get { return GetParent<SubCategory>(EntityRelations.SubCategory__viewInventory); }
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor__viewInventory); }
    }
  }
}

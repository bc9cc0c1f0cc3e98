// The Inventory entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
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

    public RelatedEntityList<Barcodes> Barcodeses
    {
      get { return GetChildren<Barcodes>(EntityRelations.Inventory_Barcodes); }
    }

    public Categories Categories
    {
      get { return GetParent<Categories>(EntityRelations.Categories_Inventory); }
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Inventory); }
    }

    public Departments Departments
    {
      get { return GetParent<Departments>(EntityRelations.Departments_Inventory); }
    }

    public RelatedEntityList<InvStoreQuantity> InvStoreQuantities
    {
      get { return GetChildren<InvStoreQuantity>(EntityRelations.Inventory_InvStoreQuantity); }
    }

    public RelatedEntityList<InvVend> InvVends
    {
      get { return GetChildren<InvVend>(EntityRelations.Inventory_InvVend); }
    }

    public InvWebField InvWebField
    {
      get { return GetParent<InvWebField>(EntityRelations.InvWebField_Inventory); }
    }

    public RelatedEntityList<Inventory> Inventories_2
    {
      get { return GetChildren<Inventory>(EntityRelations.Inventory_Inventory_2); }
    }

    public SubCategory SubCategory
    {
      get { return GetParent<SubCategory>(EntityRelations.SubCategory_Inventory); }
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_Inventory); }
    }
  }
}

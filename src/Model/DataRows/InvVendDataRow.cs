// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvVendDataRow : Entity
  {
    /// <summary>
    /// This protected constructor passes the builder unchanged to the Entity base. The class holds
    /// no instance fields, so all row values are reached through the column accessors below.
    /// </summary>
    protected InvVendDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is int here while ItemNum is long. Id is the only descriptor built with true as its last
    /// argument, and each property's type argument matches the type declared in its descriptor.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvVend), "Id", typeof(int), true);
    public static readonly EntityColumn ByCaseOnlyEntityColumn = new EntityColumn(typeof(InvVend), "ByCaseOnly", typeof(bool), false);
    /// <summary>
    /// Apart from Id, ByCaseOnly and ItemNum, every column here is nullable or a string, so most
    /// getters in this class can return null.
    /// </summary>
    public static readonly EntityColumn CaseQtyEntityColumn = new EntityColumn(typeof(InvVend), "CaseQty", typeof(decimal?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvVend), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(InvVend), "CreateDate", typeof(DateTime?), false);
    /// <summary>
    /// Inactive is bool? on this row, whereas InvStoreQuantity declares a plain bool column of the
    /// same name, so code handling both must treat null separately.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvVend), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvVend), "ItemNum", typeof(long), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvVend), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn VendBarcodeEntityColumn = new EntityColumn(typeof(InvVend), "VendBarcode", typeof(string), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(InvVend), "VendorCode", typeof(string), false);
    public static readonly EntityColumn VendorCostEntityColumn = new EntityColumn(typeof(InvVend), "VendorCost", typeof(decimal?), false);
    public static readonly EntityColumn VendorItemNameEntityColumn = new EntityColumn(typeof(InvVend), "VendorItemName", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// ByCaseOnly is a plain bool and CaseQty a separate decimal?. Nothing in this class ties the
    /// two together, so setting one never changes the other.
    /// </summary>
    public virtual bool ByCaseOnly
    {
      get { return GetColumnValue<bool>(ByCaseOnlyEntityColumn); }
      set { SetColumnValue(ByCaseOnlyEntityColumn, value); }
    }

    public virtual decimal? CaseQty
    {
      get { return GetColumnValue<decimal?>(CaseQtyEntityColumn); }
      set { SetColumnValue(CaseQtyEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime? CreateDate
    {
      get { return GetColumnValue<DateTime?>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string VendBarcode
    {
      get { return GetColumnValue<string>(VendBarcodeEntityColumn); }
      set { SetColumnValue(VendBarcodeEntityColumn, value); }
    }

    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    /// <summary>
    /// VendorCost is its own decimal? column; the setter writes only that column, with no rounding
    /// or check.
    /// </summary>
    public virtual decimal? VendorCost
    {
      get { return GetColumnValue<decimal?>(VendorCostEntityColumn); }
      set { SetColumnValue(VendorCostEntityColumn, value); }
    }

    public virtual string VendorItemName
    {
      get { return GetColumnValue<string>(VendorItemNameEntityColumn); }
      set { SetColumnValue(VendorItemNameEntityColumn, value); }
    }

    /// <summary>
    /// Both parent properties only read, through GetParent on their relations. Unlike
    /// InvStoreQuantity.Inventory, there is no setter calling EntityParents.CopyKeys, so this class
    /// offers no way to assign a parent object.
    /// </summary>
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

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class WebOrderDetailDataRow : Entity
  {
    /// <summary>
    /// A web order detail row is built only from a DataRowBuilder passed to the Entity base. The
    /// protected constructor on this abstract class adds no setup.
    /// </summary>
    protected WebOrderDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column created with true as the last argument. All descriptors are static,
    /// shared by every row, and registered against WebOrderDetail.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Id", typeof(int), true);
    public static readonly EntityColumn ChosenColorEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ChosenColor", typeof(string), false);
    public static readonly EntityColumn ChosenSizeEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ChosenSize", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WebOrderDetail), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Description", typeof(string), false);
    /// <summary>
    /// ExtPrice is a non-nullable decimal while Price and Quantity are decimal?. Price 4.00 times
    /// Quantity 2.5 lifts to decimal? 10.00, or null if either is null, so writing it to ExtPrice
    /// needs Value or a cast.
    /// </summary>
    public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ExtPrice", typeof(decimal), false);
    public static readonly EntityColumn InvWebFieldIdEntityColumn = new EntityColumn(typeof(WebOrderDetail), "InvWebFieldId", typeof(long?), false);
    /// <summary>
    /// IsTaxable is bool?, so it has three states, and a null must not be read as false without a
    /// deliberate choice.
    /// </summary>
    public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(WebOrderDetail), "IsTaxable", typeof(bool?), false);
    /// <summary>
    /// Description and ItemDescription are separate columns, as are ItemSku and ProductSku, so
    /// setting one of a pair leaves the other unchanged.
    /// </summary>
    public static readonly EntityColumn ItemDescriptionEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ItemDescription", typeof(string), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ItemSkuEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ItemSku", typeof(string), false);
    public static readonly EntityColumn KitGroupNameEntityColumn = new EntityColumn(typeof(WebOrderDetail), "KitGroupName", typeof(string), false);
    public static readonly EntityColumn KitProductNameEntityColumn = new EntityColumn(typeof(WebOrderDetail), "KitProductName", typeof(string), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Price", typeof(decimal?), false);
    public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ProductId", typeof(string), false);
    public static readonly EntityColumn ProductSkuEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ProductSku", typeof(string), false);
    /// <summary>
    /// QtyOnHand is a long while Quantity and ShippedQty are decimal. Comparing them converts the
    /// long to decimal implicitly, but storing a decimal in QtyOnHand needs an explicit cast, which
    /// drops any fraction.
    /// </summary>
    public static readonly EntityColumn QtyOnHandEntityColumn = new EntityColumn(typeof(WebOrderDetail), "QtyOnHand", typeof(long), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Quantity", typeof(decimal?), false);
    public static readonly EntityColumn ShippedQtyEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ShippedQty", typeof(decimal), false);
    public static readonly EntityColumn ShoppingCartRecIdEntityColumn = new EntityColumn(typeof(WebOrderDetail), "ShoppingCartRecId", typeof(string), false);
    public static readonly EntityColumn WebNameEntityColumn = new EntityColumn(typeof(WebOrderDetail), "WebName", typeof(string), false);
    public static readonly EntityColumn WebOrderHeaderIdEntityColumn = new EntityColumn(typeof(WebOrderDetail), "WebOrderHeaderId", typeof(long?), false);

    /// <summary>
    /// Each scalar property reads and writes through its static descriptor with a matching type
    /// argument. The properties are virtual, so a subclass can intercept them.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string ChosenColor
    {
      get { return GetColumnValue<string>(ChosenColorEntityColumn); }
      set { SetColumnValue(ChosenColorEntityColumn, value); }
    }

    public virtual string ChosenSize
    {
      get { return GetColumnValue<string>(ChosenSizeEntityColumn); }
      set { SetColumnValue(ChosenSizeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual decimal ExtPrice
    {
      get { return GetColumnValue<decimal>(ExtPriceEntityColumn); }
      set { SetColumnValue(ExtPriceEntityColumn, value); }
    }

    public virtual long? InvWebFieldId
    {
      get { return GetColumnValue<long?>(InvWebFieldIdEntityColumn); }
      set { SetColumnValue(InvWebFieldIdEntityColumn, value); }
    }

    public virtual bool? IsTaxable
    {
      get { return GetColumnValue<bool?>(IsTaxableEntityColumn); }
      set { SetColumnValue(IsTaxableEntityColumn, value); }
    }

    public virtual string ItemDescription
    {
      get { return GetColumnValue<string>(ItemDescriptionEntityColumn); }
      set { SetColumnValue(ItemDescriptionEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual string ItemSku
    {
      get { return GetColumnValue<string>(ItemSkuEntityColumn); }
      set { SetColumnValue(ItemSkuEntityColumn, value); }
    }

    public virtual string KitGroupName
    {
      get { return GetColumnValue<string>(KitGroupNameEntityColumn); }
      set { SetColumnValue(KitGroupNameEntityColumn, value); }
    }

    public virtual string KitProductName
    {
      get { return GetColumnValue<string>(KitProductNameEntityColumn); }
      set { SetColumnValue(KitProductNameEntityColumn, value); }
    }

    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual string ProductId
    {
      get { return GetColumnValue<string>(ProductIdEntityColumn); }
      set { SetColumnValue(ProductIdEntityColumn, value); }
    }

    public virtual string ProductSku
    {
      get { return GetColumnValue<string>(ProductSkuEntityColumn); }
      set { SetColumnValue(ProductSkuEntityColumn, value); }
    }

    public virtual long QtyOnHand
    {
      get { return GetColumnValue<long>(QtyOnHandEntityColumn); }
      set { SetColumnValue(QtyOnHandEntityColumn, value); }
    }

    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual decimal ShippedQty
    {
      get { return GetColumnValue<decimal>(ShippedQtyEntityColumn); }
      set { SetColumnValue(ShippedQtyEntityColumn, value); }
    }

    public virtual string ShoppingCartRecId
    {
      get { return GetColumnValue<string>(ShoppingCartRecIdEntityColumn); }
      set { SetColumnValue(ShoppingCartRecIdEntityColumn, value); }
    }

    public virtual string WebName
    {
      get { return GetColumnValue<string>(WebNameEntityColumn); }
      set { SetColumnValue(WebNameEntityColumn, value); }
    }

    public virtual long? WebOrderHeaderId
    {
      get { return GetColumnValue<long?>(WebOrderHeaderIdEntityColumn); }
      set { SetColumnValue(WebOrderHeaderIdEntityColumn, value); }
    }

    /// <summary>
    /// Unlike the other navigation properties in these rows, this one has a setter. It passes the
    /// relation, the new parent and SetColumnValue to EntityParents.CopyKeys, so key values reach
    /// this row through the same setter path the scalar properties use. Reading the property
    /// afterwards resolves the parent again through GetParent.
    /// </summary>
    public InvWebField InvWebField
    {
      get { return GetParent<InvWebField>(EntityRelations.InvWebField_WebOrderDetail); }
      set { EntityParents.CopyKeys(EntityRelations.InvWebField_WebOrderDetail, value, SetColumnValue); }
    }

    /// <summary>
    /// Inventory is get-only, so this row's link to an inventory item cannot be changed through
    /// this property.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_WebOrderDetail); }
    }

    /// <summary>
    /// WebOrderHeader can be set in the same way as InvWebField, with CopyKeys writing through
    /// SetColumnValue under the WebOrderHeader_WebOrderDetail relation. The getter then looks the
    /// header up again through that relation.
    /// </summary>
    public WebOrderHeader WebOrderHeader
    {
      get { return GetParent<WebOrderHeader>(EntityRelations.WebOrderHeader_WebOrderDetail); }
      set { EntityParents.CopyKeys(EntityRelations.WebOrderHeader_WebOrderDetail, value, SetColumnValue); }
    }
  }
}

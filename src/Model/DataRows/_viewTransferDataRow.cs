// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class _viewTransferDataRow : Entity
  {
    /// <summary>
    /// Protected, so only derived entity types build rows. The DataRowBuilder is the ADO.NET token
    /// a DataTable supplies when it creates a new row, and it goes straight to Entity unchanged.
    /// </summary>
    protected _viewTransferDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Every column here is registered against _viewTransfer, not against this abstract class, with
    /// its name, its CLR type and a flag. Id is the only column given true for that flag; all the
    /// others pass false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(_viewTransfer), "Id", typeof(int), true);
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(_viewTransfer), "Attribute", typeof(string), false);
    public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(_viewTransfer), "Attribute2", typeof(string), false);
    /// <summary>
    /// Cost, ExtCost, ItemNum and Quantity are declared with nullable value types, so their getters
    /// can hand back null. Id, TransferId and the three DateTime columns are declared as
    /// non-nullable value types.
    /// </summary>
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(_viewTransfer), "Cost", typeof(decimal?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(_viewTransfer), "Description", typeof(string), false);
    public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(_viewTransfer), "ExtCost", typeof(decimal?), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(_viewTransfer), "ItemNum", typeof(int?), false);
    /// <summary>
    /// Quantity is a long? while ItemNum is an int?. The type given in each descriptor must stay in
    /// step with the type argument used in the matching property getter.
    /// </summary>
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(_viewTransfer), "Quantity", typeof(long?), false);
    public static readonly EntityColumn ReceiveTimeStampEntityColumn = new EntityColumn(typeof(_viewTransfer), "ReceiveTimeStamp", typeof(DateTime), false);
    public static readonly EntityColumn ShippedEmployeeEntityColumn = new EntityColumn(typeof(_viewTransfer), "ShippedEmployee", typeof(string), false);
    public static readonly EntityColumn ShipTimeStampEntityColumn = new EntityColumn(typeof(_viewTransfer), "ShipTimeStamp", typeof(DateTime), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(_viewTransfer), "Size", typeof(string), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(_viewTransfer), "Sku", typeof(string), false);
    public static readonly EntityColumn StoreNameDestinationEntityColumn = new EntityColumn(typeof(_viewTransfer), "StoreNameDestination", typeof(string), false);
    public static readonly EntityColumn StoreNameSourceEntityColumn = new EntityColumn(typeof(_viewTransfer), "StoreNameSource", typeof(string), false);
    public static readonly EntityColumn TransferDateTimeEntityColumn = new EntityColumn(typeof(_viewTransfer), "TransferDateTime", typeof(DateTime), false);
    /// <summary>
    /// TransferId is a long, wider than the int Id column, so the two keys cannot be used
    /// interchangeably without a conversion.
    /// </summary>
    public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(_viewTransfer), "TransferId", typeof(long), false);
    public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(_viewTransfer), "TransferNum", typeof(string), false);

    /// <summary>
    /// Each property is a thin pass-through. The getter reads through GetColumnValue&lt;T&gt; with
    /// this column's descriptor and the setter writes through SetColumnValue, so the row holds the
    /// value and no field here caches it.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Attribute
    {
      get { return GetColumnValue<string>(AttributeEntityColumn); }
      set { SetColumnValue(AttributeEntityColumn, value); }
    }

    public virtual string Attribute2
    {
      get { return GetColumnValue<string>(Attribute2EntityColumn); }
      set { SetColumnValue(Attribute2EntityColumn, value); }
    }

    /// <summary>
    /// The getter asks for decimal?, matching the typeof(decimal?) in CostEntityColumn. Asking for
    /// a plain decimal would disagree with the column declaration.
    /// </summary>
    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual decimal? ExtCost
    {
      get { return GetColumnValue<decimal?>(ExtCostEntityColumn); }
      set { SetColumnValue(ExtCostEntityColumn, value); }
    }

    public virtual int? ItemNum
    {
      get { return GetColumnValue<int?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual long? Quantity
    {
      get { return GetColumnValue<long?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    /// <summary>
    /// ReceiveTimeStamp, ShipTimeStamp and TransferDateTime are all read as plain DateTime,
    /// matching their non-nullable column declarations.
    /// </summary>
    public virtual DateTime ReceiveTimeStamp
    {
      get { return GetColumnValue<DateTime>(ReceiveTimeStampEntityColumn); }
      set { SetColumnValue(ReceiveTimeStampEntityColumn, value); }
    }

    public virtual string ShippedEmployee
    {
      get { return GetColumnValue<string>(ShippedEmployeeEntityColumn); }
      set { SetColumnValue(ShippedEmployeeEntityColumn, value); }
    }

    public virtual DateTime ShipTimeStamp
    {
      get { return GetColumnValue<DateTime>(ShipTimeStampEntityColumn); }
      set { SetColumnValue(ShipTimeStampEntityColumn, value); }
    }

    public virtual string Size
    {
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    public virtual string Sku
    {
      get { return GetColumnValue<string>(SkuEntityColumn); }
      set { SetColumnValue(SkuEntityColumn, value); }
    }

    public virtual string StoreNameDestination
    {
      get { return GetColumnValue<string>(StoreNameDestinationEntityColumn); }
      set { SetColumnValue(StoreNameDestinationEntityColumn, value); }
    }

    public virtual string StoreNameSource
    {
      get { return GetColumnValue<string>(StoreNameSourceEntityColumn); }
      set { SetColumnValue(StoreNameSourceEntityColumn, value); }
    }

    public virtual DateTime TransferDateTime
    {
      get { return GetColumnValue<DateTime>(TransferDateTimeEntityColumn); }
      set { SetColumnValue(TransferDateTimeEntityColumn, value); }
    }

    /// <summary>
    /// The properties are virtual, so a derived entity type can override any of them, for example
    /// to add checks before calling the base setter.
    /// </summary>
    public virtual long TransferId
    {
      get { return GetColumnValue<long>(TransferIdEntityColumn); }
      set { SetColumnValue(TransferIdEntityColumn, value); }
    }

    /// <summary>
    /// TransferNum is held as a string, apart from the numeric TransferId, so the two are read and
    /// written independently.
    /// </summary>
    public virtual string TransferNum
    {
      get { return GetColumnValue<string>(TransferNumEntityColumn); }
      set { SetColumnValue(TransferNumEntityColumn, value); }
    }
  }
}

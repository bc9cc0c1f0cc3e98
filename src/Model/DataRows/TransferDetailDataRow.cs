// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TransferDetailDataRow : Entity
  {
    /// <summary>
    /// Rows are built only from a DataRowBuilder passed up to the Entity base. The constructor is
    /// protected and the class is abstract, so only a subclass can create one, and it adds no setup
    /// of its own.
    /// </summary>
    protected TransferDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Every column descriptor is static and readonly, so one instance per column is built when the
    /// type initializes and is shared by all rows. Each is registered against TransferDetail rather
    /// than against this abstract class. Id is the only column created with true as the last
    /// argument; all the others pass false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDetail), "Id", typeof(long), true);
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(TransferDetail), "Attribute", typeof(string), false);
    /// <summary>
    /// CompanyCode, ItemNum, OrigQuantity, Quantity, TransferId and VerifyQty are long?, so their
    /// properties can return null, and callers must check HasValue before reading Value.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDetail), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Cost and RsvdQty are decimal?, while ExtCost and Price are plain decimal. Quantity 3 times
    /// Cost 2.50 lifts to decimal? and gives 7.50, or null when either side is null. Storing that
    /// result in ExtCost therefore needs Value or an explicit cast.
    /// </summary>
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(TransferDetail), "Cost", typeof(decimal?), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(TransferDetail), "CreateDate", typeof(DateTime?), false);
    /// <summary>
    /// CurrentOnHand is kept as text, not as a number, so any arithmetic with Quantity or VerifyQty
    /// has to parse it first.
    /// </summary>
    public static readonly EntityColumn CurrentOnHandEntityColumn = new EntityColumn(typeof(TransferDetail), "CurrentOnHand", typeof(string), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(TransferDetail), "Description", typeof(string), false);
    public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(TransferDetail), "ExtCost", typeof(decimal), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(TransferDetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TransferDetail), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn OrigQuantityEntityColumn = new EntityColumn(typeof(TransferDetail), "OrigQuantity", typeof(long?), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(TransferDetail), "Price", typeof(decimal), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(TransferDetail), "Quantity", typeof(long?), false);
    public static readonly EntityColumn RsvdQtyEntityColumn = new EntityColumn(typeof(TransferDetail), "RsvdQty", typeof(decimal?), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(TransferDetail), "Size", typeof(string), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(TransferDetail), "Sku", typeof(string), false);
    public static readonly EntityColumn StoreNameDestinationEntityColumn = new EntityColumn(typeof(TransferDetail), "StoreNameDestination", typeof(string), false);
    public static readonly EntityColumn StoreNameSourceEntityColumn = new EntityColumn(typeof(TransferDetail), "StoreNameSource", typeof(string), false);
    public static readonly EntityColumn StyleMainItemHandledEntityColumn = new EntityColumn(typeof(TransferDetail), "StyleMainItemHandled", typeof(bool?), false);
    public static readonly EntityColumn TransferDateTimeEntityColumn = new EntityColumn(typeof(TransferDetail), "TransferDateTime", typeof(DateTime), false);
    public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(TransferDetail), "TransferId", typeof(long?), false);
    /// <summary>
    /// TransferNum and TransferNumber are two distinct string columns with their own values, so
    /// writing one leaves the other unchanged.
    /// </summary>
    public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(TransferDetail), "TransferNum", typeof(string), false);
    public static readonly EntityColumn TransferNumberEntityColumn = new EntityColumn(typeof(TransferDetail), "TransferNumber", typeof(string), false);
    /// <summary>
    /// VerifyDiff is int, while VerifyQty and Quantity are long?. Storing a difference of them,
    /// such as 10 minus 7 = 3, needs the nullables unwrapped and an explicit cast from long to int.
    /// </summary>
    public static readonly EntityColumn VerifyDiffEntityColumn = new EntityColumn(typeof(TransferDetail), "VerifyDiff", typeof(int), false);
    public static readonly EntityColumn VerifyQtyEntityColumn = new EntityColumn(typeof(TransferDetail), "VerifyQty", typeof(long?), false);

    /// <summary>
    /// Each scalar property reads and writes through its static descriptor, so the type argument
    /// given to GetColumnValue must match the type given to that descriptor. Changing a column's
    /// type means changing both places. The properties are virtual, so a subclass can intercept any
    /// read or write.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Attribute
    {
      get { return GetColumnValue<string>(AttributeEntityColumn); }
      set { SetColumnValue(AttributeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual DateTime? CreateDate
    {
      get { return GetColumnValue<DateTime?>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual string CurrentOnHand
    {
      get { return GetColumnValue<string>(CurrentOnHandEntityColumn); }
      set { SetColumnValue(CurrentOnHandEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual decimal ExtCost
    {
      get { return GetColumnValue<decimal>(ExtCostEntityColumn); }
      set { SetColumnValue(ExtCostEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual long? OrigQuantity
    {
      get { return GetColumnValue<long?>(OrigQuantityEntityColumn); }
      set { SetColumnValue(OrigQuantityEntityColumn, value); }
    }

    public virtual decimal Price
    {
      get { return GetColumnValue<decimal>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual long? Quantity
    {
      get { return GetColumnValue<long?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual decimal? RsvdQty
    {
      get { return GetColumnValue<decimal?>(RsvdQtyEntityColumn); }
      set { SetColumnValue(RsvdQtyEntityColumn, value); }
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

    public virtual bool? StyleMainItemHandled
    {
      get { return GetColumnValue<bool?>(StyleMainItemHandledEntityColumn); }
      set { SetColumnValue(StyleMainItemHandledEntityColumn, value); }
    }

    /// <summary>
    /// TransferDateTime is a non-nullable DateTime, while CreateDate and ModifyDate are DateTime?,
    /// so only the latter two can come back as null.
    /// </summary>
    public virtual DateTime TransferDateTime
    {
      get { return GetColumnValue<DateTime>(TransferDateTimeEntityColumn); }
      set { SetColumnValue(TransferDateTimeEntityColumn, value); }
    }

    public virtual long? TransferId
    {
      get { return GetColumnValue<long?>(TransferIdEntityColumn); }
      set { SetColumnValue(TransferIdEntityColumn, value); }
    }

    public virtual string TransferNum
    {
      get { return GetColumnValue<string>(TransferNumEntityColumn); }
      set { SetColumnValue(TransferNumEntityColumn, value); }
    }

    public virtual string TransferNumber
    {
      get { return GetColumnValue<string>(TransferNumberEntityColumn); }
      set { SetColumnValue(TransferNumberEntityColumn, value); }
    }

    public virtual int VerifyDiff
    {
      get { return GetColumnValue<int>(VerifyDiffEntityColumn); }
      set { SetColumnValue(VerifyDiffEntityColumn, value); }
    }

    public virtual long? VerifyQty
    {
      get { return GetColumnValue<long?>(VerifyQtyEntityColumn); }
      set { SetColumnValue(VerifyQtyEntityColumn, value); }
    }

    /// <summary>
    /// The navigation properties are get-only. Each finds the related entity through a named
    /// relation in EntityRelations, not through a stored field, so a parent cannot be reassigned
    /// here. The relation, not this class, decides which columns link the rows.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_TransferDetail); }
    }

    /// <summary>
    /// InvSNs is the only child collection on this row. It returns a RelatedEntityList of InvSN
    /// found through the TransferDetail_InvSN relation each time it is read.
    /// </summary>
    public RelatedEntityList<InvSN> InvSNs
    {
      get { return GetChildren<InvSN>(EntityRelations.TransferDetail_InvSN); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_TransferDetail); }
    }

    /// <summary>
    /// This property uses the same relation that TransferHeader uses for its TransferDetails list.
    /// Both directions therefore depend on one relation definition, and changing it affects both.
    /// </summary>
    public TransferHeader TransferHeader
    {
      get { return GetParent<TransferHeader>(EntityRelations.TransferHeader_TransferDetail); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class PODetailDataRow : Entity
  {
    /// <summary>
    /// Only a concrete PODetail subclass can call this. There is no other constructor, so a
    /// PODetail row cannot be built without a DataRowBuilder.
    /// </summary>
    protected PODetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long here, as on POHeader, while the loyalty and POAddress rows use int. It is the
    /// only descriptor whose last argument is true. All descriptors name typeof(PODetail), so they
    /// belong to the concrete type.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PODetail), "Id", typeof(long), true);
    /// <summary>
    /// The four cost columns are decimal?, so arithmetic on them yields null when any operand is
    /// null. For example, Cost 2.50 times a null Quantity gives null, not 0, unless the caller
    /// supplies a default.
    /// </summary>
    public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(PODetail), "AvgCost", typeof(decimal?), false);
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(PODetail), "Cost", typeof(decimal?), false);
    /// <summary>
    /// CreateDate is a non-nullable DateTime but ModifyDate is DateTime?. POHeader has the reverse:
    /// CreateDate is nullable and ModifyDate is not.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(PODetail), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(PODetail), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(PODetail), "Description2", typeof(string), false);
    public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(PODetail), "ExtCost", typeof(decimal?), false);
    /// <summary>
    /// FlashItemNum, ItemNumber and the vendor item columns are strings, while ItemNum is long?.
    /// They are separate columns, so setting one leaves the others unchanged.
    /// </summary>
    public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(PODetail), "FlashItemNum", typeof(string), false);
    /// <summary>
    /// InvGroupId is long? here but long on LoyaltyAudit. Assigning it there needs .Value or
    /// GetValueOrDefault(), and .Value throws InvalidOperationException when the value is null.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(PODetail), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn ItemAttributeEntityColumn = new EntityColumn(typeof(PODetail), "ItemAttribute", typeof(string), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(PODetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(PODetail), "ItemNumber", typeof(string), false);
    public static readonly EntityColumn ItemSizeEntityColumn = new EntityColumn(typeof(PODetail), "ItemSize", typeof(string), false);
    public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(PODetail), "LastCost", typeof(decimal?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(PODetail), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PODetail), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(PODetail), "Notes", typeof(string), false);
    /// <summary>
    /// POId and PONum are long?, while POHeader.Id and POHeader.PONum are long. Compare them with
    /// the lifted == operator or check HasValue first; a null POId compared with 5 gives false, not
    /// an exception.
    /// </summary>
    public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(PODetail), "POId", typeof(long?), false);
    public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(PODetail), "PONum", typeof(long?), false);
    /// <summary>
    /// The column name strings printLabel and printPickTicket start in lower case. The descriptor
    /// carries the string, not the property name, so renaming a property does not rename the column
    /// it stores into.
    /// </summary>
    public static readonly EntityColumn printLabelEntityColumn = new EntityColumn(typeof(PODetail), "printLabel", typeof(bool), false);
    public static readonly EntityColumn printPickTicketEntityColumn = new EntityColumn(typeof(PODetail), "printPickTicket", typeof(bool), false);
    /// <summary>
    /// QtyDue, QtyFullfiled, QtyReceiveTemp, Quantity and TempQty are all decimal?. POHeader, by
    /// contrast, keeps QtyDue and QtyTotal as plain decimal.
    /// </summary>
    public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(PODetail), "QtyDue", typeof(decimal?), false);
    public static readonly EntityColumn QtyFullfiledEntityColumn = new EntityColumn(typeof(PODetail), "QtyFullfiled", typeof(decimal?), false);
    public static readonly EntityColumn QtyReceiveTempEntityColumn = new EntityColumn(typeof(PODetail), "QtyReceiveTemp", typeof(decimal?), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(PODetail), "Quantity", typeof(decimal?), false);
    public static readonly EntityColumn ReceiveNotesEntityColumn = new EntityColumn(typeof(PODetail), "ReceiveNotes", typeof(string), false);
    /// <summary>
    /// RetailPrice and StorePrice are the only non-nullable decimals on this row, so callers read
    /// them without a null check.
    /// </summary>
    public static readonly EntityColumn RetailPriceEntityColumn = new EntityColumn(typeof(PODetail), "RetailPrice", typeof(decimal), false);
    public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(PODetail), "StorePrice", typeof(decimal), false);
    public static readonly EntityColumn TempQtyEntityColumn = new EntityColumn(typeof(PODetail), "TempQty", typeof(decimal?), false);
    /// <summary>
    /// Udf1 to Udf5 are five independent string columns handled identically, each bound to its own
    /// descriptor.
    /// </summary>
    public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(PODetail), "Udf1", typeof(string), false);
    public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(PODetail), "Udf2", typeof(string), false);
    public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(PODetail), "Udf3", typeof(string), false);
    public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(PODetail), "Udf4", typeof(string), false);
    public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(PODetail), "Udf5", typeof(string), false);
    /// <summary>
    /// vendItemNum, VendorItemNumber and VendorItemNumber2 are three distinct string columns; the
    /// lower-case one is not an alias of the other two.
    /// </summary>
    public static readonly EntityColumn vendItemNumEntityColumn = new EntityColumn(typeof(PODetail), "vendItemNum", typeof(string), false);
    public static readonly EntityColumn VendorItemNumberEntityColumn = new EntityColumn(typeof(PODetail), "VendorItemNumber", typeof(string), false);
    public static readonly EntityColumn VendorItemNumber2EntityColumn = new EntityColumn(typeof(PODetail), "VendorItemNumber2", typeof(string), false);

    /// <summary>
    /// The properties are virtual, so a subclass can override one to add checks and still store
    /// through the same descriptor by calling base.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual string Description2
    {
      get { return GetColumnValue<string>(Description2EntityColumn); }
      set { SetColumnValue(Description2EntityColumn, value); }
    }

    /// <summary>
    /// AvgCost, LastCost and ExtCost sit apart from their descriptors' order. That is harmless,
    /// because each accessor references its descriptor by name.
    /// </summary>
    public virtual decimal? AvgCost
    {
      get { return GetColumnValue<decimal?>(AvgCostEntityColumn); }
      set { SetColumnValue(AvgCostEntityColumn, value); }
    }

    public virtual decimal? LastCost
    {
      get { return GetColumnValue<decimal?>(LastCostEntityColumn); }
      set { SetColumnValue(LastCostEntityColumn, value); }
    }

    public virtual decimal? ExtCost
    {
      get { return GetColumnValue<decimal?>(ExtCostEntityColumn); }
      set { SetColumnValue(ExtCostEntityColumn, value); }
    }

    public virtual string FlashItemNum
    {
      get { return GetColumnValue<string>(FlashItemNumEntityColumn); }
      set { SetColumnValue(FlashItemNumEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string ItemAttribute
    {
      get { return GetColumnValue<string>(ItemAttributeEntityColumn); }
      set { SetColumnValue(ItemAttributeEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    /// <summary>
    /// ItemNumber (string) and ItemNum (long?) differ only by a suffix. Choose the accessor by the
    /// type you need, since the type argument of GetColumnValue must match the descriptor's
    /// declared type.
    /// </summary>
    public virtual string ItemNumber
    {
      get { return GetColumnValue<string>(ItemNumberEntityColumn); }
      set { SetColumnValue(ItemNumberEntityColumn, value); }
    }

    public virtual string ItemSize
    {
      get { return GetColumnValue<string>(ItemSizeEntityColumn); }
      set { SetColumnValue(ItemSizeEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Notes
    {
      get { return GetColumnValue<string>(NotesEntityColumn); }
      set { SetColumnValue(NotesEntityColumn, value); }
    }

    public virtual long? POId
    {
      get { return GetColumnValue<long?>(POIdEntityColumn); }
      set { SetColumnValue(POIdEntityColumn, value); }
    }

    public virtual long? PONum
    {
      get { return GetColumnValue<long?>(PONumEntityColumn); }
      set { SetColumnValue(PONumEntityColumn, value); }
    }

    /// <summary>
    /// Both print flags are non-nullable bool, so these properties return true or false and never
    /// null.
    /// </summary>
    public virtual bool printLabel
    {
      get { return GetColumnValue<bool>(printLabelEntityColumn); }
      set { SetColumnValue(printLabelEntityColumn, value); }
    }

    public virtual bool printPickTicket
    {
      get { return GetColumnValue<bool>(printPickTicketEntityColumn); }
      set { SetColumnValue(printPickTicketEntityColumn, value); }
    }

    /// <summary>
    /// QtyDue is nullable here. For example, adding the values 3 and null with + gives null, but
    /// reading each with GetValueOrDefault() first gives 3.
    /// </summary>
    public virtual decimal? QtyDue
    {
      get { return GetColumnValue<decimal?>(QtyDueEntityColumn); }
      set { SetColumnValue(QtyDueEntityColumn, value); }
    }

    public virtual decimal? QtyFullfiled
    {
      get { return GetColumnValue<decimal?>(QtyFullfiledEntityColumn); }
      set { SetColumnValue(QtyFullfiledEntityColumn, value); }
    }

    public virtual decimal? QtyReceiveTemp
    {
      get { return GetColumnValue<decimal?>(QtyReceiveTempEntityColumn); }
      set { SetColumnValue(QtyReceiveTempEntityColumn, value); }
    }

    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual string ReceiveNotes
    {
      get { return GetColumnValue<string>(ReceiveNotesEntityColumn); }
      set { SetColumnValue(ReceiveNotesEntityColumn, value); }
    }

    public virtual decimal RetailPrice
    {
      get { return GetColumnValue<decimal>(RetailPriceEntityColumn); }
      set { SetColumnValue(RetailPriceEntityColumn, value); }
    }

    public virtual decimal StorePrice
    {
      get { return GetColumnValue<decimal>(StorePriceEntityColumn); }
      set { SetColumnValue(StorePriceEntityColumn, value); }
    }

    public virtual decimal? TempQty
    {
      get { return GetColumnValue<decimal?>(TempQtyEntityColumn); }
      set { SetColumnValue(TempQtyEntityColumn, value); }
    }

    public virtual string Udf1
    {
      get { return GetColumnValue<string>(Udf1EntityColumn); }
      set { SetColumnValue(Udf1EntityColumn, value); }
    }

    public virtual string Udf2
    {
      get { return GetColumnValue<string>(Udf2EntityColumn); }
      set { SetColumnValue(Udf2EntityColumn, value); }
    }

    public virtual string Udf3
    {
      get { return GetColumnValue<string>(Udf3EntityColumn); }
      set { SetColumnValue(Udf3EntityColumn, value); }
    }

    public virtual string Udf4
    {
      get { return GetColumnValue<string>(Udf4EntityColumn); }
      set { SetColumnValue(Udf4EntityColumn, value); }
    }

    public virtual string Udf5
    {
      get { return GetColumnValue<string>(Udf5EntityColumn); }
      set { SetColumnValue(Udf5EntityColumn, value); }
    }

    public virtual string vendItemNum
    {
      get { return GetColumnValue<string>(vendItemNumEntityColumn); }
      set { SetColumnValue(vendItemNumEntityColumn, value); }
    }

    public virtual string VendorItemNumber
    {
      get { return GetColumnValue<string>(VendorItemNumberEntityColumn); }
      set { SetColumnValue(VendorItemNumberEntityColumn, value); }
    }

    public virtual string VendorItemNumber2
    {
      get { return GetColumnValue<string>(VendorItemNumber2EntityColumn); }
      set { SetColumnValue(VendorItemNumber2EntityColumn, value); }
    }

    /// <summary>
    /// This is the only settable navigation property in these rows. The setter stores no reference;
    /// EntityParents.CopyKeys writes the key values for Inventory_PODetail into this row through
    /// SetColumnValue. The link is therefore held in this row's own columns, and the getter then
    /// finds the parent through the same relation.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_PODetail); }
      set { EntityParents.CopyKeys(EntityRelations.Inventory_PODetail, value, SetColumnValue); }
    }

    /// <summary>
    /// This parent lookup is read-only and follows POHeader_PODetail only. POHeader also lists
    /// details through POHeader_PODetail_1, which this getter does not use.
    /// </summary>
    public POHeader POHeader
    {
      get { return GetParent<POHeader>(EntityRelations.POHeader_PODetail); }
    }
  }
}

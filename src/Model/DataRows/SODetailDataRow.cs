// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SODetailDataRow : Entity
  {
    /// <summary>
    /// Rows are made by their table, which supplies the DataRowBuilder forwarded here.
    /// </summary>
    protected SODetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long and is the column flagged true; SOId below has the same long type as SOHeader.Id.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SODetail), "Id", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SODetail), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Cost is decimal? and can be null, while Price, OrigPrice and OrigExtPrice are plain decimal.
    /// </summary>
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(SODetail), "Cost", typeof(decimal?), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SODetail), "CreateDate", typeof(DateTime), false);
    /// <summary>
    /// CurrentOnHand is held as a string, so comparing it with a numeric quantity needs a parse by
    /// the caller.
    /// </summary>
    public static readonly EntityColumn CurrentOnHandEntityColumn = new EntityColumn(typeof(SODetail), "CurrentOnHand", typeof(string), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SODetail), "Description", typeof(string), false);
    /// <summary>
    /// DiscAmt and DiscPerc are stored separately, and setting one does not change the other. A
    /// caller that changes a discount keeps both in step itself.
    /// </summary>
    public static readonly EntityColumn DiscAmtEntityColumn = new EntityColumn(typeof(SODetail), "DiscAmt", typeof(decimal), false);
    public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(SODetail), "DiscPerc", typeof(decimal), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(SODetail), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// ExtPrice is not computed from Price and Quantity here. With Price 10 and Quantity 3,
    /// ExtPrice keeps its old value until a caller sets it to 30.
    /// </summary>
    public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(SODetail), "ExtPrice", typeof(decimal?), false);
    /// <summary>
    /// FlashDescription and FlashItemNum are their own string columns beside Description and
    /// ItemNumber; each property reads only its own column.
    /// </summary>
    public static readonly EntityColumn FlashDescriptionEntityColumn = new EntityColumn(typeof(SODetail), "FlashDescription", typeof(string), false);
    public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(SODetail), "FlashItemNum", typeof(string), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SODetail), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// ItemNum is long? and ItemNumber is string. They are separate columns, and writing one leaves
    /// the other as it was.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(SODetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(SODetail), "ItemNumber", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SODetail), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(SODetail), "Notes", typeof(string), false);
    /// <summary>
    /// OrderCompleteDate is DateTime?, so an unset date reads as null; nothing here ties it to the
    /// header's OrderCompleteDate.
    /// </summary>
    public static readonly EntityColumn OrderCompleteDateEntityColumn = new EntityColumn(typeof(SODetail), "OrderCompleteDate", typeof(DateTime?), false);
    /// <summary>
    /// OrigExtPrice and OrigPrice are their own columns, so changing Price or ExtPrice later leaves
    /// them unchanged.
    /// </summary>
    public static readonly EntityColumn OrigExtPriceEntityColumn = new EntityColumn(typeof(SODetail), "OrigExtPrice", typeof(decimal), false);
    public static readonly EntityColumn OrigPriceEntityColumn = new EntityColumn(typeof(SODetail), "OrigPrice", typeof(decimal), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(SODetail), "Price", typeof(decimal), false);
    /// <summary>
    /// QtyDue, QtyReceived, QtyReturned and ReturnQty are long? while Quantity is decimal?. Moving
    /// a Quantity of 2.5 into one of them needs an explicit cast, which truncates it to 2.
    /// </summary>
    public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(SODetail), "QtyDue", typeof(long?), false);
    public static readonly EntityColumn QtyReceivedEntityColumn = new EntityColumn(typeof(SODetail), "QtyReceived", typeof(long?), false);
    public static readonly EntityColumn QtyReturnedEntityColumn = new EntityColumn(typeof(SODetail), "QtyReturned", typeof(long?), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(SODetail), "Quantity", typeof(decimal?), false);
    public static readonly EntityColumn ReturnQtyEntityColumn = new EntityColumn(typeof(SODetail), "ReturnQty", typeof(long?), false);
    /// <summary>
    /// SaleCouponId and SOId are non-nullable long, so these properties cannot return null to show
    /// an absent link.
    /// </summary>
    public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(SODetail), "SaleCouponId", typeof(long), false);
    public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(SODetail), "SOId", typeof(long), false);

    /// <summary>
    /// Each property reads and writes its column through the descriptor declared above. The type
    /// argument to GetColumnValue matches the type given to that descriptor, and the two are
    /// changed together.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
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

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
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

    public virtual decimal DiscAmt
    {
      get { return GetColumnValue<decimal>(DiscAmtEntityColumn); }
      set { SetColumnValue(DiscAmtEntityColumn, value); }
    }

    public virtual decimal DiscPerc
    {
      get { return GetColumnValue<decimal>(DiscPercEntityColumn); }
      set { SetColumnValue(DiscPercEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    /// <summary>
    /// ExtPrice returns decimal?, so summing it over details with plain + gives null as soon as one
    /// detail's ExtPrice is null: 10 + null is null.
    /// </summary>
    public virtual decimal? ExtPrice
    {
      get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
      set { SetColumnValue(ExtPriceEntityColumn, value); }
    }

    public virtual string FlashDescription
    {
      get { return GetColumnValue<string>(FlashDescriptionEntityColumn); }
      set { SetColumnValue(FlashDescriptionEntityColumn, value); }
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

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual string ItemNumber
    {
      get { return GetColumnValue<string>(ItemNumberEntityColumn); }
      set { SetColumnValue(ItemNumberEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Notes
    {
      get { return GetColumnValue<string>(NotesEntityColumn); }
      set { SetColumnValue(NotesEntityColumn, value); }
    }

    public virtual DateTime? OrderCompleteDate
    {
      get { return GetColumnValue<DateTime?>(OrderCompleteDateEntityColumn); }
      set { SetColumnValue(OrderCompleteDateEntityColumn, value); }
    }

    public virtual decimal OrigExtPrice
    {
      get { return GetColumnValue<decimal>(OrigExtPriceEntityColumn); }
      set { SetColumnValue(OrigExtPriceEntityColumn, value); }
    }

    public virtual decimal OrigPrice
    {
      get { return GetColumnValue<decimal>(OrigPriceEntityColumn); }
      set { SetColumnValue(OrigPriceEntityColumn, value); }
    }

    public virtual decimal Price
    {
      get { return GetColumnValue<decimal>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual long? QtyDue
    {
      get { return GetColumnValue<long?>(QtyDueEntityColumn); }
      set { SetColumnValue(QtyDueEntityColumn, value); }
    }

    public virtual long? QtyReceived
    {
      get { return GetColumnValue<long?>(QtyReceivedEntityColumn); }
      set { SetColumnValue(QtyReceivedEntityColumn, value); }
    }

    public virtual long? QtyReturned
    {
      get { return GetColumnValue<long?>(QtyReturnedEntityColumn); }
      set { SetColumnValue(QtyReturnedEntityColumn, value); }
    }

    /// <summary>
    /// Quantity may be null, and Price * Quantity then gives a decimal? that is null rather than 0.
    /// </summary>
    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual long? ReturnQty
    {
      get { return GetColumnValue<long?>(ReturnQtyEntityColumn); }
      set { SetColumnValue(ReturnQtyEntityColumn, value); }
    }

    public virtual long SaleCouponId
    {
      get { return GetColumnValue<long>(SaleCouponIdEntityColumn); }
      set { SetColumnValue(SaleCouponIdEntityColumn, value); }
    }

    public virtual long SOId
    {
      get { return GetColumnValue<long>(SOIdEntityColumn); }
      set { SetColumnValue(SOIdEntityColumn, value); }
    }

    /// <summary>
    /// The employee parent is read through EntityRelations.Employee_SODetail; this row also has an
    /// EmployeeId column of type long?.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_SODetail); }
    }

    /// <summary>
    /// Inventory is looked up through EntityRelations.Inventory_SODetail each time it is read, and
    /// it has no setter.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_SODetail); }
    }

    /// <summary>
    /// This property and SOHeaderDataRow.SODetails share EntityRelations.SOHeader_SODetail, so they
    /// are the two ends of one link.
    /// </summary>
    public SOHeader SOHeader
    {
      get { return GetParent<SOHeader>(EntityRelations.SOHeader_SODetail); }
    }

    /// <summary>
    /// This coupon header comes from EntityRelations.SaleCouponHeader_SODetail, while the order
    /// header reads its own through SaleCouponHeader_SOHeader. Nothing in these rows makes the two
    /// agree.
    /// </summary>
    public SaleCouponHeader SaleCouponHeader
    {
      get { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_SODetail); }
    }
  }
}

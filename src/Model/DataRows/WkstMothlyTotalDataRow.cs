// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class WkstMothlyTotalDataRow : Entity
  {
    /// <summary>
    /// Gives typed access to one per-month totals row. The row is placed by CompanyCode,
    /// InvGroupId, LocationId and MonthStart, and it carries the month's counts and amounts. The
    /// column set matches WkstDailyTotalDataRow except that MonthStart stands where that row has
    /// DayStart. This class also exposes a read-only InvGroup parent. All values live in the
    /// underlying row and pass through GetColumnValue and SetColumnValue, and no figure here is
    /// derived from another.
    /// </summary>
    protected WkstMothlyTotalDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The int Id is the only descriptor whose last argument is true. The descriptors are
    /// registered against WkstMothlyTotal, the name this type and its columns share, so renaming it
    /// means changing every typeof here.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// MonthStart is nullable; a row with null here belongs to no month, so grouping by month needs
    /// to handle that case on its own.
    /// </summary>
    public static readonly EntityColumn MonthStartEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "MonthStart", typeof(DateTime?), false);
    public static readonly EntityColumn ProfitEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "Profit", typeof(decimal?), false);
    /// <summary>
    /// QtyCount is decimal? so fractional quantities sum exactly; for example, 1.25 plus 0.75 gives
    /// exactly 2.00.
    /// </summary>
    public static readonly EntityColumn QtyCountEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "QtyCount", typeof(decimal?), false);
    /// <summary>
    /// Counts are long? and amounts decimal?, so adding a count to an amount needs a conversion,
    /// and null in either one makes a lifted sum null.
    /// </summary>
    public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "ReceiptCount", typeof(long?), false);
    public static readonly EntityColumn ServiceDepositCountEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "ServiceDepositCount", typeof(long?), false);
    public static readonly EntityColumn ServiceDepositTotalEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "ServiceDepositTotal", typeof(decimal?), false);
    public static readonly EntityColumn SoDepositCountEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "SoDepositCount", typeof(long?), false);
    public static readonly EntityColumn SoDepositTotalEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "SoDepositTotal", typeof(decimal?), false);
    /// <summary>
    /// Total is set directly, like every other column; nothing here works it out from Profit or the
    /// deposit totals.
    /// </summary>
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "Total", typeof(decimal?), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual DateTime? MonthStart
    {
      get { return GetColumnValue<DateTime?>(MonthStartEntityColumn); }
      set { SetColumnValue(MonthStartEntityColumn, value); }
    }

    public virtual decimal? Profit
    {
      get { return GetColumnValue<decimal?>(ProfitEntityColumn); }
      set { SetColumnValue(ProfitEntityColumn, value); }
    }

    public virtual decimal? QtyCount
    {
      get { return GetColumnValue<decimal?>(QtyCountEntityColumn); }
      set { SetColumnValue(QtyCountEntityColumn, value); }
    }

    public virtual long? ReceiptCount
    {
      get { return GetColumnValue<long?>(ReceiptCountEntityColumn); }
      set { SetColumnValue(ReceiptCountEntityColumn, value); }
    }

    public virtual long? ServiceDepositCount
    {
      get { return GetColumnValue<long?>(ServiceDepositCountEntityColumn); }
      set { SetColumnValue(ServiceDepositCountEntityColumn, value); }
    }

    public virtual decimal? ServiceDepositTotal
    {
      get { return GetColumnValue<decimal?>(ServiceDepositTotalEntityColumn); }
      set { SetColumnValue(ServiceDepositTotalEntityColumn, value); }
    }

    public virtual long? SoDepositCount
    {
      get { return GetColumnValue<long?>(SoDepositCountEntityColumn); }
      set { SetColumnValue(SoDepositCountEntityColumn, value); }
    }

    public virtual decimal? SoDepositTotal
    {
      get { return GetColumnValue<decimal?>(SoDepositTotalEntityColumn); }
      set { SetColumnValue(SoDepositTotalEntityColumn, value); }
    }

    public virtual decimal? Total
    {
      get { return GetColumnValue<decimal?>(TotalEntityColumn); }
      set { SetColumnValue(TotalEntityColumn, value); }
    }

    /// <summary>
    /// The parent is reached through the InvGroup_WkstMothlyTotal relation and has only a getter,
    /// so to point this row at another InvGroup, write InvGroupId rather than assigning here.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_WkstMothlyTotal); }
    }
  }
}

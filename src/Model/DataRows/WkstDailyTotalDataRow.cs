// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class WkstDailyTotalDataRow : Entity
  {
    /// <summary>
    /// Gives typed access to one per-day totals row. The row is placed by CompanyCode, InvGroupId,
    /// LocationId and DayStart, and it carries the day's counts and amounts. Every property reads
    /// or writes its column through the Entity base, and nothing here computes or checks the
    /// figures, so whatever fills the row sets each total separately. Apart from DayStart standing
    /// where the monthly row has MonthStart, the columns match WkstMothlyTotalDataRow's one for
    /// one, so a change to one layout usually needs the same change in the other.
    /// </summary>
    protected WkstDailyTotalDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is int here, while the header's Id is long, so values outside int range will not fit this
    /// key.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// DayStart is nullable, so a row may have no day set; queries that group or filter by day need
    /// to treat null on its own.
    /// </summary>
    public static readonly EntityColumn DayStartEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "DayStart", typeof(DateTime?), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// LocationId is a string while CompanyCode and InvGroupId are long?, so the three placement
    /// columns are compared with different kinds of equality.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// Profit and the total amounts are decimal? so sums stay exact in base 10; null means no
    /// value, not zero.
    /// </summary>
    public static readonly EntityColumn ProfitEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "Profit", typeof(decimal?), false);
    /// <summary>
    /// QtyCount is decimal?, not a whole number like the long? counts, so a fractional quantity
    /// such as 2.5 stays as 2.5 instead of being cut to 2.
    /// </summary>
    public static readonly EntityColumn QtyCountEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "QtyCount", typeof(decimal?), false);
    /// <summary>
    /// ReceiptCount, ServiceDepositCount and SoDepositCount are long? counts; each sits next to a
    /// matching decimal? total, and nothing here keeps a count and its total in step.
    /// </summary>
    public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "ReceiptCount", typeof(long?), false);
    public static readonly EntityColumn ServiceDepositCountEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "ServiceDepositCount", typeof(long?), false);
    public static readonly EntityColumn ServiceDepositTotalEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "ServiceDepositTotal", typeof(decimal?), false);
    public static readonly EntityColumn SoDepositCountEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "SoDepositCount", typeof(long?), false);
    public static readonly EntityColumn SoDepositTotalEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "SoDepositTotal", typeof(decimal?), false);
    /// <summary>
    /// Total is stored on its own; this class does not add it up from the deposit totals or Profit.
    /// </summary>
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(WkstDailyTotal), "Total", typeof(decimal?), false);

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

    public virtual DateTime? DayStart
    {
      get { return GetColumnValue<DateTime?>(DayStartEntityColumn); }
      set { SetColumnValue(DayStartEntityColumn, value); }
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
  }
}

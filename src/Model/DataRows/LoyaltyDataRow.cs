// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class LoyaltyDataRow : Entity
  {
    /// <summary>
    /// Only a concrete Loyalty subclass calls this. The builder it passes on is what ties the new
    /// row to its table.
    /// </summary>
    protected LoyaltyDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Every descriptor is keyed to typeof(Loyalty), and Id is the only one whose last argument is
    /// true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Loyalty), "Id", typeof(int), true);
    /// <summary>
    /// CompanyCode is long? here but long on LoyaltyAudit. Copying it into an audit row therefore
    /// needs .Value or a fallback, and .Value throws InvalidOperationException when the value is
    /// null.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Loyalty), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn Description01EntityColumn = new EntityColumn(typeof(Loyalty), "Description01", typeof(string), false);
    public static readonly EntityColumn Description02EntityColumn = new EntityColumn(typeof(Loyalty), "Description02", typeof(string), false);
    public static readonly EntityColumn Description03EntityColumn = new EntityColumn(typeof(Loyalty), "Description03", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Loyalty), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn LookupIdEntityColumn = new EntityColumn(typeof(Loyalty), "LookupId", typeof(string), false);
    /// <summary>
    /// Of the three point columns, PointsBalance and PointsEarned are int? while PointsRedeemed is
    /// int, so only the first two can come back null.
    /// </summary>
    public static readonly EntityColumn PointsBalanceEntityColumn = new EntityColumn(typeof(Loyalty), "PointsBalance", typeof(int?), false);
    public static readonly EntityColumn PointsEarnedEntityColumn = new EntityColumn(typeof(Loyalty), "PointsEarned", typeof(int?), false);
    public static readonly EntityColumn PointsRedeemedEntityColumn = new EntityColumn(typeof(Loyalty), "PointsRedeemed", typeof(int), false);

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

    public virtual string Description01
    {
      get { return GetColumnValue<string>(Description01EntityColumn); }
      set { SetColumnValue(Description01EntityColumn, value); }
    }

    public virtual string Description02
    {
      get { return GetColumnValue<string>(Description02EntityColumn); }
      set { SetColumnValue(Description02EntityColumn, value); }
    }

    public virtual string Description03
    {
      get { return GetColumnValue<string>(Description03EntityColumn); }
      set { SetColumnValue(Description03EntityColumn, value); }
    }

    /// <summary>
    /// Property order differs from descriptor order, with LookupId before ModifyDate. The order
    /// carries no meaning because each accessor names its descriptor directly.
    /// </summary>
    public virtual string LookupId
    {
      get { return GetColumnValue<string>(LookupIdEntityColumn); }
      set { SetColumnValue(LookupIdEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual int? PointsBalance
    {
      get { return GetColumnValue<int?>(PointsBalanceEntityColumn); }
      set { SetColumnValue(PointsBalanceEntityColumn, value); }
    }

    public virtual int? PointsEarned
    {
      get { return GetColumnValue<int?>(PointsEarnedEntityColumn); }
      set { SetColumnValue(PointsEarnedEntityColumn, value); }
    }

    /// <summary>
    /// PointsRedeemed reads as int, but mixing it with the nullable counts uses C# lifted
    /// arithmetic. For example, a null PointsEarned plus 10 gives null, not 10.
    /// </summary>
    public virtual int PointsRedeemed
    {
      get { return GetColumnValue<int>(PointsRedeemedEntityColumn); }
      set { SetColumnValue(PointsRedeemedEntityColumn, value); }
    }

    /// <summary>
    /// This is the child side of Loyalty_LoyaltyAudit. It has no setter, so audit rows are attached
    /// through their own link rather than by replacing this list.
    /// </summary>
    public RelatedEntityList<LoyaltyAudit> LoyaltyAudits
    {
      get { return GetChildren<LoyaltyAudit>(EntityRelations.Loyalty_LoyaltyAudit); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class LoyaltyRuleDataRow : Entity
  {
    /// <summary>
    /// Only a concrete LoyaltyRule subclass can reach this constructor. This class declares no
    /// navigation property, so nothing here leads from a rule to another row.
    /// </summary>
    protected LoyaltyRuleDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(LoyaltyRule), "Id", typeof(int), true);
    /// <summary>
    /// AmountDisc is a non-nullable decimal and PointsUsed a non-nullable int, while CompanyCode is
    /// long?. Id is the only descriptor with true as its last argument.
    /// </summary>
    public static readonly EntityColumn AmountDiscEntityColumn = new EntityColumn(typeof(LoyaltyRule), "AmountDisc", typeof(decimal), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(LoyaltyRule), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn PointsUsedEntityColumn = new EntityColumn(typeof(LoyaltyRule), "PointsUsed", typeof(int), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual decimal AmountDisc
    {
      get { return GetColumnValue<decimal>(AmountDiscEntityColumn); }
      set { SetColumnValue(AmountDiscEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual int PointsUsed
    {
      get { return GetColumnValue<int>(PointsUsedEntityColumn); }
      set { SetColumnValue(PointsUsedEntityColumn, value); }
    }
  }
}

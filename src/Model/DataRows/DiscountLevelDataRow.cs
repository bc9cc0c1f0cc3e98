// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class DiscountLevelDataRow : Entity
  {
    /// <summary>
    /// Stores only an Id and a ModifyDate for DiscountLevel. Each is a virtual property that goes
    /// through GetColumnValue or SetColumnValue with a static EntityColumn registered to
    /// DiscountLevel. It is a separate type from DiscountLevelsDataRow, which adds a CompanyCode
    /// column.
    /// </summary>
    protected DiscountLevelDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DiscountLevel), "Id", typeof(int), true);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(DiscountLevel), "ModifyDate", typeof(DateTime), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}

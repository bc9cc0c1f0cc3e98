// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class DiscountLevelsDataRow : Entity
  {
    /// <summary>
    /// Defines the DiscountLevels row with Id, CompanyCode and ModifyDate. Each static EntityColumn
    /// binds a column name and type to DiscountLevels. Each virtual property reads or writes
    /// through its descriptor via GetColumnValue and SetColumnValue.
    /// </summary>
    protected DiscountLevelsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DiscountLevels), "Id", typeof(int), true);
    /// <summary>
    /// CompanyCode is long?, so a row may hold no company value, and any code comparing it must
    /// handle null.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(DiscountLevels), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(DiscountLevels), "ModifyDate", typeof(DateTime), false);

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

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}

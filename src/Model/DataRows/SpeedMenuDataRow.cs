// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SpeedMenuDataRow : Entity
  {
    /// <summary>
    /// Abstract, with a protected constructor that only hands the builder on to Entity, so rows
    /// come only from a concrete subclass.
    /// </summary>
    protected SpeedMenuDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Here the flagged column is SpeedMenuId rather than Id; it is the only one created with true
    /// as its last argument. SpeedPage.SpeedMenuId uses the same int type, but nullable.
    /// </summary>
    public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(SpeedMenu), "SpeedMenuId", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedMenu), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(SpeedMenu), "DisplayName", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SpeedMenu), "ModifyDate", typeof(DateTime), false);

    public virtual int SpeedMenuId
    {
      get { return GetColumnValue<int>(SpeedMenuIdEntityColumn); }
      set { SetColumnValue(SpeedMenuIdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// DisplayName is a plain string column with no length or content check in this class.
    /// </summary>
    public virtual string DisplayName
    {
      get { return GetColumnValue<string>(DisplayNameEntityColumn); }
      set { SetColumnValue(DisplayNameEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate is a plain DateTime, so the property can't return null.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}

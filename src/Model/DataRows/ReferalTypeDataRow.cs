// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReferalTypeDataRow : Entity
  {
    /// <summary>
    /// Like every DataRow, a row is created by its table through the DataRowBuilder passed in here,
    /// so this type has no public constructor to call.
    /// </summary>
    protected ReferalTypeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the one column whose final flag is true; the other five pass false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReferalType), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReferalType), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CreateDate and ModifyDate are plain DateTime, not DateTime?, so unlike CompanyCode these
    /// properties cannot report an absent date as null.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReferalType), "CreateDate", typeof(DateTime), false);
    /// <summary>
    /// Inactive is a non-nullable bool, so the property yields true or false and has no null state.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(ReferalType), "Inactive", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReferalType), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn ReferalNameEntityColumn = new EntityColumn(typeof(ReferalType), "ReferalName", typeof(string), false);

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

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// ReferalName keeps the spelling of its column name string. Renaming the property without
    /// changing that string, or the reverse, would separate the two.
    /// </summary>
    public virtual string ReferalName
    {
      get { return GetColumnValue<string>(ReferalNameEntityColumn); }
      set { SetColumnValue(ReferalNameEntityColumn, value); }
    }
  }
}

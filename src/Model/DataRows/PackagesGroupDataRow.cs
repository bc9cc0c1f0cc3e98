// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class PackagesGroupDataRow : Entity
  {
    /// <summary>
    /// The constructor only passes the DataRowBuilder on to Entity, and only a derived entity class
    /// can call it.
    /// </summary>
    protected PackagesGroupDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id, an int, is the only column here with true as the last argument.
    /// PackagesItemDataRow.PackagesGroupId is declared int? so it can hold values of this type.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PackagesGroup), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PackagesGroup), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Inactive here is a plain bool, not bool? as in POView, so the getter returns true or false
    /// and has no null state.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(PackagesGroup), "Inactive", typeof(bool), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(PackagesGroup), "ItemNum", typeof(long?), false);
    /// <summary>
    /// ModifyDate is a non-nullable DateTime, so a caller always gets a DateTime value back.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PackagesGroup), "ModifyDate", typeof(DateTime), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// This is null when no company code is stored, so check HasValue before using the number.
    /// </summary>
    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SaleCouponFilterDataRow : Entity
  {
    /// <summary>
    /// Protected constructor of an abstract class: rows exist only as the derived SaleCouponFilter,
    /// and the builder goes unchanged to the Entity base.
    /// </summary>
    protected SaleCouponFilterDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int here, unlike the long ids of SaleCouponHeader and SOPayment. The fourth
    /// argument is true only for this column. The Id property must keep reading it as int to match.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "Id", typeof(int), true);
    public static readonly EntityColumn CouponComboIdEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "CouponComboId", typeof(long?), false);
    public static readonly EntityColumn CouponIdEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "CouponId", typeof(long?), false);
    /// <summary>
    /// ExcludeFilter and Inactive are bool?, so each has three states. A test such as Inactive ==
    /// true treats null as false, while reading .Value on a null one throws
    /// InvalidOperationException.
    /// </summary>
    public static readonly EntityColumn ExcludeFilterEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "ExcludeFilter", typeof(bool?), false);
    public static readonly EntityColumn FilterDescriptionEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "FilterDescription", typeof(string), false);
    public static readonly EntityColumn FilterFieldEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "FilterField", typeof(string), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "Inactive", typeof(bool?), false);
    /// <summary>
    /// SaleCouponHeaderId is the only column here that points at a header. This class has no parent
    /// property, so a filter reaches its header only through this long value, while the header
    /// lists its filters through SaleCouponFilters.
    /// </summary>
    public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "SaleCouponHeaderId", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// CouponComboId and CouponId are both long? and are read independently, so either, both or
    /// neither may be null on one row.
    /// </summary>
    public virtual long? CouponComboId
    {
      get { return GetColumnValue<long?>(CouponComboIdEntityColumn); }
      set { SetColumnValue(CouponComboIdEntityColumn, value); }
    }

    public virtual long? CouponId
    {
      get { return GetColumnValue<long?>(CouponIdEntityColumn); }
      set { SetColumnValue(CouponIdEntityColumn, value); }
    }

    public virtual bool? ExcludeFilter
    {
      get { return GetColumnValue<bool?>(ExcludeFilterEntityColumn); }
      set { SetColumnValue(ExcludeFilterEntityColumn, value); }
    }

    public virtual string FilterDescription
    {
      get { return GetColumnValue<string>(FilterDescriptionEntityColumn); }
      set { SetColumnValue(FilterDescriptionEntityColumn, value); }
    }

    public virtual string FilterField
    {
      get { return GetColumnValue<string>(FilterFieldEntityColumn); }
      set { SetColumnValue(FilterFieldEntityColumn, value); }
    }

    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long SaleCouponHeaderId
    {
      get { return GetColumnValue<long>(SaleCouponHeaderIdEntityColumn); }
      set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); }
    }
  }
}

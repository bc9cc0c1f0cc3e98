// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SaleCouponItemsDataRow : Entity
  {
    /// <summary>
    /// Protected, so only a concrete subclass can create a row; the builder passes unchanged to
    /// Entity, which holds the values both properties read and write.
    /// </summary>
    protected SaleCouponItemsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Static, so every row shares one descriptor; Id is the only column here whose last flag is
    /// true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponItems), "Id", typeof(int), true);
    public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = new EntityColumn(typeof(SaleCouponItems), "SaleCouponHeaderId", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// This is a long while Id is an int, so code comparing it with an int-typed id must widen the
    /// int first.
    /// </summary>
    public virtual long SaleCouponHeaderId
    {
      get { return GetColumnValue<long>(SaleCouponHeaderIdEntityColumn); }
      set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); }
    }
  }
}

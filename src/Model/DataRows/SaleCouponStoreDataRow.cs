// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SaleCouponStoreDataRow : Entity
  {
    /// <summary>
    /// Protected, so rows come only from a concrete subclass; the builder passes unchanged to
    /// Entity, which owns the stored values behind every property here.
    /// </summary>
    protected SaleCouponStoreDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Columns are looked up by the name string given here, not by the field or property name. Each
    /// descriptor is typed to SaleCouponStore, so it belongs to that concrete entity rather than to
    /// this abstract base.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponStore), "Id", typeof(int), true);
    public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(SaleCouponStore), "Active", typeof(bool), false);
    /// <summary>
    /// CompanyCode and InvGroupId are nullable longs, so a store row may carry no company or group.
    /// SaleCouponId below is a plain long and always yields a value.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SaleCouponStore), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SaleCouponStore), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(SaleCouponStore), "SaleCouponId", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// Plain bool, so through this property a row is either active or not, with no third state.
    /// </summary>
    public virtual bool Active
    {
      get { return GetColumnValue<bool>(ActiveEntityColumn); }
      set { SetColumnValue(ActiveEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual long SaleCouponId
    {
      get { return GetColumnValue<long>(SaleCouponIdEntityColumn); }
      set { SetColumnValue(SaleCouponIdEntityColumn, value); }
    }

    /// <summary>
    /// Read-only: nothing can be assigned here. The parent is fetched on each access through
    /// EntityRelations.InvGroup_SaleCouponStore and is not held in a column of its own.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_SaleCouponStore); }
    }
  }
}

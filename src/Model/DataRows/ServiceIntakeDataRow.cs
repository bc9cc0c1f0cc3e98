// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceIntakeDataRow : Entity
  {
    /// <summary>
    /// Protected on an abstract class, so rows exist only through a concrete subclass; the
    /// DataRowBuilder goes straight to the base Entity, which holds the values the properties read
    /// and write.
    /// </summary>
    protected ServiceIntakeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Columns are registered against ServiceIntake, not this abstract class. Id is the only one
    /// built with true as its last argument; the rest pass false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceIntake), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceIntake), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(ServiceIntake), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceIntake), "ServiceHeaderId", typeof(long?), false);
    public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(ServiceIntake), "ServiceObjectId", typeof(long?), false);

    public virtual int Id
    {
      // The type argument must stay the same as the typeof(int) given to IdEntityColumn, since the
      // two are declared apart.
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// Nullable here, so an intake can hold no Inactive value at all, unlike ServiceItem.Inactive,
    /// which is a plain bool.
    /// </summary>
    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long? ServiceHeaderId
    {
      get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); }
      set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
    }

    public virtual long? ServiceObjectId
    {
      get { return GetColumnValue<long?>(ServiceObjectIdEntityColumn); }
      set { SetColumnValue(ServiceObjectIdEntityColumn, value); }
    }
  }
}

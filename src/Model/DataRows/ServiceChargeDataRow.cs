// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceChargeDataRow : Entity
  {
    /// <summary>
    /// Abstract base for the ServiceCharge entity. It has three column descriptors with typed
    /// virtual accessors, and two read-only properties that find the owning CompanyInfo and
    /// ServiceTender through relations named in EntityRelations. Instances are built only by a
    /// derived type passing its DataRowBuilder to this protected constructor.
    /// </summary>
    protected ServiceChargeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceCharge), "Id", typeof(int), true);
    /// <summary>
    /// CompanyCode is declared long?, so both accessors use long? as well; the type argument given
    /// to GetColumnValue must agree with the type stated here.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceCharge), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ServiceCharge), "TenderId", typeof(long), false);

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

    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public CompanyInfo CompanyInfo
    {
      // Neither parent property has a setter, so the row returned changes only through the column
      // values that the named relation is defined on.
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceCharge); }
    }

    public ServiceTender ServiceTender
    {
      get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ServiceCharge); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CustSearchViewDataRow : Entity
  {
    /// <summary>
    /// Abstract with a protected constructor, so only a derived type such as CustSearchView builds
    /// rows, from a DataRowBuilder passed up to Entity. Unlike CompanyLocationDataRow, this class
    /// carries no SourceTable attribute.
    /// </summary>
    protected CustSearchViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and the only column here passing true as its last argument. CompanyCode and
    /// CustomerCode are nullable longs, so a search row may lack either.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustSearchView), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustSearchView), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustSearchView), "CustomerCode", typeof(long?), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(CustSearchView), "Inactive", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustSearchView), "ModifyDate", typeof(DateTime?), false);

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

    public virtual long? CustomerCode
    {
      get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate is DateTime? on this entity, so a row with no date reads as null rather than a
    /// default date.
    /// </summary>
    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}

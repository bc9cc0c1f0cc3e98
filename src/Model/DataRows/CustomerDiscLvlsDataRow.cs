// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CustomerDiscLvlsDataRow : Entity
  {
    /// <summary>
    /// Describes one CustomerDiscLvls row for the IdeaBlade persistence layer. Each static
    /// EntityColumn names a column and its .NET type and registers it against the concrete
    /// CustomerDiscLvls type. Each virtual property reads or writes its value by passing that
    /// descriptor to GetColumnValue or SetColumnValue. The class is abstract and its constructor is
    /// protected, so rows come only from a derived type that hands on the DataRowBuilder the base
    /// Entity needs.
    /// </summary>
    protected CustomerDiscLvlsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Among these descriptors, the trailing argument is true only for Id; every other column
    /// passes false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "CustomerCode", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "CategoryCode", typeof(string), false);
    /// <summary>
    /// The column is declared as decimal?, so the property can carry null, and callers must handle
    /// that before doing arithmetic with DiscPerc.
    /// </summary>
    public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(CustomerDiscLvls), "DiscPerc", typeof(decimal?), false);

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

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    public virtual decimal? DiscPerc
    {
      get { return GetColumnValue<decimal?>(DiscPercEntityColumn); }
      set { SetColumnValue(DiscPercEntityColumn, value); }
    }
  }
}

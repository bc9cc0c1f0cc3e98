// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceItemDataRow : Entity
  {
    /// <summary>
    /// Protected on an abstract class, so only a concrete subclass can build a row; the
    /// DataRowBuilder is handed unchanged to the base Entity.
    /// </summary>
    protected ServiceItemDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column given true as its final argument. Each property below pairs one of
    /// these columns with a matching type argument, so a column's type and its property's type must
    /// change together.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceItem), "Id", typeof(int), true);
    public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(ServiceItem), "Comments", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceItem), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ServiceItem), "Description", typeof(string), false);
    /// <summary>
    /// HoursEstimate and Inactive use non-nullable types, while the cost, price and date columns
    /// use nullable ones; the property types below follow the same split.
    /// </summary>
    public static readonly EntityColumn HoursEstimateEntityColumn = new EntityColumn(typeof(ServiceItem), "HoursEstimate", typeof(int), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(ServiceItem), "Inactive", typeof(bool), false);
    public static readonly EntityColumn LaborCostEntityColumn = new EntityColumn(typeof(ServiceItem), "LaborCost", typeof(decimal?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ServiceItem), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn PriceEstimateEntityColumn = new EntityColumn(typeof(ServiceItem), "PriceEstimate", typeof(decimal?), false);
    public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceItem), "ServiceNum", typeof(string), false);

    /// <summary>
    /// Every property is virtual, so a subclass can override the getter or setter; by default each
    /// one just forwards to GetColumnValue or SetColumnValue on its matching column.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Comments
    {
      get { return GetColumnValue<string>(CommentsEntityColumn); }
      set { SetColumnValue(CommentsEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual int HoursEstimate
    {
      get { return GetColumnValue<int>(HoursEstimateEntityColumn); }
      set { SetColumnValue(HoursEstimateEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual decimal? LaborCost
    {
      get { return GetColumnValue<decimal?>(LaborCostEntityColumn); }
      set { SetColumnValue(LaborCostEntityColumn, value); }
    }

    /// <summary>
    /// Nullable here, unlike ModifyDate on ServiceObject, SpeedMenu, SpeedPage and StyleSize, which
    /// use plain DateTime and so can't return null.
    /// </summary>
    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual decimal? PriceEstimate
    {
      get { return GetColumnValue<decimal?>(PriceEstimateEntityColumn); }
      set { SetColumnValue(PriceEstimateEntityColumn, value); }
    }

    public virtual string ServiceNum
    {
      get { return GetColumnValue<string>(ServiceNumEntityColumn); }
      set { SetColumnValue(ServiceNumEntityColumn, value); }
    }

    /// <summary>
    /// Read-only navigation with no setter: the parent is looked up through the
    /// CompanyInfo_ServiceItem relation each time it is read, rather than kept in a field.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceItem); }
    }
  }
}

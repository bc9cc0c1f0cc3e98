// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceWorkDataRow : Entity
  {
    /// <summary>
    /// Protected and abstract, so only a concrete subclass creates rows; the builder is forwarded
    /// unchanged to Entity.
    /// </summary>
    protected ServiceWorkDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int, the same type as ServiceItem.Id and as ServiceItemId below. It is the only
    /// column with true as its last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceWork), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceWork), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ServiceWork), "Description", typeof(string), false);
    /// <summary>
    /// ExtPrice, LaborCost, LaborCostExt, Margin, PriceActual and PriceEstimate are all
    /// non-nullable decimals, unlike the nullable LaborCost and PriceEstimate on ServiceItem, so
    /// none of these properties can return null.
    /// </summary>
    public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(ServiceWork), "ExtPrice", typeof(decimal), false);
    public static readonly EntityColumn LaborCostEntityColumn = new EntityColumn(typeof(ServiceWork), "LaborCost", typeof(decimal), false);
    /// <summary>
    /// Each of these is stored as its own column. Nothing in this class recomputes LaborCostExt or
    /// Margin when LaborCost or a price changes, so whoever writes one must keep the others
    /// consistent.
    /// </summary>
    public static readonly EntityColumn LaborCostExtEntityColumn = new EntityColumn(typeof(ServiceWork), "LaborCostExt", typeof(decimal), false);
    public static readonly EntityColumn MarginEntityColumn = new EntityColumn(typeof(ServiceWork), "Margin", typeof(decimal), false);
    public static readonly EntityColumn PriceActualEntityColumn = new EntityColumn(typeof(ServiceWork), "PriceActual", typeof(decimal), false);
    public static readonly EntityColumn PriceEstimateEntityColumn = new EntityColumn(typeof(ServiceWork), "PriceEstimate", typeof(decimal), false);
    public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceWork), "ServiceHeaderId", typeof(long?), false);
    /// <summary>
    /// ServiceItemId is a non-nullable int while ServiceHeaderId is a nullable long, so a work line
    /// may have no header value but its item id can't be null.
    /// </summary>
    public static readonly EntityColumn ServiceItemIdEntityColumn = new EntityColumn(typeof(ServiceWork), "ServiceItemId", typeof(int), false);
    /// <summary>
    /// ServiceNum and Description are separate columns on this row, and nothing here links them to
    /// the same-named values on ServiceItem.
    /// </summary>
    public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceWork), "ServiceNum", typeof(string), false);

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

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual decimal ExtPrice
    {
      get { return GetColumnValue<decimal>(ExtPriceEntityColumn); }
      set { SetColumnValue(ExtPriceEntityColumn, value); }
    }

    public virtual decimal LaborCost
    {
      get { return GetColumnValue<decimal>(LaborCostEntityColumn); }
      set { SetColumnValue(LaborCostEntityColumn, value); }
    }

    public virtual decimal LaborCostExt
    {
      get { return GetColumnValue<decimal>(LaborCostExtEntityColumn); }
      set { SetColumnValue(LaborCostExtEntityColumn, value); }
    }

    public virtual decimal Margin
    {
      get { return GetColumnValue<decimal>(MarginEntityColumn); }
      set { SetColumnValue(MarginEntityColumn, value); }
    }

    public virtual decimal PriceActual
    {
      get { return GetColumnValue<decimal>(PriceActualEntityColumn); }
      set { SetColumnValue(PriceActualEntityColumn, value); }
    }

    public virtual decimal PriceEstimate
    {
      get { return GetColumnValue<decimal>(PriceEstimateEntityColumn); }
      set { SetColumnValue(PriceEstimateEntityColumn, value); }
    }

    public virtual long? ServiceHeaderId
    {
      get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); }
      set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
    }

    public virtual int ServiceItemId
    {
      get { return GetColumnValue<int>(ServiceItemIdEntityColumn); }
      set { SetColumnValue(ServiceItemIdEntityColumn, value); }
    }

    public virtual string ServiceNum
    {
      get { return GetColumnValue<string>(ServiceNumEntityColumn); }
      set { SetColumnValue(ServiceNumEntityColumn, value); }
    }

    /// <summary>
    /// Both parents are looked up through their named relations on each read, and neither property
    /// has a setter.
    /// </summary>
    public ServiceHeader ServiceHeader
    {
      get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceWork); }
    }

    /// <summary>
    /// Reaches the parent ServiceItem through the ServiceItem_ServiceWork relation.
    /// </summary>
    public ServiceItem ServiceItem
    {
      get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_ServiceWork); }
    }
  }
}

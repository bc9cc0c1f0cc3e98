// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceDetailDataRow : Entity
  {
    /// <summary>
    /// Abstract base for the ServiceDetail entity, a row that belongs under a ServiceHeader. Twenty
    /// static EntityColumn descriptors fix each column's name and CLR type. Each virtual property
    /// gets or sets its value by passing the matching descriptor to the Entity base. Three
    /// read-only properties reach the parent CompanyInfo, Inventory and ServiceHeader through
    /// relations named in EntityRelations. No column here is computed from another: ExtPrice,
    /// ExtCost and Margin hold whatever was last set. Instances come only from a derived type
    /// passing its DataRowBuilder through the protected constructor.
    /// </summary>
    protected ServiceDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int here and is the only column whose fourth argument is true, while ServiceHeader
    /// uses a long Id.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceDetail), "Id", typeof(int), true);
    public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ServiceDetail), "Barcode", typeof(string), false);
    public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(ServiceDetail), "Comments", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceDetail), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Cost, DiscPerc, ExtPrice, Price and PriceOriginal are nullable decimals, so their getters
    /// can return null. ExtCost and Margin are plain decimal and cannot.
    /// </summary>
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ServiceDetail), "Cost", typeof(decimal?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ServiceDetail), "Description", typeof(string), false);
    public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(ServiceDetail), "DiscPerc", typeof(decimal?), false);
    /// <summary>
    /// ExtCost is declared non-nullable even though Cost is nullable. Its getter is
    /// GetColumnValue&lt;decimal&gt;, and the two types must stay paired if either one changes.
    /// </summary>
    public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(ServiceDetail), "ExtCost", typeof(decimal), false);
    public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(ServiceDetail), "ExtPrice", typeof(decimal?), false);
    public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(ServiceDetail), "FlashItemNum", typeof(string), false);
    /// <summary>
    /// InvGroupId_ServiceHeader is a non-nullable long, unlike the nullable InvGroupId on
    /// ServiceHeader; the two columns are separate and nothing here copies one into the other.
    /// </summary>
    public static readonly EntityColumn InvGroupId_ServiceHeaderEntityColumn = new EntityColumn(typeof(ServiceDetail), "InvGroupId_ServiceHeader", typeof(long), false);
    /// <summary>
    /// ItemNum (long?) and ItemNumber (string) are distinct stored columns. Setting one leaves the
    /// other unchanged.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ServiceDetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(ServiceDetail), "ItemNumber", typeof(string), false);
    public static readonly EntityColumn MarginEntityColumn = new EntityColumn(typeof(ServiceDetail), "Margin", typeof(decimal), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(ServiceDetail), "Price", typeof(decimal?), false);
    /// <summary>
    /// PriceOriginal sits beside Price as its own column, and no code in this class keeps the two
    /// in step.
    /// </summary>
    public static readonly EntityColumn PriceOriginalEntityColumn = new EntityColumn(typeof(ServiceDetail), "PriceOriginal", typeof(decimal?), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ServiceDetail), "Quantity", typeof(long?), false);
    public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(ServiceDetail), "SaleCouponId", typeof(long?), false);
    /// <summary>
    /// ServiceHeaderId is nullable, so a detail row can hold no header key at this level.
    /// </summary>
    public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceDetail), "ServiceHeaderId", typeof(long?), false);
    public static readonly EntityColumn ServiceIntakeIdEntityColumn = new EntityColumn(typeof(ServiceDetail), "ServiceIntakeId", typeof(long?), false);

    /// <summary>
    /// Every accessor follows one pattern: the getter calls GetColumnValue&lt;T&gt; and the setter
    /// calls SetColumnValue, both with this class's static descriptor. T must match the type given
    /// to that descriptor's constructor, e.g. int for IdEntityColumn.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Barcode
    {
      get { return GetColumnValue<string>(BarcodeEntityColumn); }
      set { SetColumnValue(BarcodeEntityColumn, value); }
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

    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual decimal? DiscPerc
    {
      get { return GetColumnValue<decimal?>(DiscPercEntityColumn); }
      set { SetColumnValue(DiscPercEntityColumn, value); }
    }

    /// <summary>
    /// This getter returns decimal, not decimal?, matching the descriptor's declared
    /// typeof(decimal).
    /// </summary>
    public virtual decimal ExtCost
    {
      get { return GetColumnValue<decimal>(ExtCostEntityColumn); }
      set { SetColumnValue(ExtCostEntityColumn, value); }
    }

    public virtual decimal? ExtPrice
    {
      get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
      set { SetColumnValue(ExtPriceEntityColumn, value); }
    }

    public virtual string FlashItemNum
    {
      get { return GetColumnValue<string>(FlashItemNumEntityColumn); }
      set { SetColumnValue(FlashItemNumEntityColumn, value); }
    }

    /// <summary>
    /// The long type here must stay matched to typeof(long) in InvGroupId_ServiceHeaderEntityColumn
    /// above.
    /// </summary>
    public virtual long InvGroupId_ServiceHeader
    {
      get { return GetColumnValue<long>(InvGroupId_ServiceHeaderEntityColumn); }
      set { SetColumnValue(InvGroupId_ServiceHeaderEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual string ItemNumber
    {
      get { return GetColumnValue<string>(ItemNumberEntityColumn); }
      set { SetColumnValue(ItemNumberEntityColumn, value); }
    }

    public virtual decimal Margin
    {
      get { return GetColumnValue<decimal>(MarginEntityColumn); }
      set { SetColumnValue(MarginEntityColumn, value); }
    }

    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual decimal? PriceOriginal
    {
      get { return GetColumnValue<decimal?>(PriceOriginalEntityColumn); }
      set { SetColumnValue(PriceOriginalEntityColumn, value); }
    }

    /// <summary>
    /// Quantity is a nullable long, so whole counts or null only.
    /// </summary>
    public virtual long? Quantity
    {
      get { return GetColumnValue<long?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual long? SaleCouponId
    {
      get { return GetColumnValue<long?>(SaleCouponIdEntityColumn); }
      set { SetColumnValue(SaleCouponIdEntityColumn, value); }
    }

    public virtual long? ServiceHeaderId
    {
      get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); }
      set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
    }

    public virtual long? ServiceIntakeId
    {
      get { return GetColumnValue<long?>(ServiceIntakeIdEntityColumn); }
      set { SetColumnValue(ServiceIntakeIdEntityColumn, value); }
    }

    /// <summary>
    /// The parent properties have no setters. The row they return changes only through the key
    /// columns that each relation in EntityRelations is defined on.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceDetail); }
    }

    /// <summary>
    /// No column in this class is named after Inventory; which column links the two is decided by
    /// EntityRelations.Inventory_ServiceDetail.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_ServiceDetail); }
    }

    /// <summary>
    /// This uses the same relation, ServiceHeader_ServiceDetail, as the ServiceDetails list on
    /// ServiceHeaderDataRow, so the two properties walk one link from opposite ends.
    /// </summary>
    public ServiceHeader ServiceHeader
    {
      get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceDetail); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class RequestStockDetailDataRow : Entity
  {
    /// <summary>
    /// The DataRowBuilder comes from the owning table when it makes a new row; this constructor
    /// only passes it on.
    /// </summary>
    protected RequestStockDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RequestStockDetail), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RequestStockDetail), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(RequestStockDetail), "ItemNum", typeof(long?), false);
    /// <summary>
    /// Quantity is decimal?, so it can hold a fractional amount such as 2.5, or null.
    /// </summary>
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(RequestStockDetail), "Quantity", typeof(decimal?), false);
    /// <summary>
    /// Two header ids sit side by side: RequestHeaderId is long?, and RequestStockHeaderId is int,
    /// the same type as RequestStockHeader.Id. Which of them a relation joins on is set by the
    /// relation object, not here.
    /// </summary>
    public static readonly EntityColumn RequestHeaderIdEntityColumn = new EntityColumn(typeof(RequestStockDetail), "RequestHeaderId", typeof(long?), false);
    public static readonly EntityColumn RequestStockHeaderIdEntityColumn = new EntityColumn(typeof(RequestStockDetail), "RequestStockHeaderId", typeof(int), false);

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

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual long? RequestHeaderId
    {
      get { return GetColumnValue<long?>(RequestHeaderIdEntityColumn); }
      set { SetColumnValue(RequestHeaderIdEntityColumn, value); }
    }

    public virtual int RequestStockHeaderId
    {
      get { return GetColumnValue<int>(RequestStockHeaderIdEntityColumn); }
      set { SetColumnValue(RequestStockHeaderIdEntityColumn, value); }
    }

    /// <summary>
    /// The parent is looked up through EntityRelations.Inventory_RequestStockDetail on each get.
    /// There is no setter, so the parent cannot be assigned through this property.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_RequestStockDetail); }
    }

    /// <summary>
    /// This property and RequestStockHeaderDataRow.RequestStockDetails both use
    /// EntityRelations.RequestStockHeader_RequestStockDetail, so they read the same link from its
    /// two ends.
    /// </summary>
    public RequestStockHeader RequestStockHeader
    {
      get { return GetParent<RequestStockHeader>(EntityRelations.RequestStockHeader_RequestStockDetail); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class EstimateDetailDataRow : Entity
  {
    /// <summary>
    /// The builder goes unchanged to the Entity base, and only derived types call this constructor.
    /// </summary>
    protected EstimateDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column flagged true. All columns name EstimateDetail as their owner.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateDetail), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateDetail), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// EstimateHeaderId is int?, the nullable form of EstimateHeader's int Id. A null value leaves
    /// the detail with no header id.
    /// </summary>
    public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(EstimateDetail), "EstimateHeaderId", typeof(int?), false);
    /// <summary>
    /// ItemNum is a non-nullable long. The Inventory parent below is reached through
    /// Inventory_EstimateDetail.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(EstimateDetail), "ItemNum", typeof(long), false);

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

    public virtual int? EstimateHeaderId
    {
      get { return GetColumnValue<int?>(EstimateHeaderIdEntityColumn); }
      set { SetColumnValue(EstimateHeaderIdEntityColumn, value); }
    }

    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    /// <summary>
    /// This is the same relation as EstimateHeaderDataRow.EstimateDetails, read from the child
    /// side.
    /// </summary>
    public EstimateHeader EstimateHeader
    {
      get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateDetail); }
    }

    /// <summary>
    /// Inventory is resolved through its own relation, independently of the EstimateHeader lookup.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_EstimateDetail); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class EstimateWorkDataRow : Entity
  {
    protected EstimateWorkDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each descriptor binds a column name and CLR type to the entity type. The last flag is true
    /// only on the Id descriptor. The type given here must match the type argument of the matching
    /// GetColumnValue call below. For example, CompanyCode is declared long? here and read with
    /// GetColumnValue&lt;long?&gt;.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateWork), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateWork), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(EstimateWork), "EstimateHeaderId", typeof(int?), false);
    public static readonly EntityColumn ServiceItemIdEntityColumn = new EntityColumn(typeof(EstimateWork), "ServiceItemId", typeof(int), false);

    /// <summary>
    /// Both accessors go through the static descriptor rather than a backing field. The column name
    /// string therefore lives only in the descriptor, not in the property.
    /// </summary>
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

    /// <summary>
    /// This key is nullable, so a work row can be stored with no estimate header value at all.
    /// </summary>
    public virtual int? EstimateHeaderId
    {
      get { return GetColumnValue<int?>(EstimateHeaderIdEntityColumn); }
      set { SetColumnValue(EstimateHeaderIdEntityColumn, value); }
    }

    /// <summary>
    /// Unlike EstimateHeaderId, this key is a non-nullable int, so every row holds some service
    /// item value.
    /// </summary>
    public virtual int ServiceItemId
    {
      get { return GetColumnValue<int>(ServiceItemIdEntityColumn); }
      set { SetColumnValue(ServiceItemIdEntityColumn, value); }
    }

    /// <summary>
    /// This is a read-only lookup through the EstimateHeader_EstimateWork relation. GetParent is
    /// called on every read, and the parent is not held in a field of this class.
    /// </summary>
    public EstimateHeader EstimateHeader
    {
      get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateWork); }
    }

    public ServiceItem ServiceItem
    {
      get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_EstimateWork); }
    }
  }
}

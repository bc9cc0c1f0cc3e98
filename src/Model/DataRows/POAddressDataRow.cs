// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class POAddressDataRow : Entity
  {
    /// <summary>
    /// This class holds three columns and no navigation property of its own. POHeader.POAddresses
    /// reads these rows as children through POHeader_POAddress.
    /// </summary>
    protected POAddressDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POAddress), "Id", typeof(int), true);
    /// <summary>
    /// POHeaderId and PONum are non-nullable long, the same type as POHeader.Id,
    /// POHeader.POHeaderId and POHeader.PONum. The POHeader_POAddress relation, not this class,
    /// decides which of them links the rows.
    /// </summary>
    public static readonly EntityColumn POHeaderIdEntityColumn = new EntityColumn(typeof(POAddress), "POHeaderId", typeof(long), false);
    public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(POAddress), "PONum", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long POHeaderId
    {
      get { return GetColumnValue<long>(POHeaderIdEntityColumn); }
      set { SetColumnValue(POHeaderIdEntityColumn, value); }
    }

    public virtual long PONum
    {
      get { return GetColumnValue<long>(PONumEntityColumn); }
      set { SetColumnValue(PONumEntityColumn, value); }
    }
  }
}

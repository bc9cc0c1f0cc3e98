// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class WebOrderShippingDataRow : Entity
  {
    /// <summary>
    /// Maps a shipping row with its own int Id and a WebOrderHeaderId column that holds a header's
    /// key. Both properties read and write the row's columns directly.
    /// </summary>
    protected WebOrderShippingDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebOrderShipping), "Id", typeof(int), true);
    /// <summary>
    /// Typed long like WebOrderHeader.Id, so a header key beyond int range, such as 5000000000,
    /// still fits. This class offers no navigation to the header.
    /// </summary>
    public static readonly EntityColumn WebOrderHeaderIdEntityColumn = new EntityColumn(typeof(WebOrderShipping), "WebOrderHeaderId", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long WebOrderHeaderId
    {
      get { return GetColumnValue<long>(WebOrderHeaderIdEntityColumn); }
      set { SetColumnValue(WebOrderHeaderIdEntityColumn, value); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceiptPackItemDataRow : Entity
  {
    /// <summary>
    /// The protected constructor hands the row builder straight to Entity and adds no state, so
    /// only derived classes can create rows of this shape.
    /// </summary>
    protected ReceiptPackItemDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is stored as int and is the one column here whose last argument is true. Both column
    /// objects are declared against ReceiptPackItem rather than this abstract class.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "Id", typeof(int), true);
    public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "ReceiptDetailId", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long ReceiptDetailId
    {
      get { return GetColumnValue<long>(ReceiptDetailIdEntityColumn); }
      set { SetColumnValue(ReceiptDetailIdEntityColumn, value); }
    }
  }
}

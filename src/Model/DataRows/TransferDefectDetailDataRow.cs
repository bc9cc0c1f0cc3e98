// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TransferDefectDetailDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// TransferDefectDetail type constructs it.
    /// </summary>
    protected TransferDefectDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and is the only column here built with the final flag set to true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// ItemNum is long?, so a detail row may hold no item number.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "Notes", typeof(string), false);
    /// <summary>
    /// Quantity is decimal? rather than an integer, so it can hold a fractional amount or null.
    /// </summary>
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "Quantity", typeof(decimal?), false);
    /// <summary>
    /// TDHeaderId is a long? column kept apart from TransferDefectHeaderId. The two are set
    /// independently, and neither updates the other.
    /// </summary>
    public static readonly EntityColumn TDHeaderIdEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "TDHeaderId", typeof(long?), false);
    /// <summary>
    /// TransferDefectHeaderId is a non-nullable int, the same type as TransferDefectHeader.Id, so
    /// it always holds a value of that key's type.
    /// </summary>
    public static readonly EntityColumn TransferDefectHeaderIdEntityColumn = new EntityColumn(typeof(TransferDefectDetail), "TransferDefectHeaderId", typeof(int), false);

    public virtual int Id
    {
      // Every property reads and writes through its static column on the row.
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

    public virtual string Notes
    {
      get { return GetColumnValue<string>(NotesEntityColumn); }
      set { SetColumnValue(NotesEntityColumn, value); }
    }

    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual long? TDHeaderId
    {
      get { return GetColumnValue<long?>(TDHeaderIdEntityColumn); }
      set { SetColumnValue(TDHeaderIdEntityColumn, value); }
    }

    public virtual int TransferDefectHeaderId
    {
      get { return GetColumnValue<int>(TransferDefectHeaderIdEntityColumn); }
      set { SetColumnValue(TransferDefectHeaderIdEntityColumn, value); }
    }
  }
}

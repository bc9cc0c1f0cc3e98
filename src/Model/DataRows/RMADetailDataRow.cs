// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class RMADetailDataRow : Entity
  {
    /// <summary>
    /// Maps one RMADetail row onto the persistence library's Entity base. Each static EntityColumn
    /// is created once, shared by every instance and registered against the concrete RMADetail type
    /// with a column name and CLR type. Each virtual property then reads and writes its value
    /// through GetColumnValue and SetColumnValue with that descriptor. Inventory is the only
    /// navigation property: its getter asks GetParent for the parent on the Inventory_RMADetail
    /// relation, and its setter hands the assigned parent and this row's own SetColumnValue to
    /// EntityParents.CopyKeys, so assigning it writes through this row's columns.
    /// </summary>
    protected RMADetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column here created with true as the final argument; the other five pass
    /// false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RMADetail), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RMADetail), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(RMADetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(RMADetail), "Notes", typeof(string), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(RMADetail), "Quantity", typeof(decimal), false);
    /// <summary>
    /// RMAHeaderId is an int, the same type as RMAHeaderDataRow.Id.
    /// </summary>
    public static readonly EntityColumn RMAHeaderIdEntityColumn = new EntityColumn(typeof(RMADetail), "RMAHeaderId", typeof(int), false);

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

    public virtual string Notes
    {
      get { return GetColumnValue<string>(NotesEntityColumn); }
      set { SetColumnValue(NotesEntityColumn, value); }
    }

    /// <summary>
    /// Quantity is a non-nullable decimal, unlike ItemNum and CompanyCode, so the getter asks for
    /// decimal rather than decimal?; the type argument always repeats the one given in the
    /// descriptor.
    /// </summary>
    public virtual decimal Quantity
    {
      get { return GetColumnValue<decimal>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual int RMAHeaderId
    {
      get { return GetColumnValue<int>(RMAHeaderIdEntityColumn); }
      set { SetColumnValue(RMAHeaderIdEntityColumn, value); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_RMADetail); }
      set { EntityParents.CopyKeys(EntityRelations.Inventory_RMADetail, value, SetColumnValue); }
    }
  }
}

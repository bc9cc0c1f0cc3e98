// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvTaxGroupDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base; the class adds no instance state, only the two
    /// int columns below.
    /// </summary>
    protected InvTaxGroupDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only descriptor built with true as its last argument. Both columns are int, not
    /// the long used for ItemNum on the inventory rows.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvTaxGroup), "Id", typeof(int), true);
    public static readonly EntityColumn InvTaxIdEntityColumn = new EntityColumn(typeof(InvTaxGroup), "InvTaxId", typeof(int), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual int InvTaxId
    {
      get { return GetColumnValue<int>(InvTaxIdEntityColumn); }
      set { SetColumnValue(InvTaxIdEntityColumn, value); }
    }
  }
}

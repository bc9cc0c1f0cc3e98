// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TendersDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// Tenders type constructs it.
    /// </summary>
    protected TendersDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Two columns only: an int Id, which is the only one with the final flag set to true, and the
    /// Tender string.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Tenders), "Id", typeof(int), true);
    public static readonly EntityColumn TenderEntityColumn = new EntityColumn(typeof(Tenders), "Tender", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Tender
    {
      get { return GetColumnValue<string>(TenderEntityColumn); }
      set { SetColumnValue(TenderEntityColumn, value); }
    }
  }
}

// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TaxesDetailDataRow : Entity
  {
    protected TaxesDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn TaxIdEntityColumn = new EntityColumn(typeof(TaxesDetail), "TaxId", typeof(int), true);

    public virtual int TaxId
    {
      get { return GetColumnValue<int>(TaxIdEntityColumn); }
      set { SetColumnValue(TaxIdEntityColumn, value); }
    }
  }
}

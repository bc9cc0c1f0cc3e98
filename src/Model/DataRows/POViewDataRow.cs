// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class POViewDataRow : Entity
  {
    protected POViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POView), "Id", typeof(int), true);
    public static readonly EntityColumn CancelDateEntityColumn = new EntityColumn(typeof(POView), "CancelDate", typeof(DateTime), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(POView), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn OrderDateTimeEntityColumn = new EntityColumn(typeof(POView), "OrderDateTime", typeof(DateTime), false);
    public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(POView), "Status", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual DateTime CancelDate
    {
      get { return GetColumnValue<DateTime>(CancelDateEntityColumn); }
      set { SetColumnValue(CancelDateEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime OrderDateTime
    {
      get { return GetColumnValue<DateTime>(OrderDateTimeEntityColumn); }
      set { SetColumnValue(OrderDateTimeEntityColumn, value); }
    }

    public virtual string Status
    {
      get { return GetColumnValue<string>(StatusEntityColumn); }
      set { SetColumnValue(StatusEntityColumn, value); }
    }
  }
}

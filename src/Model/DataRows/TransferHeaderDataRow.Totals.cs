// Entity model (generated style): the transfer's freight and total cost, which the store program's
// transfer screen sets (cTransferHeader.Set_Freight, Set_TotalCost) when a transfer ships or is saved.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public abstract partial class TransferHeaderDataRow
  {
    public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(TransferHeader), "Freight", typeof(decimal?), false);
    public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(TransferHeader), "TotalCost", typeof(decimal?), false);

    public virtual decimal? Freight
    {
      get { return GetColumnValue<decimal?>(FreightEntityColumn); }
      set { SetColumnValue(FreightEntityColumn, value); }
    }

    public virtual decimal? TotalCost
    {
      get { return GetColumnValue<decimal?>(TotalCostEntityColumn); }
      set { SetColumnValue(TotalCostEntityColumn, value); }
    }
  }
}

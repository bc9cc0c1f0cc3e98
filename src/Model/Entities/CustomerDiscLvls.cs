// The CustomerDiscLvls entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CustomerDiscLvls : CustomerDiscLvlsDataRow
  {
    public CustomerDiscLvls(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The CustomerDiscLvls entity: its constructor and navigation over EntityRelations.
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

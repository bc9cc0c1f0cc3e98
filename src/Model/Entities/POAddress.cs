// The POAddress entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class POAddress : POAddressDataRow
  {
    public POAddress(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

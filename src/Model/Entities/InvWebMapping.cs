// The InvWebMapping entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvWebMapping : InvWebMappingDataRow
  {
    public InvWebMapping(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The ReferalType entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReferalType : ReferalTypeDataRow
  {
    public ReferalType(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The RMADetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class RMADetail : RMADetailDataRow
  {
    public RMADetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

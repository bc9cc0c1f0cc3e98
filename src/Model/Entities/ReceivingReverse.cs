// The ReceivingReverse entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceivingReverse : ReceivingReverseDataRow
  {
    public ReceivingReverse(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

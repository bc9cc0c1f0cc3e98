// The TransferDefectDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TransferDefectDetail : TransferDefectDetailDataRow
  {
    public TransferDefectDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

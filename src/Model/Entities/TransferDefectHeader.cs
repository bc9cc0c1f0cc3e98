// The TransferDefectHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TransferDefectHeader : TransferDefectHeaderDataRow
  {
    public TransferDefectHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<TransferDefectDetail> TransferDefectDetails
    {
      get { return GetChildren<TransferDefectDetail>(EntityRelations.TransferDefectHeader_TransferDefectDetail); }
    }
  }
}

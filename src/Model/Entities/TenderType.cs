// The TenderType entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TenderType : TenderTypeDataRow
  {
    public TenderType(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

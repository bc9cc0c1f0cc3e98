// The Tenders entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Tenders : TendersDataRow
  {
    public Tenders(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

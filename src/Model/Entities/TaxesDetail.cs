// The TaxesDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TaxesDetail : TaxesDetailDataRow
  {
    public TaxesDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

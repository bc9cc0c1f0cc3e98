// The TaxCategory entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TaxCategory : TaxCategoryDataRow
  {
    public TaxCategory(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

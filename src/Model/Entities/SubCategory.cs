// The SubCategory entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SubCategory : SubCategoryDataRow
  {
    public SubCategory(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

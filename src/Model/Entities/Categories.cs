// The Categories entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Categories : CategoriesDataRow
  {
    public Categories(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

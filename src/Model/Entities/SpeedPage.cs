// The SpeedPage entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SpeedPage : SpeedPageDataRow
  {
    public SpeedPage(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<SpeedPageItem> SpeedPageItems
    {
      get { return GetChildren<SpeedPageItem>(EntityRelations.SpeedPage_SpeedPageItem); }
    }
  }
}

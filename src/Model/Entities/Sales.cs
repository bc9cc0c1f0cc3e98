// The Sales entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Sales : SalesDataRow
  {
    public Sales(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public TenderType TenderType
    {
      get { return GetParent<TenderType>(EntityRelations.TenderType_Sales); }
    }
  }
}

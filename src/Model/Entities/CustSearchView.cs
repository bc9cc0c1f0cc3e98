// The CustSearchView entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CustSearchView : CustSearchViewDataRow
  {
    public CustSearchView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

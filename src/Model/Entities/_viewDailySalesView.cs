// The _viewDailySalesView entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewDailySalesView : _viewDailySalesViewDataRow
  {
    public _viewDailySalesView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public TenderType TenderType
    {
      get { return GetParent<TenderType>(EntityRelations.TenderType__viewDailySalesView); }
    }
  }
}

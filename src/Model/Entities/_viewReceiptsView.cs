// The _viewReceiptsView entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class _viewReceiptsView : _viewReceiptsViewDataRow
  {
    public _viewReceiptsView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public SubCategory SubCategory
    {
      get { return GetParent<SubCategory>(EntityRelations.SubCategory__viewReceiptsView); }
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor__viewReceiptsView); }
    }
  }
}

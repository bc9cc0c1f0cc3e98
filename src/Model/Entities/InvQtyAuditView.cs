// The InvQtyAuditView entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvQtyAuditView : InvQtyAuditViewDataRow
  {
    public InvQtyAuditView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_InvQtyAuditView); }
    }
  }
}

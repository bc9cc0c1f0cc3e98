// The SaleCouponHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SaleCouponHeader : SaleCouponHeaderDataRow
  {
    public SaleCouponHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_SaleCouponHeader); }
    }

    public RelatedEntityList<SaleCouponFilter> SaleCouponFilters
    {
      get { return GetChildren<SaleCouponFilter>(EntityRelations.SaleCouponHeader_SaleCouponFilter); }
    }
  }
}

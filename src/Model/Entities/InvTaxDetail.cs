// The InvTaxDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvTaxDetail : InvTaxDetailDataRow
  {
    public InvTaxDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

// The PayTemplateDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class PayTemplateDetail : PayTemplateDetailDataRow
  {
    public PayTemplateDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

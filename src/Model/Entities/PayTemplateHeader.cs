// The PayTemplateHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class PayTemplateHeader : PayTemplateHeaderDataRow
  {
    public PayTemplateHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

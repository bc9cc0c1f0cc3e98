// The PayType entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class PayType : PayTypeDataRow
  {
    public PayType(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

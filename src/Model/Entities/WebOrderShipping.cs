// The WebOrderShipping entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class WebOrderShipping : WebOrderShippingDataRow
  {
    public WebOrderShipping(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

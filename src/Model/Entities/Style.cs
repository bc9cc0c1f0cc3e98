// The Style entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Style : StyleDataRow
  {
    public Style(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

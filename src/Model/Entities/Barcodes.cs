// The Barcodes entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Barcodes : BarcodesDataRow
  {
    public Barcodes(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

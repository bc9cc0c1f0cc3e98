// The cReportSalesData entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class cReportSalesData : cReportSalesDataDataRow
  {
    public cReportSalesData(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}

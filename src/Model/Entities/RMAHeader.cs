// The RMAHeader entity: its constructor and what the list of returns shows; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class RMAHeader : RMAHeaderDataRow
  {
    public RMAHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>Store and number, e.g. store "12" and number 1003 give "12-R1003" (as the return screen shows it).</summary>
    public string RMANumFull { get { return (CompanyLocation.StoreNum ?? "").Trim() + "-R" + RMANum.ToString(); } }
    public string StoreName { get { return CompanyLocation.StoreName; } }
    public string VendorName { get { return Vendor.Company; } }
    public string VendorAbvName { get { return Vendor.VendorAbvName; } }
    /// <summary>When the return was made.</summary>
    public DateTime TimeStamp { get { return CreateDate; } }
  }
}

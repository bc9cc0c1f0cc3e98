// The POHeader entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class POHeader : POHeaderDataRow
  {
    public POHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>The vendor's name; an order made in the PO screen holds none of its own, so its vendor's is shown.</summary>
    public override string VendorName
    {
      get { return base.VendorName ?? (Vendor == null || Vendor.IsNullEntity ? null : Vendor.Company); }
      set { base.VendorName = value; }
    }

    /// <summary>The store's name: the order's own, else its workstation's (the PO list groups by it).</summary>
    public override string StoreName
    {
      get { return base.StoreName ?? (CompanyLocation == null || CompanyLocation.IsNullEntity ? null : CompanyLocation.StoreName); }
      set { base.StoreName = value; }
    }

    /// <summary>The user name of the employee who placed the order, which the PO list shows.</summary>
    public string EmpUserName
    {
      get { return Employee == null || Employee.IsNullEntity ? null : Employee.UserName; }
    }
  }
}

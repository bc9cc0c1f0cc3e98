// The CustomerAddress entity: its constructor and what the customer's address grid shows of the linked address; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CustomerAddress : CustomerAddressDataRow
  {
    public CustomerAddress(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>The linked address's street lines (the second only when it has one), as the customer's address grid shows them.</summary>
    public string AddressLabel
    {
      get { return Addresses.IsNullEntity ? "" : Addresses.Address1 + (string.IsNullOrEmpty(Addresses.Address2) ? "" : ", " + Addresses.Address2); }
    }

    /// <summary>The linked address's "City, ST Zip".</summary>
    public string CityStateZip
    {
      get { return Addresses.IsNullEntity ? "" : ((Addresses.City ?? "").Trim() + ", " + (Addresses.State ?? "").Trim() + " " + (Addresses.Zip ?? "").Trim()).Trim(' ', ','); }
    }

    /// <summary>The linked address's country.</summary>
    public string Country
    {
      get { return Addresses.IsNullEntity ? "" : Addresses.Country; }
    }
  }
}

/*
 * Holds an address search filter: for each of six address fields (Address1, Address2, City, State,
 * Zip, Country) it keeps a text value, a flag for whether that field is used, and a match-type
 * string. The parameterless constructor starts every field empty, unchecked and set to "Starts
 * With". The other constructor copies all eighteen values from a cCustBuildFilter, so the two
 * types must keep the same field set.
 */
using BackOfficeV1_4.CustForms;
namespace BackOfficeV1_4.Common.Filters
{
  public class cAddressFilter
  {
    public cAddressFilter()
    {
      Address1 = "";
      Address1_Check = false;
      Address1_Type = "Starts With";

      Address2 = "";
      Address2_Check = false;
      Address2_Type = "Starts With";

      City = "";
      City_Check = false;
      City_Type = "Starts With";

      State = "";
      State_Check = false;
      State_Type = "Starts With";

      Zip = "";
      Zip_Check = false;
      Zip_Type = "Starts With";

      Country = "";
      Country_Check = false;
      Country_Type = "Starts With";
    }

    /// <summary>
    /// Copies each value as it is, so a null text or match type in the source stays null here
    /// instead of falling back to the defaults set by the parameterless constructor.
    /// </summary>
    public cAddressFilter(cCustBuildFilter pFilter)
    {
      Address1 = pFilter.Address1;
      Address1_Check = pFilter.Address1_Check;
      Address1_Type = pFilter.Address1_Type;

      Address2 = pFilter.Address2;
      Address2_Check = pFilter.Address2_Check;
      Address2_Type = pFilter.Address2_Type;

      City = pFilter.City;
      City_Check = pFilter.City_Check;
      City_Type = pFilter.City_Type;

      State = pFilter.State;
      State_Check = pFilter.State_Check;
      State_Type = pFilter.State_Type;

      Zip = pFilter.Zip;
      Zip_Check = pFilter.Zip_Check;
      Zip_Type = pFilter.Zip_Type;

      Country = pFilter.Country;
      Country_Check = pFilter.Country_Check;
      Country_Type = pFilter.Country_Type;
    }

    /// <summary>
    /// Neither constructor sets this flag, so it starts false.
    /// </summary>
    public bool isContinue { get; set; }

    public string Address1 { get; set; }
    public bool Address1_Check { get; set; }
    public string Address1_Type { get; set; }

    public string Address2 { get; set; }
    public bool Address2_Check { get; set; }
    public string Address2_Type { get; set; }

    public string City { get; set; }
    public bool City_Check { get; set; }
    public string City_Type { get; set; }

    public string State { get; set; }
    public bool State_Check { get; set; }
    public string State_Type { get; set; }

    public string Zip { get; set; }
    public bool Zip_Check { get; set; }
    public string Zip_Type { get; set; }

    public string Country { get; set; }
    public bool Country_Check { get; set; }
    public string Country_Type { get; set; }

  }
}

// SQL and row reading of LayawayDownpaymentCalculation (table LayawayDownpaymentCalculation, key Guid).
using System;

namespace Model.UnmappedModels.Layaways
{
  public partial class LayawayDownpaymentCalculation
  {
    public LayawayDownpaymentCalculation()
    {
    }

    public LayawayDownpaymentCalculation(object[] row)
    {
      // This fills this instance from a row through SqlScript.Fill; the row should come from one
      // of the SELECTs built here from the same type.
      SqlScript.Fill(this, row);
    }

    public long CompanyCode { get; set; }

    public static string SELECT_ALL
    {
      get { return SqlScript.Select(typeof(LayawayDownpaymentCalculation), "LayawayDownpaymentCalculation", null); }
    }

    public static string SELECT_ALL_WHERE_COMPANYCODE(long companyCode)
    {
      // Only CompanyCode filters here; no store group condition is added, unlike the contract and
      // inventory queries.
      return SqlScript.Select(typeof(LayawayDownpaymentCalculation), "LayawayDownpaymentCalculation", SqlScript.Where("CompanyCode", companyCode));
    }

    public static string BuildInsertScript(LayawayDownpaymentCalculation item)
    {
      // The INSERT text is built from the item's current property values, and no key is assigned
      // here.
      return SqlScript.Insert(item, "LayawayDownpaymentCalculation");
    }

    public static string BuildUpdateScript(LayawayDownpaymentCalculation item)
    {
      // The update is keyed on Guid, so the item must carry the Guid of an existing row.
      return SqlScript.Update(item, "LayawayDownpaymentCalculation", "Guid");
    }
  }
}

// SQL and row reading of CustomerVoucherProvider (table CustomerVoucherProvider, key Guid).
using System;

namespace Model.UnmappedModels.Vouchers
{
  public partial class CustomerVoucherProvider
  {
    public CustomerVoucherProvider()
    {
    }

    public CustomerVoucherProvider(object[] row)
    {
      // This fills this instance from a row through SqlScript.Fill.
      SqlScript.Fill(this, row);
    }

    public long? CompanyCode { get; set; }
    public string ProviderName { get; set; }
    /// <summary>
    /// Provider_Guid is a property of its own; the queries and key below use the column Guid.
    /// </summary>
    public Guid Provider_Guid { get; set; }

    public static string SELECT_ALL
    {
      get { return SqlScript.Select(typeof(CustomerVoucherProvider), "CustomerVoucherProvider", null); }
    }

    public static string SELECT_ALL_BY_COMPANYCODE(long companyCode)
    {
      // The model's CompanyCode is nullable, but this query takes a long.
      return SqlScript.Select(typeof(CustomerVoucherProvider), "CustomerVoucherProvider", SqlScript.Where("CompanyCode", companyCode));
    }

    public static string SELECT_ALL_BY_PROVIDER_GUID(Guid providerGuid)
    {
      // This filters the Guid column with the given value, and the Provider_Guid property plays no
      // part in the filter.
      return SqlScript.Select(typeof(CustomerVoucherProvider), "CustomerVoucherProvider", SqlScript.Where("Guid", providerGuid));
    }

    public static string BuildInsertStatement(CustomerVoucherProvider provider)
    {
      // The INSERT text is built from the provider's current values.
      return SqlScript.Insert(provider, "CustomerVoucherProvider");
    }
  }
}

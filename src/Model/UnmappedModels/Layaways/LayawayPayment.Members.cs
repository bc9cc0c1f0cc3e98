// SQL and row reading of LayawayPayment (table LayawayPayment, key Guid).
using System;

namespace Model.UnmappedModels.Layaways
{
  public partial class LayawayPayment
  {
    public LayawayPayment()
    {
    }

    public LayawayPayment(object[] row)
    {
      // This fills this instance from a row through SqlScript.Fill.
      SqlScript.Fill(this, row);
    }

    public static string SelectAll
    {
      get { return SqlScript.Select(typeof(LayawayPayment), "LayawayPayment", null); }
    }

    public static string BuildQuery(long companyCode, long invGroupId)
    {
      // The query passes long values, while LayawayPayment declares CompanyCode as a string and
      // InvGroupId as an int; the comparison happens in the SQL text.
      return SqlScript.Select(typeof(LayawayPayment), "LayawayPayment", SqlScript.Where("CompanyCode", companyCode, "InvGroupId", invGroupId));
    }

    public static string BuildLayawayContract_GUIDQuery(Guid contractGuid)
    {
      // The contract key is stored as text, hence the ToString().
      return SqlScript.Select(typeof(LayawayPayment), "LayawayPayment", SqlScript.Where("LayawayContract_Guid", contractGuid.ToString()));
    }

    public static string BuildLayawayPayment_GUIDQuery(Guid guid)
    {
      // This matches the payment's own Guid column and passes the value as a Guid.
      return SqlScript.Select(typeof(LayawayPayment), "LayawayPayment", SqlScript.Where("Guid", guid));
    }
  }
}

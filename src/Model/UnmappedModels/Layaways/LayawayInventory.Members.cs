// SQL and row reading of LayawayInventory (table LayawayInventory, key Guid).
using System;

namespace Model.UnmappedModels.Layaways
{
  public partial class LayawayInventory
  {
    public LayawayInventory()
    {
    }

    public LayawayInventory(object[] row)
    {
      // This fills this instance from a row through SqlScript.Fill, like the other layaway types.
      SqlScript.Fill(this, row);
    }

    /// <summary>
    /// LayawayContract_Guid is a string, not a Guid, which is why the contract queries below call
    /// ToString() before filtering.
    /// </summary>
    public string LayawayContract_Guid { get; set; }
    public long CompanyCode { get; set; }
    public long InvGroupId { get; set; }

    public static string SELECT_ALL
    {
      get { return SqlScript.Select(typeof(LayawayInventory), "LayawayInventory", null); }
    }

    public static string SELECT_ALL_BY_COMPANYCODE_AND_INVGROUPID(long companyCode, long invGroupId)
    {
      return SqlScript.Select(typeof(LayawayInventory), "LayawayInventory", SqlScript.Where("CompanyCode", companyCode, "InvGroupId", invGroupId));
    }

    public static string SELECT_ALL_BY_CONTRACT_GUID(Guid contractGuid, long companyCode)
    {
      // Guid.ToString() gives the hyphenated 36-character "D" format in lower case, and that text
      // is what gets compared with the stored column.
      return SqlScript.Select(typeof(LayawayInventory), "LayawayInventory", SqlScript.Where("LayawayContract_Guid", contractGuid.ToString(), "CompanyCode", companyCode));
    }

    public static string BuildGUIDQuery(Guid guid)
    {
      // This matches the line's own Guid column and passes the value as a Guid, not as text.
      return SqlScript.Select(typeof(LayawayInventory), "LayawayInventory", SqlScript.Where("Guid", guid));
    }

    public static string BuildLayawayContract_GUIDQuery(Guid contractGuid)
    {
      // This uses the same contract filter as SELECT_ALL_BY_CONTRACT_GUID but without the
      // CompanyCode condition.
      return SqlScript.Select(typeof(LayawayInventory), "LayawayInventory", SqlScript.Where("LayawayContract_Guid", contractGuid.ToString()));
    }

    public static string BuildInsertStatement(LayawayInventory item)
    {
      return SqlScript.Insert(item, "LayawayInventory");
    }

    public static string BuildUpdateStatement(LayawayInventory item)
    {
      // The update is keyed on Guid, like the other layaway updates.
      return SqlScript.Update(item, "LayawayInventory", "Guid");
    }
  }
}

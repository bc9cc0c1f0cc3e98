// SQL and row reading of LayawayContract (table LayawayContract, key Guid).
using System;

namespace Model.UnmappedModels.Layaways
{
  public partial class LayawayContract
  {
    public LayawayContract()
    {
    }

    public LayawayContract(object[] row)
    {
      // This passes this instance and the raw row to SqlScript.Fill; pair it with rows from the
      // SELECTs below, which are built from the same type, typeof(LayawayContract).
      SqlScript.Fill(this, row);
    }

    public long CompanyCode { get; set; }
    public long InvGroupId { get; set; }
    public bool IsCompleted { get; set; }
    public bool IsPaidOff { get; set; }

    public static string SelectAll
    {
      // A fresh string is built on every read; it passes no filter to SqlScript.Select, unlike
      // BuildQuery.
      get { return SqlScript.Select(typeof(LayawayContract), "LayawayContract", null); }
    }

    public static string BuildQuery(long companyCode, long invGroupId)
    {
      // Where receives column and value pairs in sequence: CompanyCode with companyCode, then
      // InvGroupId with invGroupId.
      return SqlScript.Select(typeof(LayawayContract), "LayawayContract", SqlScript.Where("CompanyCode", companyCode, "InvGroupId", invGroupId));
    }

    public static string BuildGUIDQuery(Guid guid)
    {
      return SqlScript.Select(typeof(LayawayContract), "LayawayContract", SqlScript.Where("Guid", guid));
    }

    /// <summary>INSERT of the contract under the given Guid.</summary>
    public static string BuildInsertStatement(LayawayContract contract, Guid guid)
    {
      // This changes the caller's object: its Guid is overwritten before the INSERT text is built,
      // so a later update keyed on Guid reaches the row just inserted.
      contract.Guid = guid;
      return SqlScript.Insert(contract, "LayawayContract");
    }

    public static string BuildUpdateContractScript(LayawayContract contract)
    {
      // The update is keyed on the Guid column, so the contract's Guid must already be set, for
      // example by BuildInsertStatement.
      return SqlScript.Update(contract, "LayawayContract", "Guid");
    }

    public static string BuildDeleteStatement(Guid guid, long invGroupId)
    {
      // Besides the Guid, this also filters on InvGroupId, which ties the delete to one store
      // group.
      return "DELETE FROM [LayawayContract] WHERE " + SqlScript.Where("Guid", guid, "InvGroupId", invGroupId);
    }

    public static string BuildCompletedContractScript(Guid guid)
    {
      // This SQL is hand-written: it sets only IsCompleted and stamps LastUpdate with the server
      // clock through GETDATE(), leaving every other column untouched.
      return "UPDATE [LayawayContract] SET [IsCompleted] = 1, [LastUpdate] = GETDATE() WHERE " + SqlScript.Where("Guid", guid);
    }

    public static string BuildPayOffContractScript(Guid guid)
    {
      // This has the same shape as the completion script but sets IsPaidOff; the two flags are
      // separate, so paying off does not mark the contract completed.
      return "UPDATE [LayawayContract] SET [IsPaidOff] = 1, [LastUpdate] = GETDATE() WHERE " + SqlScript.Where("Guid", guid);
    }
  }
}

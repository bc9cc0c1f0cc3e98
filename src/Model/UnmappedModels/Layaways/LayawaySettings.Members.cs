// SQL and row reading of LayawaySettings (table LayawaySettings, key Guid): one row per company and store group.
using System;

namespace Model.UnmappedModels.Layaways
{
  public partial class LayawaySettings
  {
    public LayawaySettings()
    {
    }

    public LayawaySettings(long companyCode, long invGroupId)
    {
      // Only CompanyCode and InvGroupId are set here; every other property keeps its default
      // value.
      CompanyCode = companyCode;
      InvGroupId = invGroupId;
    }

    public LayawaySettings(object[] row)
    {
      // This fills this instance from a row through SqlScript.Fill.
      SqlScript.Fill(this, row);
    }

    public long CompanyCode { get; set; }

    public static string SELECT_ALL
    {
      get { return SqlScript.Select(typeof(LayawaySettings), "LayawaySettings", null); }
    }

    public static string SELECT_ALL_BY_COPMPANYCODE(long? companyCode)
    {
      // This query takes a nullable company code, unlike the long used by the other layaway
      // queries, and passes it straight to Where.
      return SqlScript.Select(typeof(LayawaySettings), "LayawaySettings", SqlScript.Where("CompanyCode", companyCode));
    }

    public static string BuildInsertScript(LayawaySettings settings)
    {
      // The INSERT text is built from the settings object's current values.
      return SqlScript.Insert(settings, "LayawaySettings");
    }

    public static string BuildUpdateScript(LayawaySettings settings)
    {
      // The update is keyed on Guid, so the settings object must carry an existing row's Guid.
      return SqlScript.Update(settings, "LayawaySettings", "Guid");
    }
  }
}

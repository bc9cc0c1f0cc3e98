// SQL and row reading of VoucherAudit (table VoucherAudit, key Guid).
using System;

namespace Model.UnmappedModels.Vouchers
{
  public partial class VoucherAudit
  {
    public VoucherAudit()
    {
    }

    public VoucherAudit(object[] row)
    {
      // This fills this instance from a row through SqlScript.Fill.
      SqlScript.Fill(this, row);
    }

    public static string SELECT_ALL
    {
      get { return SqlScript.Select(typeof(VoucherAudit), "VoucherAudit", null); }
    }

    public static string SELECT_ALL_BY_COMPANYCODE(long companyCode)
    {
      return SqlScript.Select(typeof(VoucherAudit), "VoucherAudit", SqlScript.Where("CompanyCode", companyCode));
    }

    public static string BuildInsertStatement(VoucherAudit audit)
    {
      // The INSERT text is built from the audit's current values.
      return SqlScript.Insert(audit, "VoucherAudit");
    }

    public static string BuildDeleteScript(VoucherAudit audit)
    {
      // The delete is keyed on Guid, so the object must carry the Guid of its row, as one read
      // through the row constructor would.
      return SqlScript.Delete(audit, "VoucherAudit", "Guid");
    }
  }
}

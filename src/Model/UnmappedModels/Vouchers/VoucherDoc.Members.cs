// SQL and row reading of VoucherDoc (table VoucherDoc, key Guid).
using System;

namespace Model.UnmappedModels.Vouchers
{
  public partial class VoucherDoc
  {
    public VoucherDoc()
    {
    }

    public VoucherDoc(object[] row)
    {
      // This fills this instance from a row through SqlScript.Fill.
      SqlScript.Fill(this, row);
    }

    public static string SELECT_ALL
    {
      get { return SqlScript.Select(typeof(VoucherDoc), "VoucherDoc", null); }
    }

    public static string SELECT_ALL_BY_COMPANYCODE(long companyCode)
    {
      return SqlScript.Select(typeof(VoucherDoc), "VoucherDoc", SqlScript.Where("CompanyCode", companyCode));
    }

    public static string BuildGUIDQuery(Guid guid)
    {
      // This matches the document's own Guid column.
      return SqlScript.Select(typeof(VoucherDoc), "VoucherDoc", SqlScript.Where("Guid", guid));
    }

    public static string BuildInsertStatement(VoucherDoc doc)
    {
      // The INSERT text is built from the document's current values.
      return SqlScript.Insert(doc, "VoucherDoc");
    }

    public static string BuildUpdateStatement(VoucherDoc doc)
    {
      // The update is keyed on Guid, so the document must carry an existing row's Guid.
      return SqlScript.Update(doc, "VoucherDoc", "Guid");
    }

    public static string BuildDeleteScript(VoucherDoc doc)
    {
      // The delete is also keyed on Guid, the same key the update uses.
      return SqlScript.Delete(doc, "VoucherDoc", "Guid");
    }
  }
}

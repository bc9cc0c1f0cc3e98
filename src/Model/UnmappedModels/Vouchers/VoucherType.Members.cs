// SQL and row reading of VoucherType (table VoucherType, key Guid).
using System;

namespace Model.UnmappedModels.Vouchers
{
  public partial class VoucherType
  {
    public VoucherType()
    {
    }

    /// <summary>
    /// Builds the type from one query result row by handing the row and this object to
    /// SqlScript.Fill.
    /// </summary>
    public VoucherType(object[] row)
    {
      SqlScript.Fill(this, row);
    }

    public static string SELECT_ALL
    {
      get { return SqlScript.Select(typeof(VoucherType), "VoucherType", null); }
    }

    /// <summary>
    /// The same select as SELECT_ALL, narrowed by a where on the CompanyCode column with the given
    /// value.
    /// </summary>
    public static string SELECT_ALL_BY_COMPANYCODE(long companyCode)
    {
      return SqlScript.Select(typeof(VoucherType), "VoucherType", SqlScript.Where("CompanyCode", companyCode));
    }

    public static string BuildGUIDQuery(Guid guid)
    {
      return SqlScript.Select(typeof(VoucherType), "VoucherType", SqlScript.Where("Guid", guid));
    }

    public static string BuildInsertStatement(VoucherType type)
    {
      return SqlScript.Insert(type, "VoucherType");
    }

    public static string BuildUpdateStatement(VoucherType type)
    {
      // Guid is named as the key column, so the type's Guid alone picks the row whose other
      // columns are overwritten.
      return SqlScript.Update(type, "VoucherType", "Guid");
    }

    public static string BuildDeleteScript(VoucherType type)
    {
      // Keyed on Guid like the update, so only the type's Guid decides which row is removed; its
      // other values play no part.
      return SqlScript.Delete(type, "VoucherType", "Guid");
    }
  }
}

// SQL and row reading of VoucherState (table VoucherState, key Guid).
using System;

namespace Model.UnmappedModels.Vouchers
{
  public partial class VoucherState
  {
    public VoucherState()
    {
    }

    /// <summary>
    /// Builds the state from one query result row by handing the row and this object to
    /// SqlScript.Fill.
    /// </summary>
    public VoucherState(object[] row)
    {
      SqlScript.Fill(this, row);
    }

    public Guid Guid { get; set; }

    public static string SELECT_ALL
    {
      // A new string is built on every read. It is the same select as BuildGuidQuery, with null in
      // place of the where part.
      get { return SqlScript.Select(typeof(VoucherState), "VoucherState", null); }
    }

    public static string BuildGuidQuery(Guid guid)
    {
      return SqlScript.Select(typeof(VoucherState), "VoucherState", SqlScript.Where("Guid", guid));
    }

    public static string BuildInsertStatement(VoucherState state)
    {
      return SqlScript.Insert(state, "VoucherState");
    }

    /// <summary>
    /// Guid is named as the key column, so the state's Guid picks the row to change and must
    /// already exist in the table.
    /// </summary>
    public static string BuildUpdateStatement(VoucherState state)
    {
      return SqlScript.Update(state, "VoucherState", "Guid");
    }
  }
}

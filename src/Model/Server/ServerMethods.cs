// The model's server methods, called through PersistenceManager.InvokeServerMethod.
using System;
using IdeaBlade.Persistence;
using Model.ModelHelpers;

namespace Model
{
  public partial class DB_Upgrade
  {
    /// <summary>Runs a schema script (batches separated by GO); returns "" when it all ran, else the errors.</summary>
    public static object UpdateSchema(PersistenceManager pm, params object[] args)
    {
      return ServerSql.RunScript(ServerSql.TextArg(args));
    }

    /// <summary>Runs a schema script against the local store's database ("Local" connection).</summary>
    public static string UpdateSchemaLocally(string script)
    {
      try
      {
        return ServerSql.RunScript(ServerSql.ConnectionString("Local"), script);
      }
      catch (Exception ex)
      {
        return ex.Message;
      }
    }

    /// <summary>Creates (or alters) a stored procedure from its script; returns "Created" or the errors.</summary>
    public static object AddStoredProc(PersistenceManager pm, params object[] args)
    {
      string result = ServerSql.RunScript(ServerSql.TextArg(args));
      return result.Length == 0 ? "Created" : result;
    }
  }

  public partial class ReceiptHeader
  {
    /// <summary>Sets each receipt's TotalRecQty to the sum of its detail quantities; returns "Completed" or the error.</summary>
    public static object UpdateTotalRecQty(PersistenceManager pm, params object[] args)
    {
      string result = ServerSql.RunScript(
        "UPDATE ReceiptHeader SET TotalRecQty = (SELECT SUM(d.Quantity) FROM ReceiptDetail d " +
        "WHERE d.LocationId = ReceiptHeader.LocationId AND d.ReceiptNum = ReceiptHeader.ReceiptNum)");
      return result.Length == 0 ? "Completed" : result;
    }
  }

  public partial class Inventory
  {
    static readonly string[] sPriceColumns = { "Cost", "Price", "PriceLevel1", "PriceLevel2", "PriceLevel3", "PriceLevel4", "PriceLevel5", "MSRP", "MinPrice" };

    /// <summary>Writes a batch of price changes (a cInvPriceUpdate), each with its row of the item's change (price)
    /// history; returns "Success. updated, failed".</summary>
    public static object UpdatePrice(PersistenceManager pm, params object[] args)
    {
      var batch = (cInvPriceUpdate)args[0];
      int done = 0, failed = 0;
      foreach (cInvPriceUpdateItem item in batch.PriceUpdates)
      {
        if (Array.IndexOf(sPriceColumns, item.ColumnName) < 0) { failed++; continue; }
        ServerSql.Execute(
          "INSERT INTO InvChangeHistory (CompanyCode, EmployeeId, ItemNum, FieldName, OldValue, NewValue, TimeStamp, ModifyDate) " +
          "SELECT CompanyCode, @EmployeeId, ItemNum, @FieldName, CAST(" + item.ColumnName + " AS varchar(50)), @NewValue, GETDATE(), GETDATE() " +
          "FROM Inventory WHERE CompanyCode = @CompanyCode AND ItemNum = @ItemNum",
          "@EmployeeId", item.EmployeeId, "@FieldName", item.ColumnName, "@NewValue", item.NewValue.ToString(System.Globalization.CultureInfo.InvariantCulture),
          "@CompanyCode", batch.CompanyCode, "@ItemNum", item.ItemNum);
        int n = ServerSql.Execute(
          "UPDATE Inventory SET " + item.ColumnName + " = @Value, ModifyDate = GETDATE() WHERE CompanyCode = @CompanyCode AND ItemNum = @ItemNum",
          "@Value", item.NewValue, "@CompanyCode", batch.CompanyCode, "@ItemNum", item.ItemNum);
        if (n > 0) done++; else failed++;
      }
      return string.Format("Success. {0}, {1}", done, failed);
    }

    /// <summary>Sets the prices of each item of a cInvPrefMargin from its preferred margins (PMargin0 for Price,
    /// PMargin1..5 for PriceLevel1..5) over its cost (cType 0: Cost, 1: AvgCost, 2: LastCost); a margin is a
    /// markup on cost where PMarginAsMarkup is set. Returns "Success. updated, failed".</summary>
    public static object UpdatePrefMargins(PersistenceManager pm, params object[] args)
    {
      var batch = (cInvPrefMargin)args[0];
      int done = 0, failed = 0;
      foreach (cInvPrefMarginUpdate item in batch.Updates)
      {
        string cost = item.cType == 1 ? "AvgCost" : item.cType == 2 ? "LastCost" : "Cost";
        var sql = new System.Text.StringBuilder("UPDATE Inventory SET ModifyDate = GETDATE()");
        string[] prices = { "Price", "PriceLevel1", "PriceLevel2", "PriceLevel3", "PriceLevel4", "PriceLevel5" };
        for (int i = 0; i < prices.Length; i++)
          sql.AppendFormat(", {0} = CASE WHEN PMargin{1} IS NULL THEN {0} WHEN PMarginAsMarkup = 1 THEN {2} * (1 + PMargin{1} / 100) " +
            "WHEN PMargin{1} < 100 THEN {2} / (1 - PMargin{1} / 100) ELSE {0} END", prices[i], i, cost);
        sql.Append(" WHERE ItemNum = @ItemNum");
        int n = ServerSql.Execute(sql.ToString(), "@ItemNum", item.ItemNum);
        if (n > 0) done++; else failed++;
      }
      return string.Format("Success. {0}, {1}", done, failed);
    }
  }
}

namespace Model
{
  public partial class CompanyInfo
  {
    /// <summary>Fetches the model update (Model.dll) from an FTP folder (args: folder, user name, password) into the
    /// ModelUpdate folder beside the program; returns what it did, or the error.</summary>
    public static object UpdateModel2(PersistenceManager pm, params object[] args)
    {
      string folder = args.Length > 0 ? Convert.ToString(args[0]) : "";
      string user = args.Length > 1 ? Convert.ToString(args[1]) : "";
      string password = args.Length > 2 ? Convert.ToString(args[2]) : "";
      try
      {
        var request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(folder.TrimEnd('/') + "/Model.dll");
        request.Method = System.Net.WebRequestMethods.Ftp.DownloadFile;
        request.Credentials = new System.Net.NetworkCredential(user, password);
        string target = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModelUpdate");
        System.IO.Directory.CreateDirectory(target);
        target = System.IO.Path.Combine(target, "Model.dll");
        long bytes;
        using (var response = request.GetResponse())
        using (var from = response.GetResponseStream())
        using (var to = System.IO.File.Create(target))
        {
          from.CopyTo(to);
          bytes = to.Length;
        }
        return string.Format("Model.dll ({0} bytes) saved to {1}", bytes, target);
      }
      catch (Exception ex)
      {
        return ex.Message;
      }
    }
  }
}

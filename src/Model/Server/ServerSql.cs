// The SQL that the model's server methods run: the data server's own (in process, over the store of the data
// folder, through the IdeaBlade stand-in's StoreSql), batch by batch; the local database's through its SQL Server.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using IdeaBlade.Persistence.Rdb;

namespace Model
{
  internal static class ServerSql
  {
    /// <summary>The connection string of a data source key: the environment variable RETAILSUITE_SQL, else the
    /// connection string (or app setting) of that name ("Default" when none is given).</summary>
    internal static string ConnectionString(string keyName)
    {
      string cs = Environment.GetEnvironmentVariable("RETAILSUITE_SQL");
      if (string.IsNullOrEmpty(cs))
      {
        string name = string.IsNullOrEmpty(keyName) ? "Default" : keyName;
        ConnectionStringSettings s = ConfigurationManager.ConnectionStrings[name];
        cs = s != null ? s.ConnectionString : ConfigurationManager.AppSettings[name];
      }
      if (string.IsNullOrEmpty(cs))
        throw new InvalidOperationException("No SQL Server connection is set for '" + (keyName ?? "Default") + "'.");
      return cs;
    }

    /// <summary>The batches of a script, split at lines that hold only GO; blank ones left out.</summary>
    static IEnumerable<string> Batches(string script)
    {
      return Regex.Split(script ?? "", @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase)
        .Where(batch => batch.Trim().Length > 0);
    }

    /// <summary>Runs a script whose batches are separated by GO lines on the data server; returns "" when all ran,
    /// else the error messages.</summary>
    internal static string RunScript(string script)
    {
      var errors = new StringBuilder();
      foreach (string batch in Batches(script))
      {
        try
        {
          StoreSql.Run(batch);
        }
        catch (StoreSqlException ex)
        {
          if (errors.Length > 0) errors.AppendLine();
          errors.Append(ex.Message);
        }
      }
      return errors.ToString();
    }

    /// <summary>Runs a script whose batches are separated by GO lines on the SQL Server of a connection string.</summary>
    internal static string RunScript(string connectionString, string script)
    {
      var errors = new StringBuilder();
      using (var con = new SqlConnection(connectionString))
      {
        con.Open();
        foreach (string batch in Batches(script))
        {
          try
          {
            using (var cmd = new SqlCommand(batch, con))
            {
              cmd.CommandTimeout = 600;
              cmd.ExecuteNonQuery();
            }
          }
          catch (SqlException ex)
          {
            if (errors.Length > 0) errors.AppendLine();
            errors.Append(ex.Message);
          }
        }
      }
      return errors.ToString();
    }

    /// <summary>Runs one statement with its parameters (name, value pairs) on the data server; returns the rows it touched.</summary>
    internal static int Execute(string sql, params object[] nameValues)
    {
      return StoreSql.Run(sql, nameValues).RecordsAffected;
    }

    /// <summary>The first argument of a server call as text (a script or a statement).</summary>
    internal static string TextArg(object[] args)
    {
      return args != null && args.Length > 0 && args[0] != null ? args[0].ToString() : "";
    }
  }
}

// The SQL that the model's server methods run: the SQL Server of the connection setting, batch by batch.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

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

    /// <summary>Runs a script whose batches are separated by GO lines; returns "" when all ran, else the error messages.</summary>
    internal static string RunScript(string connectionString, string script)
    {
      var errors = new StringBuilder();
      using (var con = new SqlConnection(connectionString))
      {
        con.Open();
        foreach (string batch in Regex.Split(script ?? "", @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
          if (batch.Trim().Length == 0) continue;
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

    /// <summary>Runs one statement with its parameters (name, value pairs); returns the rows it touched.</summary>
    internal static int Execute(SqlConnection con, string sql, params object[] nameValues)
    {
      using (var cmd = new SqlCommand(sql, con))
      {
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
          cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd.ExecuteNonQuery();
      }
    }

    /// <summary>The first argument of a server call as text (a script or a statement).</summary>
    internal static string TextArg(object[] args)
    {
      return args != null && args.Length > 0 && args[0] != null ? args[0].ToString() : "";
    }
  }
}

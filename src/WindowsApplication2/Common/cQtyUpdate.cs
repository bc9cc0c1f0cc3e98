using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// On-hand quantity changes made by the data server's stored procedure
    /// procInvStoreQtyOnHandUpdate (which writes the quantity audit too), when the store has
    /// chosen that way; otherwise the screens change InvStoreQuantity rows themselves.
    /// </summary>
    public static class cQtyUpdate
    {
        /// <summary>The file in the program's data folder that holds the choice ("true" or "false").</summary>
        public const string QtyUpdateFileName = "QtyUpdateStoredProc.txt";

        /// <summary>True when quantity changes go through the stored procedure.</summary>
        public static bool QtyUpdateStoredProc { get; set; }

        /// <summary>Reads the choice from its file; no file or no readable value means the screens' own way.</summary>
        public static void ReadQtyUpdateFromFile()
        {
            bool storedProc = false;
            try
            {
                string path = Path.Combine(cFolder.DataFolder, QtyUpdateFileName);
                if (File.Exists(path))
                    bool.TryParse(File.ReadAllText(path).Trim(), out storedProc);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cQtyUpdate.ReadQtyUpdateFromFile()");
            }
            QtyUpdateStoredProc = storedProc;
        }

        /// <summary>Changes an item's on-hand quantity in a store by pQtyChange (signed); pDocNum, pSource and this workstation go to the audit.</summary>
        public static bool UpdateQty(PersistenceManager pPersMgr, long pItemNum, long? pInvGroupId, long pQtyChange, string pDocNum, string pSource)
        {
            return RunUpdate(pItemNum, cConvert.ToInt64(pInvGroupId), pQtyChange, xMainForm.mWkstName, pDocNum, pSource);
        }

        /// <summary>The same for a transfer line: its transfer number is the audit's document number.</summary>
        public static bool UpdateQty(PersistenceManager pPersMgr, TransferDetail pDetail, long pItemNum, long? pInvGroupId, long pQtyChange, string pSource)
        {
            return UpdateQty(pPersMgr, pItemNum, pInvGroupId, pQtyChange, cConvert.ToString(pDetail.TransferNum), pSource);
        }

        static bool RunUpdate(long pItemNum, long pInvGroupId, long pQtyChange, string pLocationId, string pDocNum, string pSource)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionString()))
                using (SqlCommand command = new SqlCommand("dbo.procInvStoreQtyOnHandUpdate", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@pCompanyCode", cConvert.ToInt64(cCompany.CompanyCode));
                    command.Parameters.AddWithValue("@pValueChange", pQtyChange);
                    command.Parameters.AddWithValue("@pItemN", pItemNum);
                    command.Parameters.AddWithValue("@pInvGroup", pInvGroupId);
                    command.Parameters.AddWithValue("@locId", pLocationId ?? "");
                    command.Parameters.AddWithValue("@pUserId", cConvert.ToInt64(CompanySettings.Default.CurrentEmployeeId));
                    command.Parameters.AddWithValue("@source", pSource ?? "");
                    command.Parameters.AddWithValue("@pProgName", CompanySettings.Default.ProgramName ?? "");
                    command.Parameters.AddWithValue("@docNum", pDocNum ?? "");
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cQtyUpdate.UpdateQty()");
                return false;
            }
        }

        /// <summary>The data server's connection: RETAILSUITE_SQL, else the Default connection string.</summary>
        static string ConnectionString()
        {
            string cs = Environment.GetEnvironmentVariable("RETAILSUITE_SQL");
            if (String.IsNullOrEmpty(cs) && ConfigurationManager.ConnectionStrings["Default"] != null)
                cs = ConfigurationManager.ConnectionStrings["Default"].ConnectionString;
            return cs ?? "";
        }
    }
}

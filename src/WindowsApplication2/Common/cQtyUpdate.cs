using System;
using System.Data.SqlClient;
using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// On-hand quantity changes made by the data server's stored procedure
    /// procInvStoreQtyOnHandUpdate (which writes the quantity audit too), run through a manager
    /// with the settings of the one passed (so that a failure is this update's alone), when the
    /// store has chosen that way; otherwise the screens change InvStoreQuantity rows themselves.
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
            return RunUpdate(pPersMgr, pItemNum, cConvert.ToInt64(pInvGroupId), pQtyChange, xMainForm.mWkstName, pDocNum, pSource);
        }

        /// <summary>The same for a transfer line: its transfer number is the audit's document number.</summary>
        public static bool UpdateQty(PersistenceManager pPersMgr, TransferDetail pDetail, long pItemNum, long? pInvGroupId, long pQtyChange, string pSource)
        {
            return UpdateQty(pPersMgr, pItemNum, pInvGroupId, pQtyChange, cConvert.ToString(pDetail.TransferNum), pSource);
        }

        static bool RunUpdate(PersistenceManager pPersMgr, long pItemNum, long pInvGroupId, long pQtyChange, string pLocationId, string pDocNum, string pSource)
        {
            try
            {
                ParameterizedSql sql = new ParameterizedSql(
                    "EXEC dbo.procInvStoreQtyOnHandUpdate @pCompanyCode = @pCompanyCode, @pValueChange = @pValueChange, @pItemN = @pItemN, " +
                    "@pInvGroup = @pInvGroup, @locId = @locId, @pUserId = @pUserId, @source = @source, @pProgName = @pProgName, @docNum = @docNum",
                    new SqlParameter("@pCompanyCode", cConvert.ToInt64(cCompany.CompanyCode)),
                    new SqlParameter("@pValueChange", pQtyChange),
                    new SqlParameter("@pItemN", pItemNum),
                    new SqlParameter("@pInvGroup", pInvGroupId),
                    new SqlParameter("@locId", pLocationId ?? ""),
                    new SqlParameter("@pUserId", cConvert.ToInt64(CompanySettings.Default.CurrentEmployeeId)),
                    new SqlParameter("@source", pSource ?? ""),
                    new SqlParameter("@pProgName", CompanySettings.Default.ProgramName ?? ""),
                    new SqlParameter("@docNum", pDocNum ?? ""));
                new PersistenceManager(pPersMgr).GetEntities<DynamicEntity>(new PassthruRdbQuery(cDynamicEntity.CreateType("QtyUpdate"), sql));
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cQtyUpdate.UpdateQty()");
                return false;
            }
        }
    }
}

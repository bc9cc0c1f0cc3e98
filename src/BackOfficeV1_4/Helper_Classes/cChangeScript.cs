/*
 * Applies pending database change scripts that are kept in application settings, and can re-enable
 * table constraints. RunScripts works through a fixed list of script names. For each name,
 * RunScript reads the script text from Settings.ChangeScripts and sends it through RpcCall to the
 * remote server, the cached server and the local schema. Once isValidResponse accepts the result,
 * RunScript blanks that setting. A blank entry means the script is done, and saving the settings
 * makes this last across runs. The names of the scripts that ran are collected into one message,
 * which is logged if anything ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Services;
using System.Windows.Forms;
using BackOfficeV2.Database.INFORMATIONSCHEMA;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cChangeScript
    {
        /// <summary>
        /// Marker passed to cDynamicEntity.GetEntitiesAsync together with the constraint query.
        /// </summary>
        public const string _enableConstraints = "_enableConstraints_";

        public static void EnableAllConstraints()
        {
            DateTime xTime_Now = DateTime.Now;
            try
            {
                // sp_msforeachtable runs the ALTER once for each user table, with ? replaced by
                // the table name. WITH CHECK CHECK CONSTRAINT all turns every constraint on and
                // checks the existing rows against it.
                cDynamicEntity.GetEntitiesAsync("EnableAllContraints", "EXEC sp_msforeachtable 'ALTER TABLE ? WITH CHECK CHECK CONSTRAINT all'", _enableConstraints);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "EnableAllConstraints");
            }

            // Logged whether or not the call above threw, using the start time taken before it.
            cDebug.log_General("EnableAllConstraints", xTime_Now);
        }


        /// <summary>
        /// A result is accepted when it is "Success" or a SQL Server error saying a column or
        /// object already exists, so a script whose change is already in place counts as applied. A
        /// null result throws at the first Contains call.
        /// </summary>
        public static bool isValidResponse(string aResult)
        {
            if (aResult == "Success") 
                return true; 
            else if (aResult.Contains("Column names in each table must be unique.")) 
                return true; 
            else if(aResult.Contains("There is already an object named "))
                return true;
            else 
                return false;
        }

        /// <summary>
        /// Like isValidResponse, except that a plain "Success" is not accepted; only the
        /// already-exists messages return true.
        /// </summary>
        public static bool isValidResponse2(string aResult)
        {
            if (aResult.Contains("Column names in each table must be unique."))
                return true;
            else if (aResult.Contains("There is already an object named "))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Sends one script to three targets in turn: the remote server, the cached local server,
        /// and the schema changed by DB_Upgrade.UpdateSchemaLocally. An exception from the remote
        /// call reaches the caller.
        /// </summary>
        private static string RpcCall(PersistenceManager mPersMgr, string script)
        {
            //  Update remote server
            string xResult = (string)mPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, script);

            // Update local (cached) server
            try
            {
                // Failures against the cached server are swallowed, so only the remote and local
                // results decide what is returned.
                Form1.localPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, script);
            }
            catch
            {

            }

            // The local result is returned only when the remote upgrade was accepted; otherwise
            // the remote result is returned.
            string xLocalResult = DB_Upgrade.UpdateSchemaLocally(script);
            if (!isValidResponse(xResult))
                return xResult;
            return xLocalResult;
        }

        /// <summary>
        /// Runs one named script if its stored text is not empty. Returns a newline plus the name,
        /// or an empty string if nothing ran or the run threw.
        /// </summary>
        private static string RunScript(PersistenceManager mPersMgr, string scriptName)
        {
            string Tasks = "";
            // This read is outside the try, so an unknown name or a null value throws here.
            // RunScripts catches it and skips every script that follows.
            string xScript = Settings.ChangeScripts.Default[scriptName].ToString();
            if (xScript != "")
            {
                try
                {
                    string xResult = RpcCall(mPersMgr, xScript);

                    // Blanking the stored text marks the script as done. A rejected result leaves
                    // the text in place, so the script is tried again on the next pass.
                    if (isValidResponse(xResult))
                    {
                        Settings.ChangeScripts.Default[scriptName] = "";
                    }

                    // The name is recorded whenever RpcCall returns, whether or not its result was
                    // accepted.
                    Tasks = Tasks + Environment.NewLine + scriptName;
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, scriptName);
                }

            }
            return Tasks;
        }

        /// <summary>
        /// The calls below run the scripts in the order listed. A new script needs a matching entry
        /// in Settings.ChangeScripts and a line here, placed after any script it depends on.
        /// </summary>
        public static void RunScripts(PersistenceManager mPersMgr)
        {
            try
            {
                List<TableMemo> TablesMemos = SqlLocalDbService.GetTables();

                // Heading for the report, and also the baseline used to tell whether any script
                // ran.
                string Tasks = "The following change scripts were run on this database:";
                string xChanges = Tasks;

                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_Inventory");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_SaleCouponFilter");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_CompanyInfo");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_Inventory_2");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_TransferDetail");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_TransferHeader");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_InvWebField");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_InvStateCustom");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_Inventory_3");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_AutoAction");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_AutoActionAudit");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_ReceiptHeader_1");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_13_ReceiptHeader_2");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_20_ServiceHeader");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_20_POHeader");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_01_20_TransferHeader");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_02_10_AppSettings");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_02_07_Inventory");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_02_25_ReceiptHeader");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_03_10_InvSku");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_03_27_Inventory");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_13_POHeader");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_14_Vendor");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_21_CompanyInfo");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_21_Inventory");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_22_CompanyLocation");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_22_SODetail");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_22_SOHeader");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_24_Inventory");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_28_DocComment");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_04_30_CompanyInfo");

                xChanges = xChanges + RunScript(mPersMgr, "db_2020_05_11_CustomerAddress_NixAddressesTable_step_one");
                xChanges = xChanges + RunScript(mPersMgr, "db_2020_05_20_AddedModifyDateSvr");

                xChanges = xChanges + RunScript(mPersMgr, "db_2020_05_20_Add_ModifyDateSvr_To_VoucherState");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_05_26_Add_ServiceHeaderView");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_05_26_ServiceHeaderView_Add_DocType");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_05_26_SalesOrderDetailView_Add_DocType");

                xChanges = xChanges + RunScript(mPersMgr, "resize_ReceiptDetail_Description");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_06_09_Inventory");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_06_24_InvGroup");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_08_13_CompanyInfo_Client_Id");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_08_19_CloudPRNT_Mac_Address");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_08_31_ReceiptDetail");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_08_31_SOHeader");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_09_03_InvWebField_Add_OriginatingAPI");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_09_04_CompanyInfo");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_09_04_Customer");
                xChanges = xChanges + RunScript(mPersMgr, "db2020_09_08_Customer");

                xChanges = xChanges + RunScript(mPersMgr, "db2020_10_12_ExpandDescription_INV");

                // Example: if one script still has text and runs, xChanges is the heading, then a
                // newline, then that script's name. It differs from Tasks, so the settings are
                // saved and the report is logged.
                if (xChanges != Tasks)
                {
                    Settings.ChangeScripts.Default.Save();
                    cDebug.log_True(xChanges);
                }

                // Saving keeps the blanked entries, so accepted scripts are skipped on later
                // calls.
                Settings.ChangeScripts.Default.Save();
            }
            catch (Exception ex)
            {
                // An exception that a script's own handling doesn't catch ends the whole pass
                // here, including one from GetTables or from reading a setting.
                cDebug.log_ExMessage(ex, "RunScripts()");
            }
        }
    }
}

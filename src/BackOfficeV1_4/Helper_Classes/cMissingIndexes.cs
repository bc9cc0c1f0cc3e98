/*
 * Applies pending database index scripts held in the MissingIndex settings, to both the server
 * database and the local database. Each named setting holds one script. A non-empty value means
 * the script still has to run, and an empty value means it has already run. RunIndexes goes
 * through the settings in a fixed order. It hands each pending script to RunIndexScript and clears
 * the setting only when both databases report success, so a script that fails is tried again on
 * the next call. The settings are saved once at the end, which is what keeps the cleared values.
 */
using System;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cMissingIndexes
    {
        /// <summary>
        /// Runs the script on the server and then on the local database. The result is true only
        /// when both runs succeed. Any exception returns false.
        /// </summary>
        public static bool RunIndexScript(string script)
        {
            try
            {
                // ret starts false, so if anything throws before it is assigned, the catch still
                // returns false.
                bool ret = false;

                String resultServer = (String)
                 Form1.mPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Model.DB_Upgrade.UpdateSchema), script);

                // The server's UpdateSchema reports success as an empty string. Any other text
                // counts as failure.
                ret = resultServer == String.Empty;

                // The local run happens even when the server run failed, as long as the server
                // call did not throw. An exception from the server call skips the local run.
                String resultLocal = Model.DB_Upgrade.UpdateSchemaLocally(script);

                // Both results must be empty for true. For example, an empty server result with a
                // non-empty local result gives false.
                ret = ret && resultLocal == String.Empty;

                return ret;
            }
            catch
            {
                return false;
            }
        }

        public static void RunIndexes()
        {
            // Under a debugger, the settings are reset to their defaults first, so every pending
            // script runs again in each debug session.
            if (System.Diagnostics.Debugger.IsAttached)
                Settings.MissingIndex.Default.Reset();

            string completedScripts = "";

            //////////////////////////////////////
            // IX_PODetail_POId
            //////////////////////////////////////
            if (Settings.MissingIndex.Default.IX_PODetail_POId != "")
            {
                bool success = RunIndexScript(Settings.MissingIndex.Default.IX_PODetail_POId);
                if (success == true)
                {
                    Settings.MissingIndex.Default.IX_PODetail_POId = String.Empty;

                    completedScripts += "IX_PODetail_POId ran successfully";
                }
            }



            //////////////////////////////////////
            // IX_ReceiptDetail_InvGroupId
            //////////////////////////////////////
            if (Settings.MissingIndex.Default.IX_ReceiptDetail_InvGroupId != "")
            {
                bool success = RunIndexScript(Settings.MissingIndex.Default.IX_ReceiptDetail_InvGroupId);
                if (success == true)
                {
                    Settings.MissingIndex.Default.IX_ReceiptDetail_InvGroupId = String.Empty;

                    completedScripts += "IX_ReceiptDetail_InvGroupId ran successfully";
                }
            }


            //////////////////////////////////////
            // IX_ReceiptDetail_LocationId_ReceiptNum
            //////////////////////////////////////
            if (Settings.MissingIndex.Default.IX_ReceiptDetail_LocationId_ReceiptNum != "")
            {
                bool success = RunIndexScript(Settings.MissingIndex.Default.IX_ReceiptDetail_LocationId_ReceiptNum);
                if (success == true)
                {
                    Settings.MissingIndex.Default.IX_ReceiptDetail_LocationId_ReceiptNum = String.Empty;

                    completedScripts += "IX_ReceiptDetail_LocationId_ReceiptNum ran successfully";
                }
            }



            //////////////////////////////////////
            // IX_ReceiptHeader_LocationId
            //////////////////////////////////////
            if (Settings.MissingIndex.Default.IX_ReceiptHeader_LocationId != "")
            {
                bool success = RunIndexScript(Settings.MissingIndex.Default.IX_ReceiptHeader_LocationId);
                if (success == true)
                {
                    Settings.MissingIndex.Default.IX_ReceiptHeader_LocationId = String.Empty;

                    completedScripts += "IX_ReceiptHeader_LocationId ran successfully";
                }
            }



            //////////////////////////////////////
            // IX_ReceiptStaff_LocationId_ReceiptNum
            //////////////////////////////////////
            if (Settings.MissingIndex.Default.IX_ReceiptStaff_LocationId_ReceiptNum != "")
            {
                bool success = RunIndexScript(Settings.MissingIndex.Default.IX_ReceiptStaff_LocationId_ReceiptNum);
                if (success == true)
                {
                    Settings.MissingIndex.Default.IX_ReceiptStaff_LocationId_ReceiptNum = String.Empty;

                    completedScripts += "IX_ReceiptStaff_LocationId_ReceiptNum ran successfully";
                }
            }



            //////////////////////////////////////
            // IX_ReceiptTender_LocationId_ReceiptNum
            //////////////////////////////////////
            if (Settings.MissingIndex.Default.IX_ReceiptTender_LocationId_ReceiptNum != "")
            {
                bool success = RunIndexScript(Settings.MissingIndex.Default.IX_ReceiptTender_LocationId_ReceiptNum);
                if (success == true)
                {
                    Settings.MissingIndex.Default.IX_ReceiptTender_LocationId_ReceiptNum = String.Empty;

                    completedScripts += "IX_ReceiptTender_LocationId_ReceiptNum ran successfully";
                }
            }


            //////////////////////////////////////
            // IX_ReceiptTender_LocationId_ReceiptNum2
            //////////////////////////////////////
            if (Settings.MissingIndex.Default.IX_ReceiptTender_LocationId_ReceiptNum2 != "")
            {
                bool success = RunIndexScript(Settings.MissingIndex.Default.IX_ReceiptTender_LocationId_ReceiptNum2);
                if (success == true)
                {
                    Settings.MissingIndex.Default.IX_ReceiptTender_LocationId_ReceiptNum2 = String.Empty;

                    completedScripts += "IX_ReceiptTender_LocationId_ReceiptNum2 ran successfully";
                }
            }




            //////////////////////////////////////
            // IX_ReceiptCharge_TenderID
            //////////////////////////////////////
            if (Settings.MissingIndex.Default.IX_ReceiptCharge_TenderID != "")
            {
                bool success = RunIndexScript(Settings.MissingIndex.Default.IX_ReceiptCharge_TenderID);
                if (success == true)
                {
                    Settings.MissingIndex.Default.IX_ReceiptCharge_TenderID = String.Empty;

                    completedScripts += "IX_ReceiptTender_LocationId_ReceiptNum2 ran successfully";
                }
            }


            // Saving is done once after all the blocks. Without it, the cleared settings would not
            // be persisted and the same scripts would run again next time.
            Settings.MissingIndex.Default.Save();
        }
    }

}

/*
 * Asks the server, through the persistence manager, to run UpdateModel2 with the FTP folder and
 * credential constants. The returned text is stored on xMainForm, logged, and returned with a
 * label in front. Any exception is caught and its message is returned instead, so callers always
 * receive a string.
 */
using Model;
using System;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Helper_Classes
{
    public class cUpdateModel
    {
        public const string ftpFolderBase = "ftp://updates.example/modelUpdates/BackOfficeV1/bin/";
        public const string ftpUsername = "update_user";
        public const string ftpPassword = "<FTP_PASSWORD>";

        public static string Update(PersistenceManager pPersMgr)
        {
            try
            {
                xMainForm.modelUpdateResult = (string)pPersMgr.InvokeServerMethod(CompanyInfo.UpdateModel2, ftpFolderBase, ftpUsername, ftpPassword);
                string result = "UpdateModel Result: " + Environment.NewLine + xMainForm.modelUpdateResult;
                cDebug.log_General(result);
                return result;
            }
            catch (System.Exception x)
            {
                return x.Message;
            }
        }
    }
}

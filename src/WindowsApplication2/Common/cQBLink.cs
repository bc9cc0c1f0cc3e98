using System;
using System.Reflection;
using DevExpress.XtraEditors;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The link to QuickBooks through its request processor (the 32-bit COM server
    /// QBXMLRP2.RequestProcessor): open a connection, begin a session on the company file, ask,
    /// end the session. Where QuickBooks is not installed, the user is told and nothing changes.
    /// </summary>
    public class cQBLink
    {
        public const string AppName = "Store Back Office";

        // The request processor's connection type localQBD and file mode qbFileOpenDoNotCare
        // (the values of Interop.QBXMLRP2's QBXMLRPConnectionType and QBFileMode).
        const int LocalQBD = 1;
        const int FileOpenDoNotCare = 2;

        /// <summary>Runs one link action (cQBLinkAction) with the 32-bit request processor; false where it can't.</summary>
        public static bool Process32Bit(int pAction, string pData)
        {
            cQBLink link = new cQBLink();
            switch (pAction)
            {
                case cQBLinkAction.Setup:
                    return link.GetCompanyFileName();
                default:
                    return false;
            }
        }

        /// <summary>Stores the company file open in QuickBooks as the linked file (QBSettings.FileName).</summary>
        public bool GetCompanyFileName()
        {
            object processor = null;
            string ticket = null;
            try
            {
                processor = CreateProcessor();
                Call(processor, "OpenConnection2", "", AppName, LocalQBD);
                ticket = (string)Call(processor, "BeginSession", "", FileOpenDoNotCare);
                QBSettings.Default.FileName = (string)Call(processor, "GetCurrentCompanyFileName", ticket);
                QBSettings.Default.Save();
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cQBLink.GetCompanyFileName()");
                XtraMessageBox.Show("Could not link to QuickBooks: " + ex.Message);
                return false;
            }
            finally
            {
                Close(processor, ticket);
            }
        }

        static object CreateProcessor()
        {
            Type type = Type.GetTypeFromProgID("QBXMLRP2.RequestProcessor");
            if (type == null) throw new InvalidOperationException("The QuickBooks request processor (QBXMLRP2) is not installed on this computer.");
            return Activator.CreateInstance(type);
        }

        static object Call(object pProcessor, string pMethod, params object[] pArgs)
        {
            try
            {
                return pProcessor.GetType().InvokeMember(pMethod, BindingFlags.InvokeMethod, null, pProcessor, pArgs);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException ?? ex;
            }
        }

        static void Close(object pProcessor, string pTicket)
        {
            if (pProcessor == null) return;
            try
            {
                if (pTicket != null) Call(pProcessor, "EndSession", pTicket);
                Call(pProcessor, "CloseConnection");
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cQBLink.Close()");
            }
        }
    }
}

using System;
using System.Collections;
using System.Reflection;
using System.Xml.Linq;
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

        /// <summary>The customers in QuickBooks (cQBCustomer), keyed by their QuickBooks name and account number.</summary>
        public ArrayList DoCustomerQuery()
        {
            ArrayList result = new ArrayList();
            foreach (XElement ret in Query("CustomerQueryRq", "CustomerRet"))
            {
                result.Add(new cQBCustomer
                {
                    ListId = Value(ret, "ListID"),
                    Name = Value(ret, "Name"),
                    FullName = Value(ret, "FullName"),
                    CompanyName = Value(ret, "CompanyName"),
                    AccountNumber = Value(ret, "AccountNumber"),
                    Phone = Value(ret, "Phone"),
                    Email = Value(ret, "Email"),
                    isActive = Value(ret, "IsActive") != "false"
                });
            }
            return result;
        }

        /// <summary>The chart of accounts in QuickBooks (cQBAccounts); pDebug logs the reply.</summary>
        public ArrayList DoAccountQuery2(bool pDebug)
        {
            ArrayList result = new ArrayList();
            foreach (XElement ret in Query("AccountQueryRq", "AccountRet", pDebug))
            {
                cQBAccounts account = new cQBAccounts();
                account.AccountName = Value(ret, "FullName");
                account.AccountNumber = Value(ret, "AccountNumber");
                result.Add(account);
            }
            return result;
        }

        /// <summary>The vendors in QuickBooks (cQBVendors).</summary>
        public ArrayList DoVendorQuery2()
        {
            ArrayList result = new ArrayList();
            foreach (XElement ret in Query("VendorQueryRq", "VendorRet"))
                result.Add(new cQBVendors { VendorNumber = Value(ret, "ListID"), VendorName = Value(ret, "Name"), isActive = Value(ret, "IsActive") != "false" });
            return result;
        }

        /// <summary>
        /// Sends one qbXML query to the linked company file and returns the records of the reply;
        /// none (after telling the user) where QuickBooks can't be reached.
        /// </summary>
        XElement[] Query(string pRequest, string pRecord, bool pDebug = false)
        {
            object processor = null;
            string ticket = null;
            try
            {
                processor = CreateProcessor();
                Call(processor, "OpenConnection2", "", AppName, LocalQBD);
                ticket = (string)Call(processor, "BeginSession", QBSettings.Default.FileName ?? "", FileOpenDoNotCare);
                XDocument request = new XDocument(new XDeclaration("1.0", null, null),
                    new XProcessingInstruction("qbxml", "version=\"8.0\""),
                    new XElement("QBXML", new XElement("QBXMLMsgsRq", new XAttribute("onError", "stopOnError"),
                        new XElement(pRequest, new XAttribute("requestID", "1")))));
                string reply = (string)Call(processor, "ProcessRequest", ticket, request.Declaration + request.ToString());
                cDebug.log(pRequest + " reply: " + reply, pDebug);
                return new System.Collections.Generic.List<XElement>(XDocument.Parse(reply).Descendants(pRecord)).ToArray();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cQBLink." + pRequest);
                XtraMessageBox.Show("Could not read from QuickBooks: " + ex.Message);
                return new XElement[0];
            }
            finally
            {
                Close(processor, ticket);
            }
        }

        static string Value(XElement pRecord, string pName)
        {
            XElement element = pRecord.Element(pName);
            return element == null ? "" : element.Value;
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

    /// <summary>A customer as QuickBooks holds it (CustomerRet).</summary>
    public class cQBCustomer
    {
        public string ListId { get; set; } = "";
        public string Name { get; set; } = "";
        public string FullName { get; set; } = "";
        public string CompanyName { get; set; } = "";
        public string AccountNumber { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Email { get; set; } = "";
        public bool isActive { get; set; } = true;
    }

    /// <summary>A vendor as QuickBooks holds it (VendorRet): its list id, name and whether it is active.</summary>
    public class cQBVendors
    {
        public string VendorNumber { get; set; } = "";
        public string VendorName { get; set; } = "";
        public bool isActive { get; set; } = true;
    }
}

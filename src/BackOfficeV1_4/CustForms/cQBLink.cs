/*
 * Reads customers and accounts from QuickBooks by late-bound calls on its request processor. Each
 * read opens a connection, begins a session on the file from the QuickBooks settings, sends one
 * qbXML query and ends the session, and picks out the records of the reply. Any failure is logged
 * and shown, and gives no records. A form then lists the company's on-account customers with a
 * choice of QuickBooks account numbers, suggests numbers by matching names, and saves only the
 * changed customers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.CustForms
{
    /// <summary>
    /// The link to QuickBooks through its request processor (the COM server
    /// QBXMLRP2.RequestProcessor) on the company file of the QuickBooks settings: open a
    /// connection, begin a session, ask, end the session. Where QuickBooks is not installed the
    /// user is told and the answer is empty.
    /// </summary>
    public class cQBLink
    {
        /// <summary>
        /// Passed as the application name when the connection is opened.
        /// </summary>
        public const string AppName = "Head Office";

        // The request processor's connection type localQBD and file mode qbFileOpenDoNotCare.
        const int LocalQBD = 1;
        const int FileOpenDoNotCare = 2;

        /// <summary>The customers in QuickBooks (cQBCustomer).</summary>
        public ArrayList DoCustomerQuery2()
        {
            ArrayList result = new ArrayList();
            foreach (XElement ret in Query("CustomerQueryRq", "CustomerRet"))
            {
                // Children missing from a CustomerRet become "". Only the exact text "false" makes
                // a customer inactive, so a missing IsActive counts as active.
                result.Add(new cQBCustomer
                {
                    ListId = Value(ret, "ListID"),
                    Name = Value(ret, "Name"),
                    FullName = Value(ret, "FullName"),
                    CompanyName = Value(ret, "CompanyName"),
                    AccountNumber = Value(ret, "AccountNumber"),
                    isActive = Value(ret, "IsActive") != "false"
                });
            }
            return result;
        }

        /// <summary>The chart of accounts in QuickBooks: each account's full name and number.</summary>
        public List<KeyValuePair<string, string>> DoAccountQuery2()
        {
            // The key is the account's full name and the value its number. This is a list, not a
            // dictionary, so repeated names stay.
            return Query("AccountQueryRq", "AccountRet")
                .Select(ret => new KeyValuePair<string, string>(Value(ret, "FullName"), Value(ret, "AccountNumber")))
                .ToList();
        }

        /// <summary>Sends one qbXML query and returns the records of the reply; none where QuickBooks can't be reached.</summary>
        XElement[] Query(string pRequest, string pRecord)
        {
            object processor = null;
            string ticket = null;
            try
            {
                // Resolving the ProgID at run time needs no interop assembly. It gives null when
                // the processor is not registered, and that is turned into a readable message.
                Type type = Type.GetTypeFromProgID("QBXMLRP2.RequestProcessor");
                if (type == null) throw new InvalidOperationException("The QuickBooks request processor (QBXMLRP2) is not installed on this computer.");
                processor = Activator.CreateInstance(type);
                // The empty first argument is the application ID.
                Call(processor, "OpenConnection2", "", AppName, LocalQBD);
                // A null file name in the settings becomes an empty string. The ticket returned
                // names the session for ProcessRequest and EndSession.
                ticket = (string)Call(processor, "BeginSession", BackOfficeV1_4.Settings.QBSettings.Default.FileName ?? "", FileOpenDoNotCare);
                // The request has a qbXML 8.0 processing instruction, one query with requestID 1,
                // and onError set to stopOnError.
                XDocument request = new XDocument(new XDeclaration("1.0", null, null),
                    new XProcessingInstruction("qbxml", "version=\"8.0\""),
                    new XElement("QBXML", new XElement("QBXMLMsgsRq", new XAttribute("onError", "stopOnError"),
                        new XElement(pRequest, new XAttribute("requestID", "1")))));
                // XDocument.ToString leaves out the XML declaration, so it is put in front by
                // hand.
                string reply = (string)Call(processor, "ProcessRequest", ticket, request.Declaration + request.ToString());
                // Records are found at any depth by element name. A reply with none gives an empty
                // array.
                return XDocument.Parse(reply).Descendants(pRecord).ToArray();
            }
            catch (Exception ex)
            {
                // Callers get the same empty array for a failure as for no records, and the user
                // sees the reason.
                cDebug.log_ExMessage(ex, "cQBLink." + pRequest);
                XtraMessageBox.Show("Could not read from QuickBooks: " + ex.Message);
                return new XElement[0];
            }
            finally
            {
                // The session ends only if one began, and the connection is closed even after a
                // failure. Errors from closing are logged, not thrown, so they do not replace the
                // answer or the first error.
                if (processor != null)
                {
                    try
                    {
                        if (ticket != null) Call(processor, "EndSession", ticket);
                        Call(processor, "CloseConnection");
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_ExMessage(ex, "cQBLink close");
                    }
                }
            }
        }

        static string Value(XElement pRecord, string pName)
        {
            XElement element = pRecord.Element(pName);
            // A missing child gives "" instead of null, so callers compare strings without null
            // checks.
            return element == null ? "" : element.Value;
        }

        static object Call(object pProcessor, string pMethod, params object[] pArgs)
        {
            try
            {
                // A late-bound call by name through reflection on the COM object.
                return pProcessor.GetType().InvokeMember(pMethod, BindingFlags.InvokeMethod, null, pProcessor, pArgs);
            }
            catch (TargetInvocationException ex)
            {
                // The COM error inside TargetInvocationException is rethrown, so its own message
                // is the one logged and shown.
                throw ex.InnerException ?? ex;
            }
        }
    }

    /// <summary>A customer as QuickBooks holds it (CustomerRet).</summary>
    public class cQBCustomer
    {
        /// <summary>
        /// Every property starts non-null and the customer starts active, so a customer with unread
        /// fields is still safe to compare.
        /// </summary>
        public string ListId { get; set; } = "";
        public string Name { get; set; } = "";
        public string FullName { get; set; } = "";
        public string CompanyName { get; set; } = "";
        public string AccountNumber { get; set; } = "";
        public bool isActive { get; set; } = true;
    }

    /// <summary>
    /// Gives customers allowed on account their QuickBooks account numbers: each is listed with a
    /// choice of the QuickBooks accounts read (the first, "[No Account]", clears it); a QuickBooks
    /// customer of the same name is chosen already. Save writes the chosen numbers.
    /// </summary>
    public class xCustomerQBImport : XtraForm
    {
        /// <summary>One customer and the QuickBooks account chosen for it.</summary>
        public class cAssignRow
        {
            /// <summary>
            /// A customer with no number starts with "", which is the value SaveAccounts compares
            /// against.
            /// </summary>
            public cAssignRow(Customer pCustomer) { Customer = pCustomer; AccountNumber = pCustomer.AccountNumber ?? ""; }
            [Browsable(false)]
            public Customer Customer { get; private set; }
            public string Name { get { return Customer.Last_FirstName; } }
            public string Company { get { return Customer.Company; } }
            public string AccountNumber { get; set; }
        }

        private readonly PersistenceManager mPersMgr;
        private readonly List<cAssignRow> mRows;
        private readonly List<cQBCustomer> mQbCustomers;
        private readonly DataGridView mAssignGrid = new DataGridView();

        public xCustomerQBImport(PersistenceManager pPersMgr, ArrayList pQbCustomers)
        {
            mPersMgr = pPersMgr;
            // Only cQBCustomer entries are taken from the list. Anything else in it is dropped.
            mQbCustomers = pQbCustomers.OfType<cQBCustomer>().ToList();

            Text = "QuickBooks Accounts";
            mAssignGrid.Location = new Point(12, 12);
            mAssignGrid.Size = new Size(660, 380);
            mAssignGrid.AutoGenerateColumns = false;
            mAssignGrid.AllowUserToAddRows = false;
            mAssignGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mAssignGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Customer", ReadOnly = true, Width = 200 });
            mAssignGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Company", HeaderText = "Company", ReadOnly = true, Width = 160 });
            var colAccount = new DataGridViewComboBoxColumn { DataPropertyName = "AccountNumber", HeaderText = "QuickBooks Account", Width = 240 };
            // The choices are the distinct account numbers of the QuickBooks list in its order.
            colAccount.Items.AddRange(mQbCustomers.Select(q => (object)q.AccountNumber).Distinct().ToArray());
            mAssignGrid.Columns.Add(colAccount);
            // A cell value that is not one of the choices, such as a number no longer in
            // QuickBooks, does not raise an error dialog.
            mAssignGrid.DataError += (s, e) => { e.ThrowException = false; };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(516, 402), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            // EndEdit commits the cell being edited before the rows are read. The form closes
            // whatever the save reports.
            buttonSave.Click += (s, e) => { mAssignGrid.EndEdit(); SaveAccounts(); Close(); };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(597, 402), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { mAssignGrid, buttonSave, buttonClose });
            CancelButton = buttonClose;
            ClientSize = new Size(684, 437);
            StartPosition = FormStartPosition.CenterParent;

            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(CustomerDataRow.AllowOnAccountEntityColumn, EntityQueryOp.EQ, true);
            // Only this company's customers allowed on account, sorted by Last_FirstName, which is
            // also the name shown and matched.
            mRows = mPersMgr.GetEntities<Customer>(query, QueryStrategy.Normal).OrderBy(c => c.Last_FirstName).Select(c => new cAssignRow(c)).ToList();
            // Only customers without a number get a suggestion. The first entry of the QuickBooks
            // list is never matched, and the first name match on Name or FullName, ignoring case,
            // wins.
            foreach (cAssignRow row in mRows.Where(r => r.AccountNumber == ""))
            {
                cQBCustomer match = mQbCustomers.Skip(1).FirstOrDefault(q => string.Equals(q.Name, row.Name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(q.FullName, row.Name, StringComparison.OrdinalIgnoreCase));
                if (match != null) row.AccountNumber = match.AccountNumber;
            }
            // The binding list wraps the same row objects, so grid edits are what SaveAccounts
            // reads.
            mAssignGrid.DataSource = new BindingList<cAssignRow>(mRows);
        }

        public static void Showform(PersistenceManager pPersMgr, ArrayList pQbCustomers)
        {
            using (xCustomerQBImport form = new xCustomerQBImport(pPersMgr, pQbCustomers)) form.ShowDialog();
        }

        /// <summary>Writes the chosen numbers ("[No Account]" clears one); answers how many customers changed.</summary>
        public int SaveAccounts()
        {
            List<Entity> changed = new List<Entity>();
            foreach (cAssignRow row in mRows)
            {
                // "[No Account]" and null both become "". A row whose number equals the customer's
                // stored number, with null read as "", is skipped.
                string number = row.AccountNumber == "[No Account]" ? "" : (row.AccountNumber ?? "");
                if (number == (row.Customer.AccountNumber ?? "")) continue;
                row.Customer.AccountNumber = number;
                changed.Add(row.Customer);
            }
            // Only changed customers are saved, in one call.
            if (changed.Count > 0) cPersistenceHelper.SaveChanges_Basic(mPersMgr, changed, true);
            return changed.Count;
        }
    }
}

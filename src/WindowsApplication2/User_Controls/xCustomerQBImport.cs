/*
 * Reads the customers allowed on account for the current company, sorts them by name and binds one
 * row per customer to a grid whose combo column lists the QuickBooks account numbers. Customers
 * without a number are first matched to a QuickBooks customer by name. When Save is pressed,
 * SaveAccounts compares each row with its entity, writes only the numbers that differ and saves
 * those customers in one call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// Gives customers their QuickBooks account numbers: each customer allowed on account is
    /// listed with a choice of the QuickBooks customers read (the first choice, "[No Account]",
    /// clears it). A QuickBooks customer whose name is the customer's name is chosen already.
    /// Save writes the chosen account numbers.
    /// </summary>
    public class xCustomerQBImport : XtraForm
    {
        /// <summary>One customer and the QuickBooks account chosen for it.</summary>
        public class cAssignRow
        {
            /// <summary>
            /// A null account number becomes "", so a row with no number is always an empty string
            /// and the auto-match in the constructor can find it.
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
        private DataGridView mAssignGrid;

        public xCustomerQBImport(PersistenceManager pPersMgr, ArrayList pQbCustomers)
        {
            mPersMgr = pPersMgr;
            // OfType keeps only the cQBCustomer entries and drops anything else in the ArrayList;
            // list order is kept, so the first entry stays first.
            mQbCustomers = pQbCustomers.OfType<cQBCustomer>().ToList();
            InitializeComponent();
            Text = cCompany.ProgramName + " - QuickBooks Accounts";

            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(CustomerDataRow.AllowOnAccountEntityColumn, EntityQueryOp.EQ, true);
            // The query filters by company code and AllowOnAccount = true, and the rows are
            // ordered by Last_FirstName.
            mRows = mPersMgr.GetEntities<Customer>(query).OrderBy(c => c.Last_FirstName).Select(c => new cAssignRow(c)).ToList();
            // Only customers with no account number yet are auto-matched, so an existing
            // assignment is never overwritten here.
            foreach (cAssignRow row in mRows.Where(r => r.AccountNumber == ""))
            {
                // The first list entry is skipped. A match on either Name or FullName is accepted,
                // ignoring case, and the first hit wins; e.g. row "Smith, John" matches a
                // QuickBooks name "SMITH, JOHN".
                cQBCustomer match = mQbCustomers.Skip(1).FirstOrDefault(q => string.Equals(q.Name, row.Name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(q.FullName, row.Name, StringComparison.OrdinalIgnoreCase));
                if (match != null) row.AccountNumber = match.AccountNumber;
            }
            // A BindingList over the same row objects lets the combo column's choice write
            // straight back to cAssignRow.AccountNumber, which SaveAccounts reads.
            mAssignGrid.DataSource = new BindingList<cAssignRow>(mRows);
        }

        public static void Showform(PersistenceManager pPersMgr, ArrayList pQbCustomers)
        {
            // The using block disposes the form once the modal dialog returns.
            using (xCustomerQBImport form = new xCustomerQBImport(pPersMgr, pQbCustomers)) form.ShowDialog();
        }

        /// <summary>Writes the chosen numbers ("[No Account]" clears one); answers how many customers changed.</summary>
        public int SaveAccounts()
        {
            List<Customer> changed = new List<Customer>();
            foreach (cAssignRow row in mRows)
            {
                // "[No Account]" and null both become "", so choosing it clears the number.
                string number = row.AccountNumber == "[No Account]" ? "" : (row.AccountNumber ?? "");
                // The stored value is normalised the same way (null as ""), so a customer left
                // empty on both sides counts as unchanged and is not saved.
                if (number == (row.Customer.AccountNumber ?? "")) continue;
                row.Customer.AccountNumber = number;
                changed.Add(row.Customer);
            }
            // Nothing is sent to the persistence helper when no row changed.
            if (changed.Count > 0) cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed);
            return changed.Count;
        }

        /// <summary>
        /// The combo items are the distinct QuickBooks account numbers. DataError is told not to
        /// throw, so a bound value that is not among the items does not raise an exception from the
        /// grid. Save first calls EndEdit so the cell being edited is committed to its row, then
        /// saves and closes without showing the returned count.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(684, 437);
            mAssignGrid = new DataGridView { Location = new Point(12, 12), Size = new Size(660, 380), AutoGenerateColumns = false, AllowUserToAddRows = false };
            mAssignGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mAssignGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Customer", ReadOnly = true, Width = 200 });
            mAssignGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Company", HeaderText = "Company", ReadOnly = true, Width = 160 });
            var colAccount = new DataGridViewComboBoxColumn { DataPropertyName = "AccountNumber", HeaderText = "QuickBooks Account", Width = 240 };
            colAccount.Items.AddRange(mQbCustomers.Select(q => (object)q.AccountNumber).Distinct().ToArray());
            mAssignGrid.Columns.Add(colAccount);
            mAssignGrid.DataError += (s, e) => { e.ThrowException = false; };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(516, 402), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += (s, e) => { mAssignGrid.EndEdit(); SaveAccounts(); Close(); };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(597, 402), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { mAssignGrid, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

/*
 * Lists one customer's CustomerAddress entities in an editable grid and lets the user delete rows.
 * The constructor queries the addresses by customer code into an entity list bound to the grid.
 * Cell edits and deletions set a shared flag, which ShowForm returns once the dialog closes.
 * Nothing is saved here; the entities stay in the given manager.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The customer's other addresses (billing, shipping, ...): their nicknames and address types,
    /// edited in a grid, and removed with Delete. Changes stay in the manager and are saved with
    /// the customer.
    /// </summary>
    public class xCustomerAddressEdit : XtraForm
    {
        private readonly EntityList<CustomerAddress> mAddresses = new EntityList<CustomerAddress>();
        private readonly GridControl grid = new GridControl();
        private readonly GridView view = new GridView();
        /// <summary>
        /// Set by any cell edit or deletion and never cleared, so undoing an edit by hand still
        /// reports a change.
        /// </summary>
        private bool mEdited;

        public xCustomerAddressEdit(PersistenceManager pPersMgr, long pCustomerCode)
        {
            RdbQuery query = new RdbQuery(typeof(CustomerAddress));
            query.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            // Fills the bound list with the query results; an empty result gives an empty grid.
            mAddresses.ReplaceRange(pPersMgr.GetEntities<CustomerAddress>(query, cCompany.StrategyVar(pPersMgr)));

            this.Text = "Customer Addresses";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(520, 300);
            grid.MainView = view;
            view.GridControl = grid;
            grid.ViewCollection.Add(view);
            grid.Dock = DockStyle.Fill;
            grid.DataSource = mAddresses;
            // Columns are generated from the bound list's item properties, so this runs after
            // DataSource is set.
            view.PopulateColumns();
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton delete = new SimpleButton { Text = "Delete", Location = new Point(8, 8) };
            SimpleButton close = new SimpleButton { Text = "Close", Location = new Point(430, 8), DialogResult = DialogResult.OK };
            delete.Click += delegate
            {
                CustomerAddress address = view.GetFocusedRow() as CustomerAddress;
                // With no focused row, for example in an empty grid, the click does nothing.
                if (address == null) return;
                // Delete acts on the entity itself, while Remove only takes it off the bound list
                // so that the grid drops the row.
                address.Delete();
                mAddresses.Remove(address);
                mEdited = true;
            };
            view.CellValueChanged += delegate { mEdited = true; };
            buttons.Controls.AddRange(new Control[] { delete, close });
            Controls.Add(grid);
            Controls.Add(buttons);
        }

        /// <summary>Edits the customer's addresses; true when anything changed.</summary>
        public static bool ShowForm(PersistenceManager pPersMgr, long pCustomerCode)
        {
            using (xCustomerAddressEdit form = new xCustomerAddressEdit(pPersMgr, pCustomerCode))
            {
                // The dialog result is ignored: Close and the window's close box both return the
                // flag.
                form.ShowDialog();
                return form.mEdited;
            }
        }
    }
}

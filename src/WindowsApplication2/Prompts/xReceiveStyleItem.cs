/*
 * For a transfer line whose item is a style parent, the constructor loads the active Inventory
 * items whose StyleParentItemNum equals the parent's ItemNum, within the company clause. It wraps
 * each one in a cInvStyle, orders them by Size then Attribute, and binds them to a grid where only
 * Qty is editable. Committed edits land in those cInvStyle objects, and each cell change refreshes
 * the total label from them. ok_Click commits any pending edit, rejects negative quantities and
 * keeps the positive ones in mResult, which ShowForm returns after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// A line of a style main item is sent as its sizes: the style's sub items are listed and the
    /// quantity of each is entered. OK answers the sizes with a quantity; Cancel answers none.
    /// </summary>
    public class xReceiveStyleItem : XtraForm
    {
        private readonly List<cInvStyle> mStyles;
        /// <summary>
        /// Starts as an empty list, so Cancel, Escape or the close box return an empty list rather
        /// than null.
        /// </summary>
        private List<cInvStyle> mResult = new List<cInvStyle>();
        private readonly DataGridView gridStyles;
        private readonly LabelControl labelTotal;
        private readonly decimal mExpected;

        public xReceiveStyleItem(PersistenceManager pPersMgr, TransferDetail pDetail)
        {
            Inventory main = pDetail.Inventory;
            // Used only in the prompt's label text; the entered quantities are not compared
            // against it.
            mExpected = cConvert.ToDecimal(pDetail.Quantity);
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(InventoryDataRow.StyleParentItemNumEntityColumn, EntityQueryOp.EQ, main.ItemNum);
            // Inactive != true keeps items whose flag is false or null. With the ordering, sizes
            // (S,Red), (M,Blue), (S,Blue) come out as M/Blue, S/Blue, S/Red.
            mStyles = pPersMgr.GetEntities<Inventory>(query, cCompany.StrategyVar(pPersMgr))
                .Where(i => i.Inactive != true)
                .Select(i => new cInvStyle(i)).OrderBy(s => s.Size).ThenBy(s => s.Attribute).ToList();

            Text = "Style Quantities - " + main.Sku;
            ClientSize = new Size(520, 380);
            StartPosition = FormStartPosition.CenterParent;
            LabelControl label = new LabelControl { Text = cString.Trim(main.Description) + ": enter the quantity of each size (" + mExpected + " on the line).", Location = new Point(10, 10) };
            gridStyles = new DataGridView
            {
                Location = new Point(10, 34),
                Size = new Size(500, 290),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false
            };
            // Each entry is "property:header". Splitting on ':' gives the bound property and the
            // caption, so "Sku:SKU" binds Sku under the header SKU. These three columns are
            // read-only, which leaves only Qty editable.
            foreach (string c in new[] { "Sku:SKU", "Size:Size", "Attribute:Attribute" })
                gridStyles.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1], ReadOnly = true });
            gridStyles.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Quantity", HeaderText = "Qty" });
            gridStyles.DataSource = new BindingSource { DataSource = mStyles };
            // Clearing ThrowException stops an entry Quantity cannot take, such as letters, from
            // raising an exception, and the value is not stored.
            gridStyles.DataError += (s, e) => { e.ThrowException = false; };
            gridStyles.CellValueChanged += (s, e) => ShowTotal();
            labelTotal = new LabelControl { Location = new Point(10, 340), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            SimpleButton ok = new SimpleButton { Text = "OK", Location = new Point(350, 336), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            ok.Click += ok_Click;
            SimpleButton cancel = new SimpleButton { Text = "Cancel", Location = new Point(435, 336), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label, gridStyles, labelTotal, ok, cancel });
            CancelButton = cancel;
            // Shows the starting sum of the quantities the cInvStyle objects hold before any edit.
            ShowTotal();
        }

        private void ShowTotal()
        {
            labelTotal.Text = "Total: " + mStyles.Sum(s => s.Quantity);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so a quantity typed without leaving the cell is
            // included in the checks below.
            gridStyles.EndEdit();
            if (mStyles.Any(s => s.Quantity < 0))
            {
                XtraMessageBox.Show("Quantities cannot be negative.");
                return;
            }
            // Sizes left at 0 are dropped, so quantities 2, 0, 3 return two sizes. Setting
            // DialogResult closes the modal form.
            mResult = mStyles.Where(s => s.Quantity > 0).ToList();
            DialogResult = DialogResult.OK;
        }

        /// <summary>The sizes of the line's style item with the quantities entered; none when cancelled.</summary>
        public static List<cInvStyle> ShowForm(PersistenceManager pPersMgr, TransferDetail pDetail)
        {
            using (xReceiveStyleItem form = new xReceiveStyleItem(pPersMgr, pDetail))
            {
                form.ShowDialog();
                // The Cancel button carries DialogResult.Cancel, so it closes the form without
                // touching mResult.
                return form.mResult;
            }
        }
    }
}

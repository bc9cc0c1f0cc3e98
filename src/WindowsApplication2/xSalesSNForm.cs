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

namespace WindowsApplication2
{
    /// <summary>
    /// Picks the serial numbers of the units that leave a store: the numbers of the item on hand
    /// at the store (not sold, not in transit) are listed and as many as the quantity are ticked.
    /// OK answers the ticked numbers; Cancel answers none.
    /// </summary>
    public class xSalesSNForm : XtraForm
    {
        private readonly List<InvSN> mOnHand;
        private readonly int mCount;
        private readonly CheckedListBox listNumbers;
        private EntityList<InvSN> mResult = new EntityList<InvSN>();

        public xSalesSNForm(PersistenceManager pPersMgr, InvStoreQuantity pInvQty, decimal pQty)
        {
            mCount = (int)Math.Round(pQty);
            RdbQuery query = new RdbQuery(typeof(InvSN));
            query.AddClause(InvSNDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pInvQty.ItemNum);
            query.AddClause(InvSNDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvQty.InvGroupId);
            mOnHand = pPersMgr.GetEntities<InvSN>(query, cCompany.StrategyVar(pPersMgr))
                .Where(s => s.IsSold != true && s.InTransit != true).OrderBy(s => s.Sn).ToList();

            Text = "Serial Numbers";
            ClientSize = new Size(340, 340);
            StartPosition = FormStartPosition.CenterParent;
            LabelControl label = new LabelControl { Text = "Choose " + mCount + " serial number(s):", Location = new Point(10, 10) };
            listNumbers = new CheckedListBox { Location = new Point(10, 32), Size = new Size(320, 260), CheckOnClick = true };
            foreach (InvSN sn in mOnHand) listNumbers.Items.Add(cString.Trim(sn.Sn));
            SimpleButton ok = new SimpleButton { Text = "OK", Location = new Point(170, 304) };
            ok.Click += ok_Click;
            SimpleButton cancel = new SimpleButton { Text = "Cancel", Location = new Point(255, 304), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label, listNumbers, ok, cancel });
            CancelButton = cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (listNumbers.CheckedIndices.Count != mCount)
            {
                XtraMessageBox.Show("Please choose " + mCount + " serial number(s); " + listNumbers.CheckedIndices.Count + " chosen.");
                return;
            }
            mResult = new EntityList<InvSN>();
            foreach (int i in listNumbers.CheckedIndices) mResult.Add(mOnHand[i]);
            DialogResult = DialogResult.OK;
        }

        /// <summary>The serial numbers chosen for the quantity leaving the store row's store; empty when cancelled.</summary>
        public static EntityList<InvSN> ShowForm2(PersistenceManager pPersMgr, InvStoreQuantity pInvQty, decimal pQty)
        {
            using (xSalesSNForm form = new xSalesSNForm(pPersMgr, pInvQty, pQty))
            {
                form.ShowDialog();
                return form.mResult;
            }
        }
    }
}

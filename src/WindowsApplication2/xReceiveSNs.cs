/*
 * Collects serial numbers for a received item on a form built in code. The constructor lays out
 * the memo and buttons and resets the shared mReturnList. OK splits the memo into lines, refuses
 * duplicates and any count other than the one asked for, then looks each number up among unsold
 * serials of the same item and inventory group. Only when every check passes are the numbers put
 * in mReturnList and the form closed with OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Serial numbers of a received item: one a line, as many as units received; a number the
    /// store has on hand already is refused. OK hands them back in mReturnList.
    /// </summary>
    public class xReceiveSNs : XtraForm
    {
        /// <summary>The serial numbers the last screen took; empty when it was cancelled.</summary>
        public static ArrayList mReturnList = new ArrayList();

        /// <summary>
        /// The empty delegate lets the event be raised with no null check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly long? mInvGroupId;
        private readonly long? mItemNum;
        private readonly int mCount;
        private readonly MemoEdit memoNumbers = new MemoEdit();
        private readonly LabelControl labelCount = new LabelControl();

        /// <summary>The serial numbers of the item of a store quantity row.</summary>
        public xReceiveSNs(PersistenceManager pPersMgr, InvStoreQuantity pInvQty, long? pReceiveDetailId, int pCount)
            : this(pPersMgr, pInvQty.InvGroupId, pReceiveDetailId, pCount, pInvQty.ItemNum)
        {
        }

        public xReceiveSNs(PersistenceManager pPersMgr, long? pInvGroupId, long? pReceiveDetailId, int pCount, long? pItemNum)
        {
            mPersMgr = pPersMgr;
            mInvGroupId = pInvGroupId;
            mItemNum = pItemNum;
            mCount = pCount;
            // Reset on each construction, so a cancelled screen never hands back the previous
            // screen's numbers.
            mReturnList = new ArrayList();
            Text = "Serial Numbers";
            ClientSize = new Size(360, 320);
            StartPosition = FormStartPosition.CenterParent;
            labelCount.Text = "Enter " + pCount + " serial number(s), one a line:";
            labelCount.Location = new Point(10, 10);
            memoNumbers.Location = new Point(10, 32);
            memoNumbers.Size = new Size(340, 240);
            SimpleButton ok = new SimpleButton { Text = "OK", Location = new Point(190, 284) };
            // Cancel closes through its DialogResult and Esc; OK has none, so the form stays open
            // until ok_Click sets the result.
            SimpleButton cancel = new SimpleButton { Text = "Cancel", Location = new Point(275, 284), DialogResult = DialogResult.Cancel };
            ok.Click += ok_Click;
            Controls.AddRange(new Control[] { labelCount, memoNumbers, ok, cancel });
            CancelButton = cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            ArrayList numbers = new ArrayList();
            // Splits on both CR and LF with empty pieces dropped, so Windows line breaks add no
            // blank entries; lines blank after trimming are skipped.
            foreach (string line in memoNumbers.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string number = line.Trim();
                if (number == "") continue;
                // Duplicate check is exact and case-sensitive, as ArrayList.Contains compares
                // strings by value.
                if (numbers.Contains(number))
                {
                    XtraMessageBox.Show("Serial number " + number + " is entered twice.");
                    return;
                }
                numbers.Add(number);
            }
            // The count must match exactly: asked for 3, four entered is refused.
            if (numbers.Count != mCount)
            {
                XtraMessageBox.Show("Please enter " + mCount + " serial number(s); " + numbers.Count + " entered.");
                return;
            }
            foreach (string number in numbers)
            {
                RdbQuery query = new RdbQuery(typeof(InvSN));
                // A number is refused when an unsold serial with it exists for the same item and
                // inventory group.
                query.AddClause("Sn", EntityQueryOp.EQ, number);
                query.AddClause("IsSold", EntityQueryOp.EQ, false);
                query.AddClause("ItemNum", EntityQueryOp.EQ, mItemNum);
                query.AddClause("InvGroupId", EntityQueryOp.EQ, mInvGroupId);
                InvSN existing = mPersMgr.GetEntity<InvSN>(query, cCompany.StrategyVar(mPersMgr));
                if (existing != null && !existing.IsNullEntity)
                {
                    XtraMessageBox.Show("Serial number " + number + " is on hand already.");
                    return;
                }
            }
            // The list is published only after every check passes; setting DialogResult closes the
            // modal form.
            mReturnList = numbers;
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Shows a modal dialog listing the given InvGroup entities sorted by DisplayName, and ShowForm
 * returns the one the user picked. Double-clicking the list and pressing OK both run Choose, which
 * stores the list's selection in mResult and closes the form. Cancel, or Escape through
 * CancelButton, clears mResult before closing. ShowForm reads mResult after ShowDialog returns,
 * while the form still exists inside the using block.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Asks for one store (InvGroup) out of the list it is given. OK answers the chosen store;
    /// Cancel, or OK with nothing chosen, answers null.
    /// </summary>
    public class xInvGroupPrompt : XtraForm
    {
        private readonly ListBox mInvGroupList = new ListBox();
        private InvGroup mResult;

        public xInvGroupPrompt(EntityList<InvGroup> pInvGroups)
        {
            mInvGroupList.Location = new Point(12, 12);
            mInvGroupList.Size = new Size(276, 200);
            mInvGroupList.DisplayMember = "DisplayName";
            // Each entity is added as the list item itself, and DisplayMember shows its
            // DisplayName, so the selection can be cast straight back to InvGroup.
            foreach (InvGroup group in pInvGroups.OrderBy(g => g.DisplayName))
                mInvGroupList.Items.Add(group);
            mInvGroupList.DoubleClick += (s, e) => Choose();
            var buttonOk = new SimpleButton { Text = "OK", Location = new Point(132, 222) };
            buttonOk.Click += (s, e) => Choose();
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(213, 222) };
            buttonCancel.Click += (s, e) => { mResult = null; Close(); };
            Controls.AddRange(new Control[] { mInvGroupList, buttonOk, buttonCancel });
            CancelButton = buttonCancel;
            ClientSize = new Size(300, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Store";
        }

        private void Choose()
        {
            // This also runs on a double-click over empty space, in which case it answers whatever
            // is currently selected.
            mResult = mInvGroupList.SelectedItem as InvGroup;
            Close();
        }

        public static InvGroup ShowForm(PersistenceManager pPersMgr, EntityList<InvGroup> pInvGroups)
        {
            using (xInvGroupPrompt xform = new xInvGroupPrompt(pInvGroups))
            {
                xform.ShowDialog();
                // Only Choose sets mResult, so closing through the title bar leaves it null.
                return xform.mResult;
            }
        }
    }
}

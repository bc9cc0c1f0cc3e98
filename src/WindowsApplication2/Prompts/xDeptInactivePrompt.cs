/*
 * Shows a modal warning with three choices for active items and returns the choice as a number.
 * ShowForm builds the dialog from three text pieces, shows it, disposes it, then reads the static
 * mReturn that the button handlers set: 1 leave alone, 2 mark inactive, 3 assign new, 0 cancel.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication2.Prompts
{
    public partial class xDeptInactivePrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so every instance shares it; it is only meaningful right after ShowForm's
        /// ShowDialog returns.
        /// </summary>
        public static int mReturn;

        public xDeptInactivePrompt(string part1, string part2, string part3)
        {
            InitializeComponent();
            this.Text = "Warning";

            string str1;
            str1 = "You are trying to mark {0} with active items";
            str1 = str1 + Environment.NewLine + "as inactive. This is not recommended. Please choose";
            str1 = str1 + Environment.NewLine + "one of the following options for handling the active";
            str1 = str1 + Environment.NewLine + "items attached to this {1}";
            // part1 fills {0} and part2 fills {1}; part3 is used only for the assign button's
            // caption.
            this.labelControl1.Text = string.Format(str1, part1, part2);

            this.buttonAssignNew.Text = string.Format("Assign New {0}", part3);
        }

        protected override void WndProc(ref Message msg)
        {
            //WM_NCDESTROY:
            if (msg.Msg == 0x82)
            {
                // Runs as the window's non-client area is destroyed, before base handling.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        public static int ShowForm(string part1, string part2, string part3)
        {
            xDeptInactivePrompt form = new xDeptInactivePrompt(part1, part2, part3);
            // Blocks until a handler calls Close or the user closes the window.
            form.ShowDialog();
            form.Dispose();

            return mReturn;
        }

        private void xDeptInactivePrompt_Load(object sender, EventArgs e)
        {
            // Reset on load, so closing with the title-bar button still returns 0.
            mReturn = 0;
        }

        private void buttonLeaveAlone_Click(object sender, EventArgs e)
        {
            mReturn = 1;
            this.Close();
        }

        private void buttonMarkInactive_Click(object sender, EventArgs e)
        {
            mReturn = 2;
            this.Close();
        }

        private void buttonAssignNew_Click(object sender, EventArgs e)
        {
            mReturn = 3;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = 0;
            this.Close();
        }
    }
}

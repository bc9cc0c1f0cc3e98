/*
 * Shows a modal dialog where the user either accepts a system-generated item number or types their
 * own, and returns the choice as a string. CreateItemNum opens the form and then reads the static
 * mNewSku, which the button handlers set before closing. The radio buttons only toggle whether the
 * text box is editable. The OK handler uses that read-only state to tell which choice is active.
 */
using System;
using System.Windows.Forms;
using Model;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    public partial class xNewItemNum : DevExpress.XtraEditors.XtraForm
    {
        private bool mInEdit = false;
        private bool mViewInactive = false;
        /// <summary>
        /// Result codes: "**" for cancel, "*" for the generated number, "" when the typed number is
        /// already in use; otherwise the typed number, upper-cased and space-padded.
        /// </summary>
        private static string mNewSku;
        /// <summary>
        /// Keeps the constructor's start time so the Shown handler can time construction through
        /// first display.
        /// </summary>
        private DateTime bStart;

        public xNewItemNum()
        {
            DateTime startTimer = System.DateTime.Now;
            InitializeComponent();
            // Starts read-only to match the default radio choice, since read-only is how the OK
            // handler recognises the system-generated option.
            this.mSkuTextBox.Properties.ReadOnly = true;

            bStart = startTimer;
            TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "NewItemNum initialization time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startTimer)));
        }

        private void xNewItemNum_Load(object sender, EventArgs e)
        {
            DateTime startTimer = System.DateTime.Now;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Create New Item Number";
            this.mDefaultChoiceRB.Focus();
            TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "NewItemNum _Load time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startTimer)));
        }

        public static string CreateItemNum()
        {
            xNewItemNum nvF = new xNewItemNum();
            mNewSku = "**";
            DialogResult dr = nvF.ShowDialog();
            // The result lives in a static field, so it outlives the disposed form; it starts as
            // the cancel marker, so closing the window without a button counts as cancel.
            nvF.Dispose();
            return mNewSku;
        }

        private void mDefaultChoiceRB_CheckedChanged(object sender, EventArgs e)
        {
            this.mSkuTextBox.Properties.ReadOnly = true;
        }

        private void mUserChoiceRB_CheckedChanged(object sender, EventArgs e)
        {
            this.mSkuTextBox.Properties.ReadOnly = false;
            this.mSkuTextBox.Focus();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Also reached by pressing Escape, because this button is the form's CancelButton.
            mNewSku = "**";
            this.Close();
        }

        private void mOKButton_Click(object sender, EventArgs e)
        {
            if (!this.mSkuTextBox.Properties.ReadOnly)
            {
                // Empty or all-blank input leaves the dialog open without any message.
                if (this.mSkuTextBox.Text.Length == 0) return;
                if (this.mSkuTextBox.Text.Trim() == "") return;

                // The 20-character limit is checked against the trimmed text.
                if (this.mSkuTextBox.Text.Trim().Length > 20)
                {
                    string prompt = "Item Number cannot be longer than 20 characters.";
                    prompt += Environment.NewLine + "Correct this before continuing.";
                   
                    XtraMessageBox.Show(prompt);
                    return;
                }
                // Right-pads to 20 characters; e.g. "ab12" gets 16 spaces and becomes "AB12" plus
                // 16 spaces after upper-casing, and that exact string is both looked up and
                // returned.
                string padding = "";
                for (int i = 0; i < (20-this.mSkuTextBox.Text.Length) ;i++  ) {
                    padding +=" ";
                }
                string mNSku = (this.mSkuTextBox.Text + padding);
                mNSku = mNSku.ToUpperInvariant();

                IdeaBlade.Persistence.EntityList<Model.Inventory> endResults = new IdeaBlade.Persistence.EntityList<Model.Inventory>();
                //Get our inventory via the helper class and factory method
                endResults.ReplaceRange(cInventory.getBySku(mNSku, QueryStrategy.Normal));
                // Any inventory row found for the padded number means it is already taken.
                if (endResults.Count > 0)
                {
                    MessageBox.Show("Item number already in use");
                    // Clears the result but keeps the dialog open, so the user can edit the number
                    // or cancel.
                    mNewSku = "";
                }
                else
                {
                    mNewSku = mNSku;
                    this.Close();
                }
            }
            else
            {
                // No number is checked or produced on this path; "*" only records the
                // system-generated choice.
                mNewSku = "*";
                this.Close();
            }
        }

        private void xNewItemNum_Shown(object sender, EventArgs e)
        {
            // Starts from the construction time rather than this event, so the logged duration
            // covers construction, load and first display.
            DateTime startTimer = bStart;
            TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "NewItemNum Shown time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startTimer)));

        }
    }
}

/*
 * Modal dialog for setting or clearing a QuickBooks link, where the link is the FileName value in
 * QBSettings. The status label is refreshed through CheckLinkLabel when the form loads and after
 * each link or clear action. Linking is left to cQBLink.GetCompanyFileName, and clearing writes an
 * empty FileName and saves the settings. Both static entry points return true in every case.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xQBSetup : DevExpress.XtraEditors.XtraForm
    {
        public xQBSetup()
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - QuickBooks setup";

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// For message 0x0082 the taskbar icon is reset before normal handling continues.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        public static bool ShowForm()
        {
            xQBSetup lform = new xQBSetup();

            // The dialog result is not inspected, so callers cannot tell how the form was closed.
            System.Windows.Forms.DialogResult lRS = lform.ShowDialog();
            lform.Dispose();

            return true;
        }


        /// <summary>
        /// Calls cQBLink.Process32Bit without showing the form.
        /// </summary>
        public static bool ShowForm2()
        {

            cQBLink.Process32Bit(1, "");

            return true;


        }

        private void xQBSetup_Load(object sender, EventArgs e)
        {
            CheckLinkLabel();
        }

        private void mLinkClearButton_Click(object sender, EventArgs e)
        {
            // Clearing writes an empty string rather than null; CheckLinkLabel treats both as no
            // link. Save persists the change beyond this session.
            WindowsApplication2.Settings.QBSettings.Default.FileName = "";
            WindowsApplication2.Settings.QBSettings.Default.Save();

            CheckLinkLabel();
        }

        private void mLinkButton_Click(object sender, EventArgs e)
        {
            cQBLink CLink = new cQBLink();
            CLink.GetCompanyFileName();

            // The label shows whatever FileName holds after the call, so a cancelled or failed
            // link leaves the previous status.
            CheckLinkLabel();

        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckLinkLabel()
        {
            // Null and empty both give "No QB Link Present", and any other value, such as a file
            // path, gives "QB Link Present".
            if (Settings.QBSettings.Default.FileName != null)
            {
                if (Settings.QBSettings.Default.FileName != "")
                {
                    mStatusLabel.Text = "QB Link Present";
                }
                else
                {
                    mStatusLabel.Text = "No QB Link Present";
                }
            }
            else
            {
                mStatusLabel.Text = "No QB Link Present";
            }
        }

    }
}

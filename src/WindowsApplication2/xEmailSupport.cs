/*
 * Collects a subject, message body and reply address in a modal dialog and sends them through
 * cEmail together with store and workstation names for the current store. The constructor stores
 * the persistence manager. The Load handler uses it to fill storeName and wkstName, and the send
 * button reads those fields. ShowForm is the usual entry point: it shows the dialog modally and
 * disposes it once it closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;


namespace WindowsApplication2
{
    public partial class xEmailSupport : XtraForm
    {
        //Private Declarations
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Both stay null if no company location is found for the current store, and are then
        /// passed to SendEmail_Support as null.
        /// </summary>
        private string storeName;
        private string wkstName;

        public xEmailSupport(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            this.Text += " - Contact Support";

            
            mPersMgr = pPersMgr;

            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {

            // For message code 130 the taskbar icon helper runs first, and the message still goes
            // on to the base handler.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }


            base.WndProc(ref msg);
        }

        #region "Form Show"

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xEmailSupport xFrm = new xEmailSupport(pPersMgr);
            
            // ShowDialog blocks until Send or Cancel closes the form, so Dispose runs only after
            // the user is done.
            xFrm.ShowDialog();
            xFrm.Dispose();
        }


        #endregion

        #region "Form Buttons and Events"

       


        private void mSendEmailButton_Click(object sender, EventArgs e)
        {
            // Each check rejects only null or empty text, so a field of spaces passes. The first
            // blank field found shows its message and stops the send.
            if (mSubject_TE.Text == null | mSubject_TE.Text == string.Empty)
            {
                XtraMessageBox.Show("Subject cannot be blank.");
                return;
            }

            if (mBody_ME.Text == null | mBody_ME.Text == string.Empty)
            {
                XtraMessageBox.Show("Email message cannot be blank.");
                return;
            }

            if (mEmailAddress_TE.Text == null | mEmailAddress_TE.Text == string.Empty)
            {
                XtraMessageBox.Show("Email Address cannot be blank.");
                return;
            }

            cEmail xEmail = new cEmail();
            xEmail.SendEmail_Support(mSubject_TE.Text, mBody_ME.Text, mEmailAddress_TE.Text, storeName, wkstName);
            // The form closes right after SendEmail_Support returns; nothing here reports whether
            // the email went out.
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "Event Methods"

        private void xEmailSupport_Load(object sender, EventArgs e)
        {
            RetrieveWkstInfo();
        }

        private void RetrieveWkstInfo()
        {
            EntityList<CompanyLocation> qCompLoc = new EntityList<CompanyLocation>();

            // When several locations come back, only the first one is used.
            qCompLoc.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.CurrentStoreNum));

            if (qCompLoc.Count > 0)
            {
                storeName = qCompLoc[0].InvGroup.DisplayName.Trim();
                // wkstName is filled from the location's StoreNum, not from a workstation field.
                wkstName = qCompLoc[0].StoreNum.Trim();
            }

        }

        #endregion
    }
}

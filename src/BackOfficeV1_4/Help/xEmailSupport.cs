/*
 * Collects a subject, message body and reply address in a modal dialog and passes them, with store
 * and workstation names looked up when the form loads, to cEmail.SendEmail_Support. ShowForm
 * builds the form around the given persistence manager, blocks in ShowDialog and disposes the form
 * once it closes. The Load handler fills storeName and wkstName before the user can press Send.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Help {
    public partial class xEmailSupport : DevExpress.XtraEditors.XtraForm {
        private PersistenceManager mPersMgr;
        private String storeName;
        private String wkstName;

        public xEmailSupport(PersistenceManager pPersMgr) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Text = BackOfficeV1_4.Settings.CompanySettings.Default.ProgramName;
            this.Text += " - Contact Support";
            this.mPersMgr = pPersMgr;
            BackOfficeV1_4.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        public static void ShowForm(PersistenceManager pPersMgr) {
            xEmailSupport lForm = new xEmailSupport(pPersMgr);
            lForm.ShowDialog();
            lForm.Dispose();
        }

        private void RetrieveWkstInfo() {
            EntityList<CompanyLocation> lLocationEL = new EntityList<CompanyLocation>();
            // The lookup uses the store number from CompanySettings; if it returns no rows,
            // storeName and wkstName stay null and are passed to the send call that way.
            lLocationEL.ReplaceRange(cCompanyLocation.GetCompanyLocation_Wkst(mPersMgr, Settings.CompanySettings.Default.CurrentStoreNum));
            if (lLocationEL.Count > 0) {
                // Only the first returned location is read, and wkstName is taken from its
                // StoreNum field.
                storeName = lLocationEL[0].InvGroup.DisplayName.Trim();
                wkstName = lLocationEL[0].StoreNum.Trim();
            }
        }

        private void mSendEmailButton_Click(object sender, EventArgs e) {
            // Fields are checked in the order subject, body, address; only the first blank one is
            // reported and the form stays open. Text made only of spaces passes.
            if (mSubject_TE.Text == null || mSubject_TE.Text == "") {
                DevExpress.XtraEditors.XtraMessageBox.Show("Subject cannot be blank.");
            }
            else if (mBody_ME.Text == null || mBody_ME.Text == "") {
               DevExpress.XtraEditors.XtraMessageBox.Show("Email message cannot be blank.");
            }
            else if (mEmailAddress_TE.Text == null || mEmailAddress_TE.Text == "") {
                DevExpress.XtraEditors.XtraMessageBox.Show("Email Address cannot be blank.");
            }
            else {
                // Close is reached only when SendEmail_Support returns normally.
                cEmail.SendEmail_Support(mSubject_TE.Text, mBody_ME.Text, mEmailAddress_TE.Text, storeName, wkstName);
                this.Close();
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void xEmailSupport_Load(object sender, EventArgs e) {
            RetrieveWkstInfo();
        }

    }
}

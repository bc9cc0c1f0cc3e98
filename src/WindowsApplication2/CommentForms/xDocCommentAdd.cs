/*
 * Shows a modal dialog that either displays an existing document comment read-only or creates a
 * new one for a service header or an SO header. Each static ShowForm overload builds a form, sets
 * the matching header field and the optional comment, shows it modally, disposes it and returns
 * the static reloadData flag that the Save handler sets. Save creates the comment through the
 * persistence manager and writes it at once only when the header row is not newly added. A
 * character counter for the 500-character memo is refreshed on load and after each edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.CommentForms
{
    public partial class xDocCommentAdd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Persistence manager passed in by the caller; new comments are created in it and saved
        /// through it.
        /// </summary>
        PersistenceManager mPersMgr;
        ServiceHeader bServiceHeader;
        SOHeader bSoHeader;
        DocComment bComment;
        /// <summary>
        /// Static so the static ShowForm overloads can still read it after the form is disposed;
        /// the constructor resets it, so the value reflects only the latest dialog.
        /// </summary>
        static bool reloadData;

        public xDocCommentAdd(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = cCompany.ProgramName;
            mPersMgr = pPersMgr;
            reloadData = false;
            bServiceHeader = null;
            bSoHeader = null;
            bComment = null;
        }

        /// <summary>
        /// Calls the taskbar icon helper when the window gets its final non-client destroy message,
        /// before the base handler processes that message.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            const int WM_NCDESTROY = 0x0082;

            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static bool ShowForm(
            PersistenceManager pPersMgr,
            Model.ServiceHeader pHeader)
        {
            return ShowForm(pPersMgr, pHeader, null);
        }

        public static bool ShowForm(
            PersistenceManager pPersMgr,
            Model.ServiceHeader pHeader,
            DocComment pComment)
        {
            xDocCommentAdd aForm = new xDocCommentAdd(pPersMgr);
            aForm.bServiceHeader = pHeader;
            aForm.bComment = pComment;
            aForm.ShowDialog();
            aForm.Dispose();

            return reloadData;
        }

        public static bool ShowForm(
            PersistenceManager pPersMgr,
            Model.SOHeader pHeader)
        {
            return ShowForm(pPersMgr, pHeader, null);
        }

        public static bool ShowForm(
            PersistenceManager pPersMgr,
            Model.SOHeader pHeader,
            DocComment pComment)
        {
            xDocCommentAdd aForm = new xDocCommentAdd(pPersMgr);
            aForm.bSoHeader = pHeader;
            aForm.bComment = pComment;
            aForm.ShowDialog();
            aForm.Dispose();

            return reloadData;
        }

        private void xDocCommentAdd_Load(object sender, EventArgs e)
        {
            // An existing comment turns the dialog into a viewer: its text is shown, and editing
            // and saving are disabled.
            if (bComment != null)
            {
                memoComment.Text = bComment.Comment;
                memoComment.Properties.ReadOnly = true;
                buttonSave.Enabled = false;
            }

            CheckCharLeft();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Empty text does nothing and keeps the dialog open.
            if (memoComment.Text != "")
            {
                // This local shadows the field, so the comment passed in for viewing is not
                // touched here.
                DocComment bComment = null;
                bool doEdit = true;
                if (bServiceHeader != null)
                {
                    bComment = DocComment.Create_Service(mPersMgr, cCompany.CompanyCode, bServiceHeader.Id, cEmployee.EmployeeId, DateTime.Now);
                    // A header still in the Added state has not been saved yet, so the new comment
                    // is left pending in the persistence manager instead of being saved on its
                    // own.
                    if (bServiceHeader.RowState == System.Data.DataRowState.Added)
                        doEdit = false;
                }
                else if (bSoHeader != null)
                {
                    bComment = DocComment.Create_So(mPersMgr, cCompany.CompanyCode, bSoHeader.Id, cEmployee.EmployeeId, DateTime.Now);
                    if (bSoHeader.RowState == System.Data.DataRowState.Added)
                        doEdit = false;
                }

                if (bComment != null)
                {
                    bComment.Comment = memoComment.Text;

                    if (doEdit)
                    {
                        EntityList<DocComment> entityList = new EntityList<DocComment>();
                        entityList.Add(bComment);
                        cPersistenceHelper.SaveChanges_Catch(mPersMgr, entityList);
                    }
                }

                // Set even when neither header was assigned and no comment was created.
                reloadData = true;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void memoComment_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Queued so the count reads the text after the edit is applied.
            BeginInvoke(new Action(CheckCharLeft));
        }

        /// <summary>
        /// Example: 120 typed characters give "Characters Left: 380"; if anything throws, the label
        /// is shown without a number.
        /// </summary>
        private void CheckCharLeft()
        {
            try
            {
                // 500 matches the memo's MaxLength.
                int charLeft = 500 - memoComment.Text.Length;
                string textLiteral = "Characters Left: " + charLeft.ToString();
                labelCharLimit.Text = textLiteral;
            }
            catch
            {
                labelCharLimit.Text = "Characters Left: ";
            }
        }
    }
}

/*
 * Shows the document comments tied to one service header or one sales order header in a modal
 * dialog, and lets the user add a comment or open an existing one through xDocCommentAdd. Each
 * static ShowForm overload sets one header field before ShowDialog, and the Load handler then
 * creates the entity list bound to the grid and fills it for that header. After an add or edit
 * dialog returns true, the list is loaded again.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.CommentForms
{
    public partial class xDocComments : XtraForm
    {
        PersistenceManager mPersMgr;
        ServiceHeader bServiceHeader;
        SOHeader bSoHeader;
        /// <summary>
        /// Created in ConfigureBindingSources during Load, so LoadData and the grid handlers depend
        /// on Load having run first.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.DocComment> mDocComments;

        #region Constructor

        public xDocComments(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = cCompany.ProgramName;

            mPersMgr = pPersMgr;

            bServiceHeader = null;
            bSoHeader = null;
        }



        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)
            { // WM_NCDESTROY
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            xDocComments frm = new xDocComments(pPersMgr);
            frm.bServiceHeader = pHeader;
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            frm.Dispose();
        }

        public static void ShowForm(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            xDocComments frm = new xDocComments(pPersMgr);
            frm.bSoHeader = pHeader;
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion

        #region Events

        private void xDocComments_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();

            LoadData();
        }

        #endregion

        #region Helper Methods

        private void ConfigureBindingSources()
        {
            mDocComments = new IdeaBlade.Persistence.EntityList<Model.DocComment>();

            mDocCommentsBS.DataSource = mDocComments;
        }

        private void LoadData()
        {
            // Only the set header's id is passed and the other stays null; an SO header with Id 42
            // gives (null, 42).
            long? vSvcHdrId = null;
            long? vSoHdrId = null;

            if (bServiceHeader != null) vSvcHdrId = bServiceHeader.Id;

            if (bSoHeader != null) vSoHdrId = bSoHeader.Id;

            // Load the document comments for the current header (SO or Service)
            mDocComments.ReplaceRange(cPersistenceHelper.GetDocComments(mPersMgr, vSvcHdrId, vSoHdrId, IdeaBlade.Persistence.QueryStrategy.Normal));
        }

        #endregion

        #region Control Events

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonAddComment_Click(object sender, EventArgs e)
        {
            bool vResult = false;

            if (bServiceHeader != null) vResult = xDocCommentAdd.ShowForm(mPersMgr, bServiceHeader);

            if (bSoHeader != null) vResult = xDocCommentAdd.ShowForm(mPersMgr, bSoHeader);

            // The grid reloads only when the add dialog returns true, so a cancelled dialog leaves
            // the shown rows as they were.
            if (vResult) LoadData();
        }

        private void mDocCommentsGV_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DocComment vCurrent = null;

                bool vResult = false;

                // The focused row handle is a view position, so it is mapped to a list index to
                // get the right comment even when the grid is sorted. Any exception here, such as
                // when no row is focused, is caught and the double-click does nothing.
                vCurrent = mDocComments[mDocCommentsGV.GetDataSourceRowIndex(mDocCommentsGV.FocusedRowHandle)];


                if (bServiceHeader != null) vResult = xDocCommentAdd.ShowForm(mPersMgr, bServiceHeader, vCurrent);

                if (bSoHeader != null) vResult = xDocCommentAdd.ShowForm(mPersMgr, bSoHeader, vCurrent);

                if (vResult) LoadData();
            }
            catch
            {

            }
        }

        #endregion
    }

}

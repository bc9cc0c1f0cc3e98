/*
 * A modal dialog that lists transfer-defect headers not yet received at the current inventory
 * group, and lets the user receive one. ShowForm creates the form with a caller-owned
 * PersistenceManager, shows it modally and then disposes it. On Load, the binding source is
 * pointed at a new empty entity list, which LoadData then fills from a query. Receive passes the
 * focused header and the same manager to the receive dialog, then reruns the query.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BackOfficeV1_4.InvForms
{
    public partial class xTransferDefectList : DevExpress.XtraEditors.XtraForm
    {
        PersistenceManager mPersMgr;
        EntityList<TransferDefectHeader> mDefectHeader;

        public xTransferDefectList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = BackOfficeV1_4.Settings.CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;

            // Sets up mouse-move handling for the form's controls.
            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xTransferDefectList mXForm = new xTransferDefectList(pPersMgr);
            mXForm.ShowDialog();
            mXForm.Dispose();
        }

        private void ConfigureBindingSources()
        {
            // The list is only created here, during Load, so LoadData cannot run before the form
            // has loaded.
            mDefectHeader = new EntityList<TransferDefectHeader>();
            mDefectHeaderBS.DataSource = mDefectHeader;
        }

        private void LoadData()
        {
            RdbQuery qry = new RdbQuery(typeof(TransferDefectHeader));
            // The query keeps only headers for the current company that are unreceived and whose
            // destination group is the current inventory group.
            qry.AddClause(TransferDefectHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(TransferDefectHeader.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(TransferDefectHeader.InvGroupIdDestinationEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            // ReplaceRange refills the bound list in place, so the grid sees the new rows without
            // being rebound.
            mDefectHeader.ReplaceRange(mPersMgr.GetEntities<TransferDefectHeader>(qry, QueryStrategy.Normal));
        }

        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            if (mDefectHeader.Count > 0)
            {
                int rowIndex = mDefectHeaderGV.GetDataSourceRowIndex(mDefectHeaderGV.FocusedRowHandle);
                // The grid is grouped by source store, so the focus can rest on a group row that
                // has no data index; in that case, or when the index is out of range, nothing
                // happens.
                if (rowIndex < 0 || rowIndex >= mDefectHeader.Count)
                    return;
                TransferDefectHeader defectHeader = mDefectHeader[rowIndex];
                xTransferDefectReceive.ShowForm(mPersMgr, defectHeader);
                // The query is rerun so the list shows whatever the receive dialog changed.
                LoadData();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xTransferDefectList_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
        }
    }
}

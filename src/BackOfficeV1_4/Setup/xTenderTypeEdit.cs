/*
 * Edits a single TenderType inside a persistence checkpoint opened when the form is built. On load
 * it shows the entity passed in or, for a null entity, creates, ids and registers a new one with
 * defaults. SaveFields copies the controls back and Save writes only this entity; the Close button
 * and any other close roll the checkpoint back, and mCheckpointOpen keeps that to one rollback.
 */
using System;
using System.Windows.Forms;
using Model;

using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup
{
    public partial class xTenderTypeEdit : DevExpress.XtraEditors.XtraForm
    {
        private TenderType mTender;
        /// <summary>
        /// True from construction until the checkpoint is rolled back or consumed by a save;
        /// FormClosing checks it so the Close button's rollback is not repeated.
        /// </summary>
        private bool mCheckpointOpen;

        public xTenderTypeEdit(TenderType pTender)
        {   
            InitializeComponent();
            this.Text = "Tender Edit";
            mTender = pTender;
            cPersMgr.BeginCheckpoint();
            mCheckpointOpen = true;
            this.FormClosing += xTenderTypeEdit_FormClosing;
        }

        /// <summary>
        /// Rolls back when the form closes while the checkpoint is still open.
        /// </summary>
        private void xTenderTypeEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mCheckpointOpen)
            {
                mCheckpointOpen = false;
                cPersMgr.RollbackCheckpoint();
            }
        }

        public static void ShowForm(TenderType pTender)
        {
            xTenderTypeEdit xform = new xTenderTypeEdit(pTender);

            xform.ShowDialog();
            xform.Dispose();
        }

        private void xTenderTypeEdit_Load(object sender, EventArgs e)
        {
            // The list's Add button passes null here; a new tender belongs to the current company,
            // starts as accepted and does not record an account number.
            if (cTenderType.isNullEntity(mTender))
            {
                mTender = (TenderType)Form1.mPersMgr.CreateEntity(typeof(TenderType));
                Form1.mPersMgr.GenerateId(mTender, TenderTypeDataRow.IdEntityColumn);
                mTender.AddToManager();

                mTender.CompanyCode = cCompany.CompanyCode;
                mTender.Accepted = true;
                mTender.UseCheckNumber = false;
            }
            LoadFields();
        }

        private void LoadFields()
        {
            textTenderType.Text = mTender.TenderType;
            checkAccepted.Checked = cConvert.ToBool(mTender.Accepted);
            checkUseCheckNum.Checked = cConvert.ToBool(mTender.UseCheckNumber);
        }

        private void SaveFields()
        {
            if (mTender.TenderType != textTenderType.Text) mTender.TenderType = textTenderType.Text;
            if (mTender.Accepted != checkAccepted.Checked) mTender.Accepted = checkAccepted.Checked;
            if (mTender.UseCheckNumber != checkUseCheckNum.Checked) mTender.UseCheckNumber = checkUseCheckNum.Checked;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFields();

            EntityList<Entity> entities = new EntityList<Entity>();
            entities.Add(mTender);
            cPersMgr.SaveChanges_base(entities, true);
            // The save clears the manager's checkpoints, so closing has nothing to roll back.
            mCheckpointOpen = false;
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Cleared before rolling back so the FormClosing handler raised by Close does not roll
            // back a second time.
            mCheckpointOpen = false;
            cPersMgr.RollbackCheckpoint();
            Close();
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The commission (pay) templates that employees are paid by: the templates with their lines.
    /// Add makes a new template, Save keeps the changes, Close drops what was not saved.
    /// </summary>
    public class xPayTemplateForm : XtraForm
    {
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly long mCompanyCode;
        private readonly EntityList<PayTemplateHeader> mHeaders = new EntityList<PayTemplateHeader>();
        private readonly EntityList<PayTemplateDetail> mDetails = new EntityList<PayTemplateDetail>();
        private DataGridView mHeaderGrid, mDetailGrid;

        public xPayTemplateForm(PersistenceManager pPersMgr, long pCompanyCode)
        {
            mPersMgr = pPersMgr;
            mCompanyCode = pCompanyCode;
            InitializeComponent();
            Text = cCompany.ProgramName + " - Commission Templates";
            mHeaders.ReplaceRange(mPersMgr.GetEntities<PayTemplateHeader>());
            mDetails.ReplaceRange(mPersMgr.GetEntities<PayTemplateDetail>());
            mHeaderGrid.DataSource = mHeaders;
            mDetailGrid.DataSource = mDetails;
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        public PayTemplateHeader AddTemplate()
        {
            PayTemplateHeader header = mPersMgr.CreateEntity<PayTemplateHeader>();
            mPersMgr.GenerateId(header, PayTemplateHeader.IdEntityColumn);
            header.PayTemplateId = header.Id;
            mPersMgr.AddEntity(header);
            mHeaders.Add(header);
            return header;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (mPersMgr.IsCheckpointing) mPersMgr.RollbackCheckpoint();
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(636, 387);
            mHeaderGrid = new DataGridView { Location = new Point(12, 12), Size = new Size(300, 330), AllowUserToAddRows = false };
            mDetailGrid = new DataGridView { Location = new Point(324, 12), Size = new Size(300, 330), AllowUserToAddRows = false };
            var buttonAdd = new SimpleButton { Text = "Add", Location = new Point(12, 352) };
            buttonAdd.Click += (s, e) => { MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); AddTemplate(); };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(468, 352) };
            buttonSave.Click += (s, e) =>
            {
                MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
                mHeaderGrid.EndEdit();
                mDetailGrid.EndEdit();
                if (cPersistenceHelper.SaveChanges_Catch(mPersMgr, mHeaders)) cPersistenceHelper.BeginCheckpoint(mPersMgr);
            };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(549, 352), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { mHeaderGrid, mDetailGrid, buttonAdd, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

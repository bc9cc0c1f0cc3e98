/*
 * Edits commission templates and their tiers in two bound grids, using a persistence checkpoint so
 * unsaved work can be thrown away. A checkpoint begins once the templates are loaded; Save writes
 * every template and every cached tier and, on success, begins a new checkpoint. Closing rolls
 * back whatever changed since the last checkpoint. Selecting a template reloads the tier grid from
 * the cache, adding tiers from the database for templates already saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The commission (pay) templates that employees are paid by: the templates with the tiers of the one
    /// the user is on. Add makes a new template, Add Tier a tier of it, Save keeps the changes, Close drops
    /// what was not saved.
    /// </summary>
    public class xPayTemplateForm : XtraForm
    {
        /// <summary>
        /// An empty default delegate lets the buttons raise the event without a null check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly long mCompanyCode;
        /// <summary>
        /// These lists stay bound to the two grids; their contents are replaced, never the lists
        /// themselves.
        /// </summary>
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
            mHeaderGrid.DataSource = mHeaders;
            mDetailGrid.DataSource = mDetails;
            mHeaderGrid.SelectionChanged += (s, e) => ShowTiers();
            ShowTiers();
            // The checkpoint starts after loading, so a rollback on close discards only later
            // edits.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        /// <summary>The template the user is on, or null.</summary>
        private PayTemplateHeader CurrentTemplate
        {
            // Null when the grid has no current row or the row is not bound to a template.
            get { return mHeaderGrid.CurrentRow == null ? null : mHeaderGrid.CurrentRow.DataBoundItem as PayTemplateHeader; }
        }

        /// <summary>The tiers (sales from/to, percent) of the template the user is on.</summary>
        private void ShowTiers()
        {
            PayTemplateHeader header = CurrentTemplate;
            RdbQuery query = new RdbQuery(typeof(PayTemplateDetail));
            query.AddClause(PayTemplateDetail.PayTemplateIdEntityColumn, EntityQueryOp.EQ, header == null ? 0 : header.PayTemplateId);
            // Tiers are read from the cache first, so tiers added but not yet saved appear.
            // Templates already saved also get their tiers from the database, and Contains keeps a
            // tier found both ways from being listed twice.
            mDetails.ReplaceRange(mPersMgr.GetEntities<PayTemplateDetail>(query, QueryStrategy.CacheOnly));
            if (header != null && header.RowState != System.Data.DataRowState.Added)
                foreach (PayTemplateDetail d in mPersMgr.GetEntities<PayTemplateDetail>(query))
                    if (!mDetails.Contains(d)) mDetails.Add(d);
        }

        /// <summary>A new tier of the template the user is on; its sales from/to and percent are typed in the grid.</summary>
        public PayTemplateDetail AddTier()
        {
            PayTemplateHeader header = CurrentTemplate;
            // Without a current template no tier is created and null is returned.
            if (header == null) return null;
            PayTemplateDetail detail = mPersMgr.CreateEntity<PayTemplateDetail>();
            mPersMgr.GenerateId(detail, PayTemplateDetail.IdEntityColumn);
            // Linked by the template's PayTemplateId, which for a new template is the generated
            // one.
            detail.PayTemplateId = header.PayTemplateId;
            detail.ModifyDate = DateTime.Now;
            mPersMgr.AddEntity(detail);
            mDetails.Add(detail);
            return detail;
        }

        public PayTemplateHeader AddTemplate()
        {
            PayTemplateHeader header = mPersMgr.CreateEntity<PayTemplateHeader>();
            mPersMgr.GenerateId(header, PayTemplateHeader.IdEntityColumn);
            // The template's key is given its own id, which the save turns into a real one (and its tiers' with it).
            mPersMgr.GenerateId(header, PayTemplateHeader.PayTemplateIdEntityColumn);
            header.CompanyCode = mCompanyCode;
            header.Inactive = false;
            header.ModifyDate = DateTime.Now;
            // Added to the manager and to the bound list, so it shows in the grid before it is
            // saved.
            mPersMgr.AddEntity(header);
            mHeaders.Add(header);
            return header;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Anything changed since the last checkpoint, including templates and tiers added but
            // never saved, is rolled back when the form closes.
            if (mPersMgr.IsCheckpointing) mPersMgr.RollbackCheckpoint();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Save commits open cell edits, then saves every template in the list plus every cached
        /// tier of any template. Only a successful save begins a new checkpoint; after a failed
        /// save the old one stays, so Close still rolls back.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(636, 387);
            mHeaderGrid = new DataGridView { Location = new Point(12, 12), Size = new Size(300, 330), AllowUserToAddRows = false };
            mDetailGrid = new DataGridView { Location = new Point(324, 12), Size = new Size(300, 330), AllowUserToAddRows = false };
            var buttonAdd = new SimpleButton { Text = "Add", Location = new Point(12, 352) };
            buttonAdd.Click += (s, e) => { MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); AddTemplate(); };
            var buttonAddTier = new SimpleButton { Text = "Add Tier", Location = new Point(324, 352) };
            buttonAddTier.Click += (s, e) => { MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); AddTier(); };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(468, 352) };
            buttonSave.Click += (s, e) =>
            {
                MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
                mHeaderGrid.EndEdit();
                mDetailGrid.EndEdit();
                var changed = new System.Collections.Generic.List<Entity>(mHeaders);
                changed.AddRange(mPersMgr.GetEntities<PayTemplateDetail>(QueryStrategy.CacheOnly));
                if (cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed)) cPersistenceHelper.BeginCheckpoint(mPersMgr);
            };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(549, 352), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { mHeaderGrid, mDetailGrid, buttonAdd, buttonAddTier, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

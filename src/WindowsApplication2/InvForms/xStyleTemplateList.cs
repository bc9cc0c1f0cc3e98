/*
 * Keeps two linked lists in step: the company's style templates and the entries of whichever
 * template is current. Choosing a template refills the entry list. Adding a template or entry
 * creates the entity at once in the persistence manager. A checkpoint set after load and after
 * each good save lets closing roll back anything unsaved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// The company's style templates, size lists and attribute lists that new styles are built
    /// from: each template by name with its entries in order. Templates and entries are added and
    /// renamed here; Save keeps the changes, Close drops what was not saved.
    /// </summary>
    public class xStyleTemplateList : XtraForm
    {
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly EntityList<StyleTemplate> mTemplates = new EntityList<StyleTemplate>();
        private readonly BindingSource mTemplatesBS = new BindingSource();
        private readonly EntityList<StyleTemplateItem> mItems = new EntityList<StyleTemplateItem>();
        private readonly BindingSource mItemsBS = new BindingSource();
        private DataGridView mTemplateGrid, mItemGrid;

        public xStyleTemplateList(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            Text = cCompany.ProgramName + " - Style Templates";
            // Templates fetched with true come first, then those fetched with false are appended.
            mTemplates.ReplaceRange(cStyleTemplate.getList(mPersMgr, true, QueryStrategy.Normal));
            mTemplates.AddRange(cStyleTemplate.getList(mPersMgr, false, QueryStrategy.Normal));
            mTemplatesBS.DataSource = mTemplates;
            mItemsBS.DataSource = mItems;
            // Moving to another template refills the entry list.
            mTemplatesBS.CurrentChanged += (s, e) => ShowItems();
            ShowItems();
            // Set after loading, so a rollback on close returns to the state as loaded.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void ShowItems()
        {
            StyleTemplate template = mTemplatesBS.Current as StyleTemplate;
            // Empty when no template is current. Otherwise the current template's entries, leaving
            // out rows marked deleted, ordered by Id.
            mItems.ReplaceRange(template == null ? Enumerable.Empty<StyleTemplateItem>()
                : mPersMgr.GetEntities<StyleTemplateItem>().Where(i => i.StyleTemplateId == template.Id && i.RowState != System.Data.DataRowState.Deleted).OrderBy(i => i.Id));
            // Tells the grid that the list behind its binding was refilled.
            mItemsBS.ResetBindings(false);
        }

        public StyleTemplate AddTemplate(string pName, bool pIsSize)
        {
            StyleTemplate template = mPersMgr.CreateEntity<StyleTemplate>();
            // The Id is generated before the entity is added and used.
            mPersMgr.GenerateId(template, StyleTemplate.IdEntityColumn);
            template.CompanyCode = cCompany.CompanyCode;
            template.Name = pName;
            template.IsSize = pIsSize;
            template.ModifyDate = DateTime.Now;
            mPersMgr.AddEntity(template);
            mTemplates.Add(template);
            // Selecting the new template shows its entry list, which is empty.
            mTemplatesBS.Position = mTemplates.Count - 1;
            return template;
        }

        public StyleTemplateItem AddItem(string pDescription)
        {
            StyleTemplate template = mTemplatesBS.Current as StyleTemplate;
            // With no current template there is nothing to attach an entry to, and null is
            // returned.
            if (template == null) return null;
            StyleTemplateItem item = mPersMgr.CreateEntity<StyleTemplateItem>();
            mPersMgr.GenerateId(item, StyleTemplateItem.IdEntityColumn);
            item.CompanyCode = cCompany.CompanyCode;
            item.StyleTemplateId = template.Id;
            // Both template id fields carry the current template's Id.
            item.TemplateId = template.Id;
            item.Description = pDescription;
            mPersMgr.AddEntity(item);
            mItems.Add(item);
            return item;
        }

        public bool SaveAll()
        {
            mTemplateGrid.EndEdit();
            mItemGrid.EndEdit();
            // Gathers every template and entry in the persistence manager whose row is added,
            // changed or deleted.
            var changed = mPersMgr.GetEntities<StyleTemplate>().Cast<Entity>()
                .Concat(mPersMgr.GetEntities<StyleTemplateItem>()).Where(e => e.RowState != System.Data.DataRowState.Unchanged).ToList();
            bool ok = cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed);
            // A fresh checkpoint after a good save keeps Close from undoing saved work. After a
            // failed save, the old checkpoint stays and Close drops the unsaved changes.
            if (ok) cPersistenceHelper.BeginCheckpoint(mPersMgr);
            return ok;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Drops everything since the last checkpoint.
            if (mPersMgr.IsCheckpointing) mPersMgr.RollbackCheckpoint();
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(596, 425);
            mTemplateGrid = new DataGridView { Location = new Point(12, 12), Size = new Size(300, 330), AutoGenerateColumns = false, AllowUserToAddRows = false };
            mTemplateGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Template", Width = 180 });
            mTemplateGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsSize", HeaderText = "Sizes", Width = 60 });
            mTemplateGrid.DataSource = mTemplatesBS;
            mItemGrid = new DataGridView { Location = new Point(324, 12), Size = new Size(260, 330), AutoGenerateColumns = false, AllowUserToAddRows = false };
            mItemGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Entry", Width = 200 });
            mItemGrid.DataSource = mItemsBS;

            var buttonAddSize = new SimpleButton { Text = "Add Sizes", Location = new Point(12, 352) };
            buttonAddSize.Click += (s, e) => { MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); AddTemplate("New Sizes", true); };
            var buttonAddAttr = new SimpleButton { Text = "Add Attributes", Location = new Point(93, 352) };
            buttonAddAttr.Click += (s, e) => { MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); AddTemplate("New Attributes", false); };
            var buttonAddItem = new SimpleButton { Text = "Add Entry", Location = new Point(324, 352) };
            buttonAddItem.Click += (s, e) => { MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); AddItem("New"); };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(428, 390) };
            buttonSave.Click += (s, e) => { MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); SaveAll(); };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(509, 390), DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { mTemplateGrid, mItemGrid, buttonAddSize, buttonAddAttr, buttonAddItem, buttonSave, buttonClose });
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

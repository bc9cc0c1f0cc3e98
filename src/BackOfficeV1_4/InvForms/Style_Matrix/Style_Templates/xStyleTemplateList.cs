/*
 * Edits style templates and their entries in two linked grids. The upper grid lists the company's
 * templates, and moving its focus reloads the lower grid with that template's entries. Every
 * template and entry that is loaded or created is kept in mTouched. Save passes mTouched to
 * SaveChanges, and FormClosing rolls back whatever in it is still unsaved, so unsaved edits,
 * additions and deletions are undone on close. Before saving, Save commits open cell edits and
 * refuses blank names, blank entries, and an entry repeated within one template.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms.Style_Matrix.Style_Templates
{
    /// <summary>
    /// The style templates: named lists of sizes (or of colours and other attributes) that a style
    /// item's matrix is built from. A template's name and kind are typed in the upper grid, its
    /// entries (in order) in the lower one. Save writes them; Close drops what was not saved.
    /// </summary>
    public class xStyleTemplateList : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly GridControl mTemplateGC = new GridControl();
        private readonly GridView mTemplateGV;
        private readonly GridControl mItemGC = new GridControl();
        private readonly GridView mItemGV;
        /// <summary>
        /// Holds every entity this form has shown or created. The list only grows, and both saving
        /// and closing work over all of it.
        /// </summary>
        private readonly List<Entity> mTouched = new List<Entity>();
        private List<StyleTemplate> mTemplates = new List<StyleTemplate>();

        public xStyleTemplateList(PersistenceManager pPersMgr)
        {
            ClientSize = new Size(524, 424);
            mPersMgr = pPersMgr;
            mTemplateGV = new GridView(mTemplateGC);
            mItemGV = new GridView(mItemGC);
            SetupGrid(mTemplateGC, mTemplateGV, new Point(12, 12), new Size(400, 160));
            mTemplateGV.Columns.AddVisible("Name", "Template");
            mTemplateGV.Columns.AddVisible("IsSize", "Sizes");
            mTemplateGV.FocusedRowChanged += (s, e) => LoadItems();
            SetupGrid(mItemGC, mItemGV, new Point(12, 182), new Size(400, 230));
            mItemGV.Columns.AddVisible("Description", "Entry");
            // The buttons stack in one column at the right, 31 pixels apart, starting at the top.
            int y = 12;
            foreach (var pair in new (string, EventHandler)[] {
                ("Add Template", buttonAddTemplate_Click), ("Add Entry", buttonAddItem_Click),
                ("Delete Entry", buttonDeleteItem_Click), ("Save", buttonSave_Click), ("Close", (s, e) => Close()) })
            {
                var b = new SimpleButton { Text = pair.Item1, Location = new Point(422, y), Size = new Size(90, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
                b.Click += pair.Item2;
                Controls.Add(b);
                y += 31;
            }
            StartPosition = FormStartPosition.CenterParent;
            Text = "Style Templates";
            Load += (s, e) => LoadTemplates();
            FormClosing += xStyleTemplateList_FormClosing;
        }

        private void SetupGrid(GridControl gc, GridView gv, Point location, Size size)
        {
            gc.MainView = gv;
            gc.ViewCollection.Add(gv);
            gc.Location = location;
            gc.Size = size;
            gv.OptionsBehavior.AutoPopulateColumns = false;
            Controls.Add(gc);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xStyleTemplateList xform = new xStyleTemplateList(pPersMgr)) xform.ShowDialog();
        }

        /// <summary>
        /// Null when no template row is focused.
        /// </summary>
        private StyleTemplate FocusedTemplate { get { return mTemplateGV.GetFocusedRow() as StyleTemplate; } }

        private void LoadTemplates()
        {
            mTemplates = mPersMgr.GetEntities<StyleTemplate>()
                .Where(t => t.CompanyCode == cCompany.CompanyCode).OrderBy(t => t.Name).ToList();
            // Every loaded template joins mTouched, so its grid edits are saved or rolled back
            // along with the rest.
            mTouched.AddRange(mTemplates);
            mTemplateGC.DataSource = mTemplates;
            LoadItems();
        }

        private List<StyleTemplateItem> mItems = new List<StyleTemplateItem>();

        private void LoadItems()
        {
            StyleTemplate template = FocusedTemplate;
            // Deleted entries are left out, so a deleted entry leaves the grid but stays in
            // mTouched until it is saved. Entries are ordered by id.
            mItems = template == null ? new List<StyleTemplateItem>() : mPersMgr.GetEntities<StyleTemplateItem>()
                .Where(i => i.StyleTemplateId == template.Id && i.RowState != System.Data.DataRowState.Deleted)
                .OrderBy(i => i.Id).ToList();
            foreach (StyleTemplateItem item in mItems)
                if (!mTouched.Contains(item)) mTouched.Add(item);
            mItemGC.DataSource = mItems;
        }

        private void buttonAddTemplate_Click(object sender, EventArgs e)
        {
            StyleTemplate template = mPersMgr.CreateEntity<StyleTemplate>();
            mPersMgr.GenerateId(template, StyleTemplate.IdEntityColumn);
            template.CompanyCode = cCompany.CompanyCode;
            template.Name = "New Template";
            // A new template starts as a size template named New Template, so it passes the name
            // check.
            template.IsSize = true;
            template.ModifyDate = DateTime.Now;
            template.AddToManager();
            mTouched.Add(template);
            mTemplates.Add(template);
            mTemplateGC.RefreshDataSource();
            // Focus moves to the new template, which is the last row of the list, and its entry
            // grid is loaded.
            mTemplateGV.FocusedRowHandle = mTemplateGV.GetRowHandle(mTemplates.Count - 1);
            LoadItems();
        }

        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            StyleTemplate template = FocusedTemplate;
            if (template == null) return;
            StyleTemplateItem item = mPersMgr.CreateEntity<StyleTemplateItem>();
            mPersMgr.GenerateId(item, StyleTemplateItem.IdEntityColumn);
            item.CompanyCode = cCompany.CompanyCode;
            item.StyleTemplateId = template.Id;
            // Both template id fields are set to the same template's id.
            item.TemplateId = template.Id;
            // The new entry starts blank, and Save refuses it until a description is typed or the
            // entry is deleted.
            item.Description = "";
            item.AddToManager();
            mTouched.Add(item);
            LoadItems();
            mItemGV.FocusedRowHandle = mItemGV.GetRowHandle(mItems.Count - 1);
        }

        private void buttonDeleteItem_Click(object sender, EventArgs e)
        {
            if (!(mItemGV.GetFocusedRow() is StyleTemplateItem item)) return;
            // Delete only marks the entry. It stays in mTouched and is removed from the database
            // by the next Save, or restored by RejectChanges when the form closes.
            item.Delete();
            LoadItems();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            mTemplateGV.CloseEditor();
            mItemGV.CloseEditor();
            // Only templates are checked for names here. Entries are checked below across every
            // touched entry, not just those of the focused template.
            if (mTemplates.Any(t => string.IsNullOrWhiteSpace(t.Name)))
            {
                XtraMessageBox.Show("Each template needs a name.", Text);
                return;
            }
            // Deleted and detached entries are left out. A DataRow that is added and then deleted
            // before saving becomes detached.
            var live = mTouched.OfType<StyleTemplateItem>().Where(i => i.RowState != System.Data.DataRowState.Deleted && i.RowState != System.Data.DataRowState.Detached).ToList();
            if (live.Any(i => string.IsNullOrWhiteSpace(i.Description)))
            {
                XtraMessageBox.Show("An entry of a template is blank; type it or delete it.", Text);
                return;
            }
            // Duplicates are found per template, ignoring case and surrounding spaces: "S" and " s
            // " clash within one template, while the same size in two different templates is
            // allowed.
            string twice = live.GroupBy(i => new { i.StyleTemplateId, d = i.Description.Trim().ToUpperInvariant() })
                .Where(g => g.Count() > 1).Select(g => g.First().Description).FirstOrDefault();
            if (twice != null)
            {
                XtraMessageBox.Show("A template lists " + twice + " twice.", Text);
                return;
            }
            // ModifyDate is stamped, just before saving, only on templates that are already marked
            // modified.
            foreach (StyleTemplate t in mTemplates)
                if (t.RowState == System.Data.DataRowState.Modified) t.ModifyDate = DateTime.Now;
            // The whole touched list is saved, so edits made under templates that are no longer
            // focused are saved too.
            mPersMgr.SaveChanges(mTouched);
            LoadItems();
        }

        private void xStyleTemplateList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after Save. Entities that were saved are no longer
            // added, modified or deleted, so they are left alone.
            foreach (Entity en in mTouched)
                if (en.RowState == System.Data.DataRowState.Added || en.RowState == System.Data.DataRowState.Modified || en.RowState == System.Data.DataRowState.Deleted)
                    en.RejectChanges();
        }
    }
}

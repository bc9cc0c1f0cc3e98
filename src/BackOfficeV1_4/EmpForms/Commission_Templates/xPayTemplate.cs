/*
 * Edits the commission templates of the current company in a modal form. LoadData reads every
 * template of the company and all their tiers once. mDetails, the grid's list, is rebuilt from
 * mAllDetails by ShowTemplate whenever the selected template changes. Editors, add and remove
 * change the entities in the persistence manager directly. Save checks names and tier ranges, then
 * saves every changed header and tier in one call. Closing without DialogResult.OK rejects
 * whatever is still unsaved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.EmpForms.Commission_Templates
{
    /// <summary>
    /// The commission templates of the company: each a name with commission tiers (sales from, to,
    /// and the percent paid on them). Add, rename, deactivate and edit tiers; Save writes all,
    /// Close drops what was not saved.
    /// </summary>
    public class xPayTemplate : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// Every template of the company, bound to the list box, including inactive ones.
        /// </summary>
        private readonly BindingList<PayTemplateHeader> mHeaders = new BindingList<PayTemplateHeader>();
        /// <summary>
        /// Only the selected template's tiers, excluding deleted ones, ordered by SalesFrom, bound
        /// to the grid, and rebuilt on each selection.
        /// </summary>
        private readonly BindingList<PayTemplateDetail> mDetails = new BindingList<PayTemplateDetail>();
        /// <summary>
        /// Every tier loaded or added, across all templates, including ones marked deleted. Save
        /// and RejectChanges work from this list, not from mDetails.
        /// </summary>
        private readonly List<PayTemplateDetail> mAllDetails = new List<PayTemplateDetail>();
        private readonly ListBox listTemplates = new ListBox();
        private readonly TextEdit textName = new TextEdit();
        private readonly CheckEdit checkInactive = new CheckEdit();
        private readonly DataGridView gridTiers = new DataGridView();
        /// <summary>
        /// True while ShowTemplate fills the editors, so their change events don't write back into
        /// the template.
        /// </summary>
        private bool loading;

        public xPayTemplate(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            Text = "Commission Templates";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 420);

            listTemplates.Location = new Point(12, 12);
            listTemplates.Size = new Size(200, 350);
            listTemplates.DisplayMember = "Description";
            var buttonAdd = new SimpleButton { Text = "Add Template", Location = new Point(12, 372), Size = new Size(95, 26) };
            Controls.Add(new LabelControl { Text = "Name", Location = new Point(225, 15) });
            textName.Location = new Point(280, 12);
            textName.Size = new Size(220, 20);
            checkInactive.Properties.Caption = "Inactive";
            checkInactive.Location = new Point(510, 12);
            checkInactive.Size = new Size(100, 20);
            gridTiers.Location = new Point(225, 44);
            gridTiers.Size = new Size(400, 318);
            gridTiers.AutoGenerateColumns = false;
            gridTiers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SalesFrom", HeaderText = "Sales From", Width = 110 });
            gridTiers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SalesTo", HeaderText = "Sales To", Width = 110 });
            gridTiers.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CommPerc", HeaderText = "Commission %", Width = 110 });
            gridTiers.AllowUserToAddRows = false;
            // Cell conversion errors, such as text typed into a number column, are not thrown.
            gridTiers.DataError += (s, e) => { e.ThrowException = false; };
            var buttonAddTier = new SimpleButton { Text = "Add Tier", Location = new Point(225, 372), Size = new Size(85, 26) };
            var buttonRemoveTier = new SimpleButton { Text = "Remove Tier", Location = new Point(315, 372), Size = new Size(85, 26) };
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(450, 372), Size = new Size(85, 26) };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(540, 372), Size = new Size(85, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { listTemplates, buttonAdd, textName, checkInactive, gridTiers, buttonAddTier, buttonRemoveTier, buttonSave, buttonClose });
            CancelButton = buttonClose;

            listTemplates.SelectedIndexChanged += (s, e) => ShowTemplate();
            // A rename writes straight to the template, and ResetItem redraws that entry's text in
            // the list.
            textName.EditValueChanged += (s, e) => { if (!loading && Current != null) { Current.Description = textName.Text; mHeaders.ResetItem(listTemplates.SelectedIndex); } };
            checkInactive.CheckedChanged += (s, e) => { if (!loading && Current != null) Current.Inactive = checkInactive.Checked; };
            buttonAdd.Click += (s, e) => AddTemplate("New Template");
            buttonAddTier.Click += (s, e) => AddTier();
            buttonRemoveTier.Click += (s, e) => RemoveTier();
            // EndEdit commits the cell being edited, so Save validates and saves its value.
            buttonSave.Click += (s, e) => { gridTiers.EndEdit(); if (Save()) XtraMessageBox.Show("Saved."); };
            // Close and the window's X both leave DialogResult at Cancel, so both reject unsaved
            // changes.
            FormClosing += (s, e) => { if (DialogResult != DialogResult.OK) RejectChanges(); };

            LoadData();
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xPayTemplate form = new xPayTemplate(pPersMgr)) form.ShowDialog();
        }

        private PayTemplateHeader Current { get { return listTemplates.SelectedItem as PayTemplateHeader; } }

        private void LoadData()
        {
            RdbQuery query = new RdbQuery(typeof(PayTemplateHeader));
            // Only templates of the current company are loaded.
            query.AddClause(PayTemplateHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            foreach (PayTemplateHeader header in mPersMgr.GetEntities<PayTemplateHeader>(query, QueryStrategy.Normal).OrderBy(x => x.Description))
                mHeaders.Add(header);
            // Tiers are read only when templates exist, so an In clause is never built from an
            // empty id list.
            if (mHeaders.Count > 0)
            {
                RdbQuery detailQuery = new RdbQuery(typeof(PayTemplateDetail));
                // One query fetches the tiers of all loaded templates together.
                detailQuery.AddClause(PayTemplateDetailDataRow.PayTemplateIdEntityColumn, EntityQueryOp.In, mHeaders.Select(x => x.PayTemplateId).ToArray());
                mAllDetails.AddRange(mPersMgr.GetEntities<PayTemplateDetail>(detailQuery, QueryStrategy.Normal));
            }
            listTemplates.DataSource = mHeaders;
            gridTiers.DataSource = mDetails;
            // Also called directly, so with no templates the editors still end up empty and
            // disabled.
            ShowTemplate();
        }

        private void ShowTemplate()
        {
            loading = true;
            PayTemplateHeader header = Current;
            textName.Text = header?.Description ?? "";
            checkInactive.Checked = header?.Inactive == true;
            // With no template selected, the name and Inactive editors are disabled and the grid
            // is empty.
            textName.Enabled = checkInactive.Enabled = header != null;
            mDetails.Clear();
            if (header != null)
                foreach (PayTemplateDetail detail in mAllDetails.Where(x => x.PayTemplateId == header.PayTemplateId && x.RowState != System.Data.DataRowState.Deleted).OrderBy(x => x.SalesFrom))
                    mDetails.Add(detail);
            loading = false;
        }

        /// <summary>A new template of the company, chosen in the list.</summary>
        public PayTemplateHeader AddTemplate(string pName)
        {
            PayTemplateHeader header = mPersMgr.CreateEntity<PayTemplateHeader>();
            // The id is generated before any tier refers to it through PayTemplateId.
            mPersMgr.GenerateId(header, PayTemplateHeaderDataRow.PayTemplateIdEntityColumn);
            header.CompanyCode = cCompany.CompanyCode;
            header.Description = pName;
            header.Inactive = false;
            header.ModifyDate = DateTime.Now;
            header.AddToManager();
            mHeaders.Add(header);
            // Selecting the new template makes it Current and shows its empty tier list.
            listTemplates.SelectedItem = header;
            ShowTemplate();
            return header;
        }

        /// <summary>A tier of the chosen template starting where its highest tier ends.</summary>
        public PayTemplateDetail AddTier()
        {
            PayTemplateHeader header = Current;
            if (header == null) return null;
            PayTemplateDetail detail = mPersMgr.CreateEntity<PayTemplateDetail>();
            mPersMgr.GenerateId(detail, PayTemplateDetailDataRow.IdEntityColumn);
            detail.PayTemplateId = header.PayTemplateId;
            // The new tier starts at the largest SalesTo among the shown tiers, or at a tier's
            // SalesFrom when its SalesTo is empty. With tiers 0–1000 and 1000–5000 it starts at
            // 5000; with 0–1000 and 1000–(none) it starts at 1000; with none it starts at 0.
            // SalesTo is left unset.
            detail.SalesFrom = mDetails.Select(x => x.SalesTo ?? x.SalesFrom ?? 0m).DefaultIfEmpty(0m).Max();
            detail.CommPerc = 0m;
            detail.ModifyDate = DateTime.Now;
            detail.AddToManager();
            // The tier goes into both lists, so it survives switching templates and is included in
            // Save.
            mAllDetails.Add(detail);
            mDetails.Add(detail);
            return detail;
        }

        private void RemoveTier()
        {
            if (!(gridTiers.CurrentRow?.DataBoundItem is PayTemplateDetail detail)) return;
            // The tier leaves the grid and is marked deleted, but stays in mAllDetails so Save
            // sends its deletion.
            mDetails.Remove(detail);
            detail.Delete();
        }

        /// <summary>Checks the templates (a name each; tiers 0 to 100 percent, from not above to) and saves them with their tiers.</summary>
        public bool Save()
        {
            // Every template needs a non-blank name, including inactive ones.
            if (mHeaders.Any(x => string.IsNullOrWhiteSpace(x.Description)))
            {
                XtraMessageBox.Show("Every template needs a name.");
                return false;
            }
            // Deleted and detached tiers are left out of the checks.
            var live = mAllDetails.Where(x => x.RowState != System.Data.DataRowState.Deleted && x.RowState != System.Data.DataRowState.Detached).ToList();
            // A null percent counts as 0 and must stay from 0 to 100. An empty SalesTo always
            // passes; otherwise it must not be below SalesFrom, with a null SalesFrom taken as 0.
            // From 5000 to 1000 fails, from 5000 to (none) passes, and 120% fails.
            if (live.Any(x => (x.CommPerc ?? 0m) < 0m || (x.CommPerc ?? 0m) > 100m || (x.SalesTo.HasValue && x.SalesTo < (x.SalesFrom ?? 0m))))
            {
                XtraMessageBox.Show("A tier's percent is from 0 to 100, and its sales to is not below its sales from.");
                return false;
            }
            // Added, modified and deleted headers and tiers are collected; unchanged and detached
            // ones are skipped.
            List<Entity> changed = mHeaders.Cast<Entity>().Concat(mAllDetails.Cast<Entity>())
                .Where(x => x.RowState != System.Data.DataRowState.Unchanged && x.RowState != System.Data.DataRowState.Detached).ToList();
            // With nothing changed, Save reports success without calling the database.
            if (changed.Count == 0) return true;
            // Only edited templates get a new ModifyDate; new ones got it when they were created.
            foreach (PayTemplateHeader header in mHeaders.Where(x => x.RowState == System.Data.DataRowState.Modified)) header.ModifyDate = DateTime.Now;
            return cPersistenceHelper.SaveChanges_Basic(mPersMgr, changed, true).Ok;
        }

        private void RejectChanges()
        {
            // The entities are copied to a list first. Every header and tier not unchanged or
            // detached then has its changes rejected.
            foreach (Entity entity in mHeaders.Cast<Entity>().Concat(mAllDetails.Cast<Entity>()).ToList())
                if (entity.RowState != System.Data.DataRowState.Unchanged && entity.RowState != System.Data.DataRowState.Detached)
                    entity.RejectChanges();
        }
    }
}

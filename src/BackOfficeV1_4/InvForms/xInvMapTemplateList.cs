/*
 * Lists the current company's inventory mapping templates in an editable grid built on
 * xEntityListForm, which calls LoadRows to fill it, AddRow for each new row and ValidateRows
 * before the rows are saved. Rows are limited to the current company and, unless inactive ones are
 * asked for, to active templates, sorted by name. A new template is given a generated id, the
 * company, empty text fields, Active set, and both dates set to now. Validation refuses the save
 * if any row has a blank name, and it stamps ModifyDate on rows that were changed.
 */
using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// The inventory mapping templates that item screens apply ("Use Template"): names typed in the
    /// grid, a template no longer wanted is made inactive; saved together. The mappings a template
    /// holds are set on the item screen.
    /// </summary>
    public class xInvMapTemplateList : xEntityListForm
    {
        public xInvMapTemplateList(PersistenceManager pPersMgr) : base(pPersMgr, "Inventory Mapping Templates")
        {
            AddColumn("Name", "Template", true);
            AddColumn("Active", "Active", true);
            AddColumn("CreateDate", "Created");
            AddColumn("ModifyDate", "Modified");
            // Edit and Delete are hidden because rows are edited in place in the grid and are
            // retired by clearing Active rather than by deleting them.
            buttonEdit.Visible = false;
            buttonDelete.Visible = false;
            checkShowInactive.Visible = true;
        }

        public static void ShowForm()
        {
            xInvMapTemplateList xform = new xInvMapTemplateList(Form1.mPersMgr);
            xform.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here once the
            // dialog returns.
            xform.Dispose();
        }

        protected override IList LoadRows(bool showInactive)
        {
            return mPersMgr.GetEntities<InvMapTemplate>()
                .Where(t => t.CompanyCode == cCompany.CompanyCode && (showInactive || t.Active))
                .OrderBy(t => t.Name).ToList();
        }

        protected override Entity AddRow()
        {
            InvMapTemplate template = mPersMgr.CreateEntity<InvMapTemplate>();
            // Every field is filled before AddToManager, so the row joins the manager already
            // complete. The text fields start as empty strings, not null.
            mPersMgr.GenerateId(template, InvMapTemplate.IdEntityColumn);
            template.CompanyCode = cCompany.CompanyCode;
            template.Name = "";
            template.Active = true;
            template.Mappings = "";
            template.TemplateIdList = "";
            template.CreateDate = DateTime.Now;
            template.ModifyDate = DateTime.Now;
            template.AddToManager();
            return template;
        }

        protected override bool ValidateRows(IList rows)
        {
            foreach (InvMapTemplate template in rows.OfType<InvMapTemplate>())
            {
                // IsNullOrWhiteSpace also rejects a name made only of spaces. The first bad row
                // stops the whole check, even though rows before it may already have had their
                // ModifyDate stamped.
                if (string.IsNullOrWhiteSpace(template.Name))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Each template needs a name.", Text);
                    return false;
                }
                // Only Modified rows are stamped. Added rows keep the CreateDate and ModifyDate
                // that AddRow set.
                if (template.RowState == System.Data.DataRowState.Modified) template.ModifyDate = DateTime.Now;
            }
            return true;
        }
    }
}

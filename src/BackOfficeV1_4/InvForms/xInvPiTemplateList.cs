/*
 * Lists the current company's physical-count file templates. Unlike the in-grid lists, rows are
 * never edited here: AddRow and EditRow hand the work to xInvPiTemplateEdit, which does the
 * saving, so Save and Delete are hidden. ShowForm checks the employee's right before the form is
 * built. A user without the right sees a message and nothing opens.
 */
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// The physical-count file templates (which column of a count file holds the barcode, quantity,
    /// date and time); Add and Edit open xInvPiTemplateEdit, which saves the template. Inactive ones
    /// show when asked for.
    /// </summary>
    public class xInvPiTemplateList : xEntityListForm
    {
        public xInvPiTemplateList(PersistenceManager pPersMgr) : base(pPersMgr, "PI File Templates")
        {
            AddColumn("Name", "Template");
            AddColumn("ColNumBarcode", "Barcode Column");
            AddColumn("ColNumQty", "Quantity Column");
            AddColumn("ColNumDate", "Date Column");
            AddColumn("ColNumTime", "Time Column");
            AddColumn("Inactive", "Inactive");
            checkShowInactive.Visible = true;
            buttonDelete.Visible = false;
            buttonSave.Visible = false;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            if (!cEmployee.hasRight("BackOffice - Inventory - Edit PI Templates"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("User does not have permissions to do this task");
                return;
            }
            using (xInvPiTemplateList xform = new xInvPiTemplateList(pPersMgr)) xform.ShowDialog();
        }

        protected override IList LoadRows(bool showInactive)
        {
            return mPersMgr.GetEntities<InvPiTemplate>()
                .Where(t => t.CompanyCode == cCompany.CompanyCode && (showInactive || t.Inactive != true))
                .OrderBy(t => t.Name).ToList();
        }

        protected override Entity AddRow()
        {
            // A null template asks the editor for a new one. The list is then reloaded so the
            // saved template appears, and null is returned because the row was created by the
            // editor, not here.
            xInvPiTemplateEdit.ShowForm(mPersMgr, null);
            LoadData();
            return null;
        }

        protected override bool EditRow(Entity row)
        {
            // The template is edited and saved inside the editor dialog. Nothing is reloaded here
            // afterwards.
            xInvPiTemplateEdit.ShowForm(mPersMgr, (InvPiTemplate)row);
            return true;
        }
    }
}

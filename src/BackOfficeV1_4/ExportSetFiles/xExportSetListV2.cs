/*
 * Lists the current company's export sets by name in the shared entity list form. Adding and
 * editing go to xExportSetEdit, which does its own saving. Delete and Save are hidden because this
 * list writes nothing itself.
 */
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup;

namespace BackOfficeV1_4.ExportSetFiles
{
    /// <summary>
    /// The accounting export sets (which files, fields and stores an export writes); Add and Edit
    /// open xExportSetEdit, which saves the set.
    /// </summary>
    public class xExportSetListV2 : xEntityListForm
    {
        public xExportSetListV2(PersistenceManager pPersMgr) : base(pPersMgr, "Accounting Export Setup")
        {
            AddColumn("Name", "Export Set");
            AddColumn("FieldDelimiter", "Delimiter");
            AddColumn("IsInternalAR", "Internal A/R");
            AddColumn("ModifyDate", "Modified");
            buttonDelete.Visible = false;
            buttonSave.Visible = false;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xExportSetListV2 xform = new xExportSetListV2(pPersMgr);
            xform.ShowDialog();
            xform.Dispose();
        }

        /// <summary>
        /// The inactive switch is not used; every set of the current company is listed.
        /// </summary>
        protected override IList LoadRows(bool showInactive)
        {
            return mPersMgr.GetEntities<ExportSet>()
                .Where(s => s.CompanyCode == cCompany.CompanyCode)
                .OrderBy(s => s.Name).ToList();
        }

        protected override Entity AddRow()
        {
            // After the add dialog, the whole list is reloaded so a new set shows up; returning
            // null hands back no entity.
            xExportSetEdit.ShowFormNew(mPersMgr);
            LoadData();
            return null;
        }

        protected override bool EditRow(Entity row)
        {
            // Answers whatever the edit dialog answers.
            return xExportSetEdit.ShowForm(mPersMgr, (ExportSet)row);
        }
    }
}

/*
 * Maintains the company's referral type names in the shared entity list form. LoadRows gives the
 * grid the company's types, and AddRow appends a blank one. ValidateRows checks names and stamps
 * edits before the base form saves.
 */
using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup
{
    /// <summary>
    /// The referral types a customer can be given ("how did you hear of us"): names typed in the
    /// grid, saved together.
    /// </summary>
    public class xReferralTypes : xEntityListForm
    {
        public xReferralTypes(PersistenceManager pPersMgr) : base(pPersMgr, "Referral Types")
        {
            AddColumn("ReferalName", "Referral Type", true);
            AddColumn("ModifyDate", "Modified");
            buttonEdit.Visible = false;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xReferralTypes xform = new xReferralTypes(pPersMgr);
            xform.ShowDialog();
            xform.Dispose();
        }

        protected override IList LoadRows(bool showInactive)
        {
            // Rows marked deleted are left out, so a deleted type drops from the grid before the
            // save happens.
            return mPersMgr.GetEntities<ReferalType>()
                .Where(r => r.CompanyCode == cCompany.CompanyCode && r.RowState != System.Data.DataRowState.Deleted)
                .OrderBy(r => r.ReferalName).ToList();
        }

        protected override Entity AddRow()
        {
            ReferalType item = mPersMgr.CreateEntity<ReferalType>();
            mPersMgr.GenerateId(item, ReferalType.IdEntityColumn);
            item.CompanyCode = cCompany.CompanyCode;
            item.CreateDate = DateTime.Now;
            item.ModifyDate = DateTime.Now;
            // A new type starts with an empty name, so ValidateRows refuses to save it until it is
            // named.
            item.ReferalName = "";
            item.AddToManager();
            return item;
        }

        protected override bool ValidateRows(IList rows)
        {
            foreach (ReferalType item in rows.OfType<ReferalType>())
            {
                // Deleted rows are not checked, so a type with a blank name can still be removed
                // and saved.
                if (item.RowState == System.Data.DataRowState.Deleted) continue;
                if (string.IsNullOrWhiteSpace(item.ReferalName))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Each referral type needs a name.", Text);
                    return false;
                }
                // Added rows keep the dates set in AddRow. Only changed rows get a new ModifyDate.
                if (item.RowState == System.Data.DataRowState.Modified) item.ModifyDate = DateTime.Now;
            }
            return true;
        }
    }
}

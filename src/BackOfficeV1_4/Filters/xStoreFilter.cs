/*
 * Shows a modal dialog listing active inventory groups with check flags and hands back a
 * cDateRange whose InvGroupIds and NextAction reflect the user's choice. A static ShowForm builds
 * the form with a range, which the constructor stores in the static mReturn. The Load handler
 * fills the grid, Continue or Cancel writes into mReturn and closes, and ShowForm returns mReturn
 * once the dialog ends. The select buttons set every row's flag and refresh the grid.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;


namespace BackOfficeV1_4.Filters
{
    /// <summary>
    /// Filter that grabs Store Ids
    /// </summary>
    public partial class xStoreFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so the static ShowForm methods can return the result after the form instance is
        /// disposed; each new form overwrites it with its own range.
        /// </summary>
        private static cDateRange mReturn;
        private List<cStoreSelect> mInvGroup;

        public xStoreFilter(cDateRange range)
        {
            InitializeComponent();
            Text = "Select Date Range";
            mReturn = range;
        }

        public static cDateRange ShowForm()
        {
            return ShowForm(new cDateRange(DateTime.Today, DateTime.Today));
        }

        public static cDateRange ShowForm(cDateRange range)
        {
            // A null range is replaced with one spanning today only.
            if (range == null) range = new cDateRange(DateTime.Today, DateTime.Today);
            var form = new xStoreFilter(range);
            form.ShowDialog();
            form.Dispose();

            return mReturn;
        }
        
        public static cDateRange ShowForm(PersistenceManager mPersMgr, List<long> invGroupIds)
        {
            var form = new xStoreFilter(new cDateRange(DateTime.Today, DateTime.Today));
            form.ShowDialog();
            form.Dispose();

            return mReturn;
        }

        private void xDateStoreFilter_Load(object sender, EventArgs e)
        {
            cProgressBox.Show();
            List<cStoreSelect> storeSelectList = new List<cStoreSelect>();
            EntityList<InvGroup> InvGroups = new EntityList<InvGroup>();

            InvGroups.ReplaceRange(cInvGroup.getActive(true));

            int counter = 0;
            int totalCount = InvGroups.Count;

            foreach (var inv in InvGroups)
            {
                counter++;
                cProgressBox.UpdateProgress(counter, totalCount);
                storeSelectList.Add(new cStoreSelect(inv));
            }

            mInvGroup = storeSelectList;
            mInvGroupBS.DataSource = mInvGroup;
            // Rebinds the columns to cStoreSelect's properties, replacing the field names set in
            // the designer for InvGroup.
            colDisplayName.FieldName = "StoreName";
            colIsSelected.FieldName = "isSelected";
            mInvGroupGV.RefreshData();
            cProgressBox.Close();
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            foreach (cStoreSelect invG in mInvGroup)
            {
                if (invG.isSelected)
                {
                    // Ids are appended to the range's existing list, so any ids it already held
                    // are kept and count toward the check below.
                    mReturn.InvGroupIds.Add(invG.InvGroupId);
                }
            }

            // Nothing checked means every listed store: with three stores and none checked, all
            // three ids are added.
            if (mReturn.InvGroupIds.Count == 0)
            {
                foreach (cStoreSelect invG in mInvGroup)
                {
                    mReturn.InvGroupIds.Add(invG.InvGroupId);
                }
            }

            mReturn.NextAction = Actions.ToReport;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // No ids are added on cancel; the caller tells the outcomes apart by NextAction.
            mReturn.NextAction = Actions.Cancel;
            Close();
        }

        private void ChangeStoreSelected(Boolean status)
        {
            foreach (cStoreSelect invG in mInvGroup)
            {
                invG.isSelected = status;
            }
            // Redraws the grid so the changed flags show.
            mInvGroupGV.RefreshData();
        }

        private void buttonStoreSelectAll_Click(object sender, EventArgs e)
        {
            ChangeStoreSelected(true);
        }

        private void buttonStoreSelectNone_Click(object sender, EventArgs e)
        {
            ChangeStoreSelected(false);
        }
    }
}

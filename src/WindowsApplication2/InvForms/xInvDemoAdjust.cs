/*
 * Edits the demo quantity of every quantity row that belongs to one InvGroup of the current
 * company. The constructor builds the grid by hand: three read-only columns and an editable
 * DemoQty column. The rows are loaded in the Load event into mQtyList, which is then bound to the
 * grid. Save commits the open cell editor and refuses any negative demo quantity. It then saves
 * only the rows whose state is Modified, and the form stays open afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// The demo quantities of one store (InvGroup): each item's quantity row of the store, with its
    /// demo quantity editable. Save writes the changed rows; Close leaves without saving.
    /// </summary>
    public class xInvDemoAdjust : XtraForm
    {
        #region MainFormTriggerStuff ...................................................................

        public event MainFormTrigger MainFormTrigger = delegate { }; //Initialize with unfired delegate so no need to check for null later
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null) { MainFormTrigger(e); }
        }
        #endregion

        PersistenceManager mPersMgr;
        InvGroup mInvGroup;
        /// <summary>
        /// Refilled by LoadData and bound as the grid's data source.
        /// </summary>
        EntityList<InvStoreQuantity> mQtyList = new EntityList<InvStoreQuantity>();
        readonly GridControl mQtyGC = new GridControl();
        readonly GridView mQtyGV;

        public xInvDemoAdjust(PersistenceManager pPersMgr, InvGroup pInvGroup)
        {
            mPersMgr = pPersMgr;
            mInvGroup = pInvGroup;

            ClientSize = new Size(684, 457);
            mQtyGV = new GridView(mQtyGC);
            mQtyGC.MainView = mQtyGV;
            mQtyGC.ViewCollection.Add(mQtyGV);
            mQtyGC.Location = new Point(12, 12);
            mQtyGC.Size = new Size(660, 400);
            mQtyGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Columns are added by hand so that only these four fields show.
            mQtyGV.OptionsBehavior.AutoPopulateColumns = false;
            // Each entry is "field:caption" split at the colon: "TotalQty:On Hand" binds TotalQty
            // under the header On Hand and makes it read-only.
            foreach (var c in new[] { "ItemNum:Item #", "Description:Description", "TotalQty:On Hand" })
                mQtyGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            // The only column left editable.
            mQtyGV.Columns.AddVisible("DemoQty", "Demo Qty");
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(516, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSave.Click += buttonSave_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(597, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mQtyGC, buttonSave, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Adjust Demo Quantities - " + mInvGroup.DisplayName;
            // The query waits for Load, so it runs when the form is shown rather than when it is
            // constructed.
            Load += (s, e) => LoadData();
        }

        private void LoadData()
        {
            // Matches rows by company and by the group passed in, across every item of that group.
            RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, mInvGroup.InvGroupId);
            mQtyList.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.Normal));
            mQtyGC.DataSource = mQtyList;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Pushes the value in the active cell into its row before the check reads it.
            mQtyGV.CloseEditor();
            // Every loaded row is checked, not only the changed ones.
            if (mQtyList.Any(q => q.DemoQty < 0))
            {
                XtraMessageBox.Show("A demo quantity cannot be negative.", Text);
                return;
            }
            try
            {
                // Only rows whose state is Modified are sent; when none changed, an empty list is
                // passed.
                mPersMgr.SaveChanges(mQtyList.Where(q => q.RowState == System.Data.DataRowState.Modified).Cast<Entity>().ToList());
                XtraMessageBox.Show("Demo quantities saved.", Text);
            }
            catch (Exception ex)
            {
                // The exception is logged before its message is shown.
                cDebug.log_ExMessage(ex, "xInvDemoAdjust");
                XtraMessageBox.Show("The demo quantities could not be saved.\r\n" + ex.Message, Text);
            }
        }
    }
}

/*
 * Shows receiving headers for a date range in a grid, starting with the last month up to today.
 * LoadData refills the bound list from cReceivingHeader.getList, recomputes each header's
 * TotalCost from its details and saves only when some header changed. SaveLayout stores the grid
 * layout as bytes in FormLayoutSettings, and the constructor restores it. xReceiveListTab places
 * the control in a tab page and passes LoadData and SaveLayout through to it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Settings;
using System.IO;

namespace BackOfficeV1_4.PurchaseForms
{
    public partial class xReceiveListUC : XtraUserControl
    {
        private EntityList<ReceivingHeader> mReceiveHeader;
        private cDateRange dateRange;

        public xReceiveListUC()
        {
            InitializeComponent();
            dateRange = new BackOfficeV1_4.Filters.cDateRange(DateTime.Today.AddMonths(-1),DateTime.Today);
            mReceiveHeader = new EntityList<ReceivingHeader>();
            // The binding source holds this list instance, so LoadData refills it with
            // ReplaceRange instead of assigning a new list.
            mReceiveHeaderBS.DataSource = mReceiveHeader;
            RestoreLayout();
        }
        public void LoadData()
        {
            // Entities from the previous load are detached before the list is refilled, but only
            // if there are any and the manager is connected.
            if (mReceiveHeader.Count > 0 && cPersMgr.mPersMgr.IsConnected)
                cPersMgr.mPersMgr.RemoveEntities(mReceiveHeader);
            mReceiveHeader.ReplaceRange(BackOfficeV1_4.Helper_Classes.cReceivingHeader.getList(dateRange.StartDate,dateRange.getEndDate));
            try
            {
                foreach (ReceivingHeader recHeaders in mReceiveHeader)
                {
                    // Nullable Sum skips null costs and gives 0 when there are no details, so
                    // details of 2.50 and 4.00 give 6.50.
                    decimal? totalCost = (from x in recHeaders.ReceivingDetails select x.ExtCost_calc).Sum();
                    // The value is assigned only when it differs, so headers that are already
                    // correct stay Unchanged and are not counted below.
                    if (recHeaders.TotalCost != totalCost)
                        recHeaders.TotalCost = totalCost;
                    
                }
                int itemCount = (from x in mReceiveHeader
                                 where x.RowState != DataRowState.Unchanged
                                 select x).Count();

                if (itemCount > 0)
                {
                    cPersMgr.SaveChanges_base(mReceiveHeader, false);
                }
            }
            catch
            {
            }

        }
        public void RemoveUnchangedEntities()
        {
           cPersMgr.RemoveEntities(
                from x in mReceiveHeader
                where x.RowState == DataRowState.Unchanged
                select x);
        }


        public void SaveLayout()
        {
            MemoryStream stream = new MemoryStream();
            mReceiveHeaderGV.SaveLayoutToStream(stream);
            Byte[] layout = stream.ToArray();
            FormLayoutSettings.Default.ReceiveListLayout = layout;
        }

        private void RestoreLayout()
        {
            try
            {
                var layout = FormLayoutSettings.Default.ReceiveListLayout as Byte[];
                MemoryStream stream = new MemoryStream(layout);

                // Every column is hidden first, so only the columns marked visible in the saved
                // layout end up shown.
                if (stream.Length > 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in mReceiveHeaderGV.Columns)
                    {
                        col.Visible = false;
                    }
                    mReceiveHeaderGV.RestoreLayoutFromStream(stream);
                }
                // Filters saved with the layout are cleared so that no rows start out hidden.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in mReceiveHeaderGV.Columns)
                {
                    col.ClearFilter();
                }
                // The field name is set again after the restore, so the column reads TotalQty
                // whatever the saved layout holds.
                colQtyTotal.FieldName = "TotalQty";
            }
            catch
            {

            }
        }



        #region "Button Events"
        private void buttonChangeFilter_Click(object sender, EventArgs e)
        {
           var choice =  BackOfficeV1_4.Filters.xDateStartEnd.ShowForm(dateRange,false);
            // The new range is kept and the data reloaded only for ToReport; any other result
            // keeps the old range.
            if (choice.NextAction == Actions.ToReport)
            {
                dateRange = choice;
                LoadData();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Form1.showPurchaseOptions = true;
            Form1.changeTabPage = true;
        }

        private void buttonView_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row handle is mapped to a list index because grouping and sorting
                // make handles differ from list positions, and a focused group row makes the
                // indexer throw, which is logged.
                ReceivingHeader RH = mReceiveHeader[this.mReceiveHeaderGV.GetDataSourceRowIndex(this.mReceiveHeaderGV.FocusedRowHandle)];
                BackOfficeV1_4.PurchaseForms.xReceiveView.ShowForm(RH);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
        #endregion


    }

    public class xReceiveListTab : DevExpress.XtraTab.XtraTabPage
    {

        private xReceiveListUC mTabPage;
        public xReceiveListTab():base()
        {
            mTabPage = new xReceiveListUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Receiving Review";
            this.Controls.Add(mTabPage);
        }

        public void LoadData()
        {
            mTabPage.LoadData();
        }

        public bool SaveLayout()
        {
            mTabPage.SaveLayout();
            return true;
        }
    }
}

/*
 * Shows one inventory item's style grid in a modal window and lets the user step through the
 * inventory list passed in. The constructor records where the item sits in that list. Load starts
 * a BackgroundWorker whose completion handler, running on the UI thread, docks the first grid into
 * a tab page whose header is hidden. Previous and Next move the index, build a grid for the new
 * item and swap it in, disposing the old one. Export, print and field buttons act on whichever
 * grid is shown, and ShowForm returns the index reached once the dialog closes.
 */
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using RTModels;
using BackOfficeV1_4.Settings;
using DevExpress.XtraPivotGrid;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.InvForms.Style_Matrix
{
    public partial class xStyleGrid : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private Inventory mSearchItem;

        private List<cStyleGridData> mStyleGrid;
        private PivotGridField fieldAttribute2;
        /// <summary>
        /// Static, so ShowForm can still read it after the dialog has closed and been disposed; it
        /// holds the position of mSearchItem within mInventory.
        /// </summary>
        private static int currIndex;
        private EntityList<Inventory> mInventory;
        private string drilldownText;
        ucStyleGrid gridInUse;
        bool includeSales;

        public xStyleGrid(PersistenceManager passedin, EntityList<Inventory> list,
            Inventory searchItem)

        {
            InitializeComponent();
            mPersMgr = passedin;
            mSearchItem = searchItem;
            mInventory = list;
            // Starting position in the list, from which Previous and Next then move.
            currIndex = mInventory.IndexOf(searchItem);
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = Text + " - Style Grid";
            BackOfficeV1_4.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        private void xStyleGrid_Load(object sender, EventArgs e)
        {
            DateTime startTime = DateTime.Now;
            BackgroundWorker LoadUCWorker = new BackgroundWorker();
            LoadUCWorker.DoWork += LoadUCWorker_DoWork;
            LoadUCWorker.RunWorkerCompleted += LoadUCWorker_RunWorkerCompleted;
            // The window opens first; the grid is made when the worker completes, on the UI thread
            // (controls made on another thread break the main window under Mono).
            LoadUCWorker.RunWorkerAsync();
            // RunWorkerAsync returns at once, so this measures only the time to start the worker,
            // not to build the grid.
            cDebug.log_General("Load Form Time", startTime);
        }

        /// <summary>
        /// Does no work, so the completion handler that builds the grid follows the start almost at
        /// once.
        /// </summary>
        private void LoadUCWorker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void LoadUCWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Update any UI components if required
            // Previous may already have put a grid in place; a second one would stay on top of it.
            if (gridInUse != null) return;
            gridInUse = new ucStyleGrid(mPersMgr, mSearchItem, includeSales);
            gridInUse.Dock = DockStyle.Fill;
            tabMain.Controls.Add(gridInUse);
            tabEmbedStyleGrid.Refresh();
            tabMain.Refresh();
        }

        private void timerLoadingProgress_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Blocks in ShowDialog until the window closes, then returns the last index shown; for
        /// example, opening a five-item list at index 3 and pressing Next twice returns 4.
        /// </summary>
        public static int ShowForm(PersistenceManager pPersMgr, EntityList<Inventory> invList, Inventory searchItem)
        {
            xStyleGrid styleGrid = new xStyleGrid(pPersMgr, invList, searchItem);
            styleGrid.ShowDialog();
            styleGrid.Dispose();
            return currIndex;
        }

        private Task<ucStyleGrid> LoadStyleGrid(PersistenceManager pPersMgr, Inventory searchItem)
        {
            return Task.Run(() => {
                ucStyleGrid xgrid = new ucStyleGrid(pPersMgr, searchItem, includeSales);
                return xgrid;
            });
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            cForm.ProperlyDisposeForm(this);
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            ShowPreviousStyle();
            // Builds the grid for the newly chosen item first, then removes and disposes the old
            // one before docking the new one to fill the page.
            var xgrid = new ucStyleGrid(mPersMgr,  mSearchItem, includeSales);
            tabMain.Controls.Remove(gridInUse);
            if (gridInUse != null)
                gridInUse.Dispose();
            gridInUse = xgrid;
            gridInUse.Dock = DockStyle.Fill;
            tabMain.Controls.Add(gridInUse);
        }



        private void buttonNext_Click(object sender, EventArgs e)
        {
            ShowNextStyle();
            // Same swap as Previous: a new grid replaces the old one, which is removed from the
            // page and then disposed.
            var xgrid = new ucStyleGrid(mPersMgr, mSearchItem, includeSales);
            tabMain.Controls.Remove(gridInUse);
            if (gridInUse != null)
                gridInUse.Dispose();
            gridInUse = xgrid;
            gridInUse.Dock = DockStyle.Fill;
            tabMain.Controls.Add(gridInUse);
        }

        private void buttonStyleExportExcel_Click(object sender, EventArgs e)
        {
            gridInUse.ExportExcel();
        }

        private void buttonStyleExportPDF_Click(object sender, EventArgs e)
        {
            gridInUse.ExportPDF();
        }


        private void mPrintButton_Click(object sender, EventArgs e)
        {
            gridInUse.Print();
        }

        private void mFieldsButton_Click(object sender, EventArgs e)
        {
            gridInUse.CustomizeFields();
        }

        private void ShowNextStyle()
        {
            // Steps forward only while the current item comes before the last one; at the end the
            // index stays put and the same item is shown again.
            currIndex += (mInventory.IndexOf(mInventory.Last()) > mInventory.IndexOf(mSearchItem) ? 1 : 0);
            this.mSearchItem = mInventory[currIndex];
        }

        private void ShowPreviousStyle()
        {
            // Steps back only while the current item's position is above 0; at the first item the
            // index stays at 0.
            currIndex -= (mInventory.IndexOf(mSearchItem) > 0 ? 1 : 0);
            this.mSearchItem = mInventory[currIndex];
        }
    }
}

/*
 * Tab pages that each host a pivot user control filling the page, built from a shared IdeaBlade
 * PersistenceManager. The sales and inventory pages load their data in the constructor. They
 * choose between two query methods on the hosted control by a flag in TestSettings.Default, and
 * read that flag again on each refresh. Their other public methods pass straight through to the
 * hosted control, so callers drive the pivot through the tab page. The main pivot page builds and
 * docks its control without loading data itself.
 */
using System;
using System.Windows.Forms;

namespace BackOfficeV1_4.UserControls
{
    class cTabPage
    {
        public cTabPage()
        { }

    }
    class cTabPagePivotMain : DevExpress.XtraTab.XtraTabPage
    {
        private xReportPivot_UC mPivotUC;        

        /// <summary>
        /// The persistence manager goes to the hosted control, which is docked with DockStyle.Fill
        /// so it resizes with the tab page.
        /// </summary>
        public cTabPagePivotMain(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mPivotUC = new BackOfficeV1_4.UserControls.xReportPivot_UC(pPersMgr);
            mPivotUC.Dock = DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        public void TimerStart()
        {
        }

        public void TimerStop()
        {
        }
    }

    class cTabPageSales : DevExpress.XtraTab.XtraTabPage
    {
        private BackOfficeV1_4.BIForms.cPivotSales_UC mPivotUC;

        /// <summary>
        /// Data is loaded before the control is docked and added, so the page already holds its
        /// query result when the caller adds the tab.
        /// </summary>
        public cTabPageSales(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            mPivotUC = new BackOfficeV1_4.BIForms.cPivotSales_UC(pPersMgr);
            // The flag is read here and again in RefreshData, so changing it between the two
            // switches which query a refresh runs.
            if (BackOfficeV1_4.Settings.TestSettings.Default.UseAltSalesBI)
            {
                mPivotUC.LoadDataWithIdeaBladeRdbQueryAlt(start, end);
            }
            else
            {
                mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
            }
            mPivotUC.Dock = DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        /// <summary>
        /// Reruns the load for a new date range on the existing control, through the same flag
        /// check as the constructor.
        /// </summary>
        public void RefreshData(DateTime start, DateTime end)
        {
            if (BackOfficeV1_4.Settings.TestSettings.Default.UseAltSalesBI)
                mPivotUC.LoadDataWithIdeaBladeRdbQueryAlt(start, end);
            else
                mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
        }

        public void ShowFieldList()
        {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor()
        {
            mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout()
        {
            mPivotUC.SaveLayout();
        }

        public void RestoreLayout()
        {
            mPivotUC.RestoreLayout();
        }

        public void ClearLayout()
        {
            mPivotUC.ClearLayout();
        }

        public void ClearFieldFilters()
        {
            mPivotUC.ClearFieldFilters();
        }

        /// <summary>
        /// Skips the call when the field is null; the other pass-through methods have no such
        /// check.
        /// </summary>
        public void ToggleRowTotalLocation()
        {
            if (mPivotUC != null)           
                mPivotUC.ToggleRowTreeLocation();
        }

        public void PrintPreview()
        {
            mPivotUC.PrintPreview();
        }

        public void Print()
        {
            mPivotUC.Print();
        }

        public void ExportRun()
        {
            mPivotUC.ExportRun();
        }

        /// <summary>
        /// Reports the hosted control's loading state; the tab page keeps no state of its own.
        /// </summary>
        public bool CheckDataDoneLoading()
        {
            return mPivotUC.CheckDataDoneLoading();
        }
        /// <summary>
        /// The hosted control computes the count for the range passed in, which need not match the
        /// range last loaded.
        /// </summary>
        public long GetRowCount(DateTime start, DateTime end)
        {
            return mPivotUC.GetRowCount(start, end);
        }

        public long pCount()
        {
            return mPivotUC.pCount();
        }
    } 

    class cTabPageInventory : DevExpress.XtraTab.XtraTabPage
    {
        private BackOfficeV1_4.BIForms.cPivotInventory_UC mPivotUC;

        /// <summary>
        /// Unlike the sales load, the inventory load takes no date range, and its variant is picked
        /// by UseAltInvBI, a flag separate from the sales one.
        /// </summary>
        public cTabPageInventory(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mPivotUC = new BackOfficeV1_4.BIForms.cPivotInventory_UC(pPersMgr);            
            if (BackOfficeV1_4.Settings.TestSettings.Default.UseAltInvBI)
                mPivotUC.LoadDataWithIdeaBladeRdbQueryAlt();
            else
                mPivotUC.LoadDataWithIdeaBladeRdbQuery();
            mPivotUC.Dock = DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        /// <summary>
        /// Reloads through the same UseAltInvBI check as the constructor.
        /// </summary>
        public void RefreshData(DateTime start, DateTime end)
        {           
            if (BackOfficeV1_4.Settings.TestSettings.Default.UseAltInvBI)
                mPivotUC.LoadDataWithIdeaBladeRdbQueryAlt();
            else
                mPivotUC.LoadDataWithIdeaBladeRdbQuery();
        }

        public void ShowFieldList()
        {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor()
        {
            mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout()
        {
            mPivotUC.SaveLayout();
        }

        public void RestoreLayout()
        {
            mPivotUC.RestoreLayout();
        }

        public void ClearLayout()
        {
            mPivotUC.ClearLayout();
        }

        public void ClearFieldFilters()
        {
            mPivotUC.ClearFieldFilters();
        }

        public void ToggleRowTotalLocation()
        {
            if (mPivotUC != null)           
                mPivotUC.ToggleRowTreeLocation();
        }

        public void PrintPreview()
        {
            mPivotUC.PrintPreview();
        }

        public void Print()
        {
            mPivotUC.Print();
        }

        public void ExportRun()
        {
            mPivotUC.ExportRun();
        }

        public bool CheckDataDoneLoading()
        {
            return mPivotUC.CheckDataDoneLoading();
        }
        /// <summary>
        /// Takes no range, like the inventory loads.
        /// </summary>
        public long GetRowCount()
        {
            return mPivotUC.GetRowCount();
        }

        public long pCount()
        {
            return mPivotUC.pCount();
        }
    }
}

/*
 * Wraps a sales pivot user control in a tab page so a form can host it as one tab. The constructor
 * builds the control from a persistence manager and docks it to fill the page. Every public method
 * then hands its work to that single control, with no state of its own besides the reference.
 */
using System;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;

namespace WindowsApplication2.BiForms
{
    public class cTabPageSalesV2 : DevExpress.XtraTab.XtraTabPage
    {

        #region "Locals"

        /// <summary>
        /// Created once in the constructor and never replaced, so every method acts on the same
        /// control instance.
        /// </summary>
        private cSalesBiV2 mPivotUC;
       
        #endregion

        #region "Constructors"

        public cTabPageSalesV2(PersistenceManager pPersMgr)
        {
            // The manager given here goes to the control; LoadData2 and LoadDataRefresh pass a
            // manager again on each call.
            mPivotUC = new cSalesBiV2(pPersMgr);            
            ((System.Windows.Forms.Control)mPivotUC).Dock = System.Windows.Forms.DockStyle.Fill;
            
            // Dock is set before the control joins Controls, so it fills the tab page as soon as
            // it is added.
            Controls.Add((System.Windows.Forms.Control)mPivotUC);
           
        }

        

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Loads the date range through the control using the manager it already holds.
        /// </summary>
        public void LoadData(DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pCutoff, pEnd);
        }

        public void LoadData2(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pPersMgr, pCutoff, pEnd);
        }

        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadDataRefresh(pPersMgr, pCutoff, pEnd);
        }

        public void ProcessData()
        {
        }

        /// <summary>
        /// Calls the control's LoadDefault and then its ClearLayout, in that order.
        /// </summary>
        public void LoadDefault()
        {
            mPivotUC.LoadDefault();
            mPivotUC.ClearLayout();
        }

        /// <summary>Lays out the view's default fields (while no layout is picked).</summary>
        public void SetDefaultLayout()
        {
            mPivotUC.SetDefaultLayout();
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
                
        public void SetLayoutName(string pName)
        {
            mPivotUC.SetLayoutName(pName);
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
        /// Forwards to the control's ToggleRowTreeLocation and is the only method here that checks
        /// the control for null first.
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

        public void ExportCsv()
        {
            mPivotUC.ExportCsv();
        }

        public void ExportExcel()
        {
            mPivotUC.ExportExcel();
        }

        public void ExportPDF()
        {
            mPivotUC.ExportPDF();
        }

        public void ExportRun()
        {
            mPivotUC.ExportRun();
        }

        #endregion

        #region "Progress Bar"

        /// <summary>
        /// Returns the control's progress text unchanged.
        /// </summary>
        public string GetProcessedString()
        {
            string strReturn = mPivotUC.GetProcessedPercString();
            return strReturn;
        }

        #endregion

        #region "Where Count"

        public long pCount()
        {
            return mPivotUC.pCount();
        }

        public long pTotal()
        {
            return mPivotUC.pTotal();
        }

        #endregion

        /// <summary>
        /// Writes the control's showInactive value directly; nothing is reloaded here.
        /// </summary>
        public void SetInactive(bool inactive)
        {
            mPivotUC.showInactive = inactive;
        }
    }
}

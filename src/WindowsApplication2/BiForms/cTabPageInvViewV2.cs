/*
 * Hosts a pivot user control that fills the tab and gives the surrounding form a single place to
 * reach it. Data loading, layout handling, filtering, printing, exporting and the count and total
 * figures are all passed straight to that control. The control is built in the constructor, so
 * every later call works on the same instance.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.BiForms
{
    public class cTabPageInvViewV2 : XtraTabPage
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so the other methods use it without a
        /// null check.
        /// </summary>
        private cInvViewBiV2 mPivotUC;

        // Constructor
        public cTabPageInvViewV2(PersistenceManager pPersMgr)
            : base()
        {
            // This persistence manager serves the parameterless load, while LoadData2 and
            // LoadDataRefresh pass their own manager per call.
            mPivotUC = new cInvViewBiV2(pPersMgr);
            mPivotUC.Dock = DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }
        // Load Data
        public void LoadData()
        {
            // The range runs from midnight of the current date up to the present moment, so a call
            // at 14:30 covers 00:00 to 14:30 today.
            mPivotUC.LoadData(DateTime.Today, DateTime.Now);
        }
        public void LoadData2(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pPersMgr, pCutoff, pEnd);
        }
        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadDataRefresh(pPersMgr, pCutoff, pEnd);
        }

        /// <summary>
        /// Has no body, so calling it changes nothing.
        /// </summary>
        public void ProcessData()
        { }
        // Load Default Settings
        public void LoadDefault()
        {
            // Default settings are applied first, then the layout is cleared.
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
        public void ToggleRowTotalLocation()
        {
            // This is the only method that guards against a missing control.
            if(mPivotUC != null)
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

        public string GetProcessedString()
        {
            // The control's percentage text is returned unchanged.
            string result = mPivotUC.GetProcessedPercString();
            return result;
        }

        public long pCount()
        {
            return mPivotUC.pCount();
        }

        public long pTotal()
        {
            return mPivotUC.pTotal();
        }
        public void SetInactive(bool inactive)
        {
            // This only sets the control's flag and does not reload the data.
            mPivotUC.showInactive = inactive;
        }
      
    }

}

/*
 * Wraps a DevExpress tab page around one cRcvdViewBiV2 control, which the constructor creates with
 * the given persistence manager and docks to fill the page. Every other public method passes
 * straight through to that control, so the page keeps no data or layout state of its own. The
 * constructor must run before any other call, and it always does, so the control is always there.
 */
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using System;

namespace WindowsApplication2.BiForms
{
    public class cTabPageRcvdViewV2 : XtraTabPage
    {

        /// <summary>
        /// Set once in the constructor and never reassigned here, so every call on this page
        /// reaches the same view.
        /// </summary>
        cRcvdViewBiV2 mPivotUC;
        public cTabPageRcvdViewV2(PersistenceManager pPersMgr)
        {
            mPivotUC = new cRcvdViewBiV2(pPersMgr);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        public void LoadData()
        {
            // Loads the range from midnight today up to this moment; for example, a call at 14:30
            // loads from today 00:00 to 14:30.
            mPivotUC.LoadData(DateTime.Today, DateTime.Now);
        }
        public void LoadData2(PersistenceManager pPersMgr, System.DateTime pCutoff, System.DateTime pEnd)
        {
            mPivotUC.LoadData(pPersMgr, pCutoff, pEnd);
        }
        public void LoadDataRefresh(PersistenceManager pPersMgr, System.DateTime pCutoff, System.DateTime pEnd)
        {
            mPivotUC.LoadDataRefresh(pPersMgr, pCutoff, pEnd);
        }

        public void ProcessData()
        {
        }
        public void LoadDefault()
        {
            // Defaults are loaded first and the layout is cleared second, so the cleared layout is
            // what remains afterward.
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
            // The names differ: this toggles the control's row tree location, and it does nothing
            // if the control is null.
            if ((mPivotUC != null)) mPivotUC.ToggleRowTreeLocation();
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
            // Passes on the control's percentage string unchanged.
            string result = mPivotUC.GetProcessedPercString();

            return result;
        }
        public long pCount()
        {
           return  mPivotUC.pCount();
        }
        public long pTotal()
        {
            return mPivotUC.pTotal();
        }

        public void SetInactive(bool inactive)
        {
            // This only sets the flag on the control and triggers no reload from this page.
            mPivotUC.showInactive = inactive;
        }
    }
}

/*
 * Hosts a cPurViewBiV2 control on a tab page and exposes its operations by forwarding each call to
 * it. The constructor builds the control from the given PersistenceManager and docks it to fill
 * the page. Loading, layout, filtering, printing, export and count methods then pass their
 * arguments through, and ProcessData is left empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Ionic.Zip;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using Model;
using DevExpress.XtraPivotGrid.Printing;


namespace WindowsApplication2.BiForms {
    public class cTabPagePurViewV2 : XtraTabPage {


        /// <summary>
        /// Created once in the constructor and not reassigned here, so each method after
        /// construction acts on the same control.
        /// </summary>
        cPurViewBiV2 mPivotUC;

        public cTabPagePurViewV2(PersistenceManager pPersMgr) {

            mPivotUC = new cPurViewBiV2(pPersMgr);
            // Fill docking makes the control resize with the tab page.
            mPivotUC.Dock = DockStyle.Fill;
            this.Controls.Add(mPivotUC);

        }

        public void LoadData() {

            // DateTime.Today is midnight of the current day, so the range runs from the start of
            // today up to the present moment.
            this.mPivotUC.LoadData(DateTime.Today, DateTime.Now);
        }

    

        /// <summary>
        /// Unlike LoadData, the caller supplies both the PersistenceManager and the start and end
        /// of the date range.
        /// </summary>
        public void LoadData2(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd) {

            this.mPivotUC.LoadData(pPersMgr, pCutoff, pEnd);
        }

        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd) {

            this.mPivotUC.LoadDataRefresh(pPersMgr, pCutoff, pEnd);
        }

        /// <summary>
        /// Has no body, so calling it changes nothing.
        /// </summary>
        public void ProcessData() {
            
        }

        public void LoadDefault() {
            this.mPivotUC.LoadDefault();
            // The control resets to its defaults first, and then its layout is cleared.
            this.mPivotUC.ClearLayout();
        }

        /// <summary>Lays out the view's default fields (while no layout is picked).</summary>
        public void SetDefaultLayout() {
            this.mPivotUC.SetDefaultLayout();
        }

        public void ShowFieldList() {
            this.mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor() {
            this.mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout() { 
          this.mPivotUC.SaveLayout();
        }
        public void RestoreLayout() { 
          this.mPivotUC.RestoreLayout();
        }

        public void SetLayoutName(string pName) {
            this.mPivotUC.SetLayoutName(pName);
        }
        public void ClearLayout() {
            this.mPivotUC.ClearLayout();
        }
        public void ClearFieldFilters() {
            this.mPivotUC.ClearFieldFilters();
        }
        public void ToggleRowTotalLocation() {
            // Forwards to ToggleRowTreeLocation, and the call is skipped when the control is null.
            if (this.mPivotUC != null) this.mPivotUC.ToggleRowTreeLocation();
        }

        public void PrintPreview()
        {
            this.mPivotUC.PrintPreview();
        }

        public void Print()
        {
            this.mPivotUC.Print();
        }

        public void ExportCsv()
        {
            this.mPivotUC.ExportCsv();
        }
        public void ExportExcel() {
            this.mPivotUC.ExportExcel();
        }
        public void ExportPDF() {
            this.mPivotUC.ExportPDF();
        }
        public void ExportRun() {
            this.mPivotUC.ExportRun();
        }

        public string GetProcessedString() {
            string strDisp = this.mPivotUC.GetProcessedPercString();
            return strDisp;
        }

        public long pCount() {
            return this.mPivotUC.pCount();
        }

        public long pTotal() {
            return this.mPivotUC.pTotal();
        }

        public void SetInactive(bool inactive) {
            // Only sets the control's showInactive flag; nothing is reloaded here.
            this.mPivotUC.showInactive = inactive;
        }

    }
}

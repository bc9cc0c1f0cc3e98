/*
 * Wraps each back-office pivot or history control in a DevExpress XtraTabPage so a tabbed reports
 * screen can host it, docked to fill the page. Each pivot page builds its control in the
 * constructor, runs the first load for the given start and end dates, then docks and adds it; the
 * EPS history page only builds its control and leaves loading to LoadForm. The pages hold no state
 * beyond the one wrapped control, and each public method forwards to a matching member of it. The
 * pages differ in which forwards they offer and in GetRowCount's signature, so callers must work
 * with the concrete page type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraTab;
using BackOfficeV1_4.Reports.SalesReports;
using BackOfficeV1_4.BIForms.Pivot_UCs;
using BackOfficeV1_4.BIForms;
using RTModels;

namespace BackOfficeV1_4.UserControls {
    #region Tab Controls

    /// <summary>
    /// Tab page for the employee pivot; it offers RefreshData, layout, filter, print, export and
    /// count forwards, but not the date-filter-changed pair that the purchasing and receiving pages
    /// add.
    /// </summary>
    internal class cTabPageEmployee : XtraTabPage {
        /// <summary>
        /// The single wrapped control, assigned once in the constructor and never replaced, so
        /// every forward below reaches the same instance and the one loaded in the constructor.
        /// </summary>
        private cPivotEmployee_UC mPivotUC;
       
        /// <summary>
        /// The persistence manager is only passed to the control's constructor; the page keeps no
        /// reference to it, nor to the start and end dates.
        /// </summary>
        public cTabPageEmployee(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime start, DateTime end) {
            mPivotUC = new cPivotEmployee_UC(pPersMgr);
            // The first load runs before docking and adding, so the control is already populated
            // when it joins the page; the dates are passed on as given, with no check here that
            // start comes before end.
            mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
            // Fill docking makes the pivot resize with the tab page, so the page needs no layout
            // code of its own.
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        #region Public Methods
        /// <summary>
        /// Reloads the pivot data for the newly selected start and end dates
        /// </summary>
        /// <param name="start">Start Date</param>
        /// <param name="end">End Date</param>
        public void RefreshData(System.DateTime start, System.DateTime end) {
            // Reruns the same load call the constructor made, now with the new dates; since the
            // page does not store the range, callers that later need it for a count or filter
            // check must keep it themselves.
            this.mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
        }

        public void ShowFieldList() {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor() {
            mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout() {
            mPivotUC.SaveLayout();
        }

        public void RestoreLayout() {
            mPivotUC.RestoreLayout();
        }

        public void ClearLayout() {
            mPivotUC.ClearLayout();
        }

        public void ClearFieldFilters() {
            mPivotUC.ClearFieldFilters();
        }

        public void ToggleRowTotalLocation() {
            // This is the only forward that checks the field for null and silently does nothing if
            // it is; every other forward calls the control directly. The page's name speaks of row
            // totals while the control's method speaks of the row tree location.
            if (this.mPivotUC != null) this.mPivotUC.ToggleRowTreeLocation();
        }
        #endregion

        #region Public Exports Methods
        public void PrintPreview() {
            mPivotUC.PrintPreview();
        }

        public void Print() {
            mPivotUC.Print();
        }

        public void ExportRun() {
            mPivotUC.ExportRun();
        }

        #endregion

        #region Public Misc Methods
        /// <summary>
        /// The result comes straight from the control, so it reflects whatever load the constructor
        /// or the latest RefreshData started.
        /// </summary>
        public bool CheckDataDoneLoading() {
            return this.mPivotUC.CheckDataDoneLoading();
        }

        /// <summary>
        /// Takes no dates, unlike GetRowCount on the customer and web order pages, and returns the
        /// control's own count unchanged.
        /// </summary>
        public long GetRowCount() {
            return this.mPivotUC.GetRowCount();
        }

        /// <summary>
        /// Returns the control's pCount value unchanged; it is a separate call on the control from
        /// GetRowCount, so the two may differ.
        /// </summary>
        public long pCount() {
            return this.mPivotUC.pCount();
        }
        #endregion
    }

    /// <summary>
    /// Tab page for the purchasing pivot; it matches the employee page and adds the
    /// date-filter-changed pair at the end.
    /// </summary>
    internal class cTabPagePurchasing : XtraTabPage {
        private cPivotPurchasing_UC mPivotUC;

        public cTabPagePurchasing(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime start, DateTime end) {
            mPivotUC = new cPivotPurchasing_UC(pPersMgr);
            mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        #region Public Methods
        /// <summary>
        /// Reloads the pivot data for the newly selected start and end dates
        /// </summary>
        /// <param name="start">Start Date</param>
        /// <param name="end">End Date</param>
        public void RefreshData(System.DateTime start, System.DateTime end) {
            // Same reload as the constructor's first load, with the new dates passed straight
            // through.
            this.mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
        }

        public void ShowFieldList() {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor() {
            mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout() {
            mPivotUC.SaveLayout();
        }

        public void RestoreLayout() {
            mPivotUC.RestoreLayout();
        }

        public void ClearLayout() {
            mPivotUC.ClearLayout();
        }

        public void ClearFieldFilters() {
            mPivotUC.ClearFieldFilters();
        }

        public void ToggleRowTotalLocation() {
            // Null-guarded like the other pages' toggle; if the field were null the call is
            // skipped without an error.
            if (this.mPivotUC != null) this.mPivotUC.ToggleRowTreeLocation();
        }
        #endregion

        #region Public Exports Methods
        public void PrintPreview() {
            mPivotUC.PrintPreview();
        }

        public void Print() {
            mPivotUC.Print();
        }

        public void ExportRun() {
            mPivotUC.ExportRun();
        }
        #endregion

        #region Public Misc Methods
        public bool CheckDataDoneLoading() {
            return this.mPivotUC.CheckDataDoneLoading();
        }

        public long GetRowCount() {
            return this.mPivotUC.GetRowCount();
        }

        public long pCount() {
            return this.mPivotUC.pCount();
        }

        /// <summary>
        /// Reads the control's flag for whether the selected date filter has changed; the page adds
        /// no logic of its own.
        /// </summary>
        public bool isDateForFilterChanged() {
            return this.mPivotUC.isSelectedDateFilterChanged();
        }

        /// <summary>
        /// Calls the control's method that changes that flag; what value the flag takes afterwards
        /// is decided inside the control.
        /// </summary>
        public void ChangeDateForFilterChanged() {
            this.mPivotUC.ChangeIsSelectedDateFilterChanged();
        }
        #endregion
    }

    /// <summary>
    /// Tab page for the receiving pivot; its members match the purchasing page one for one,
    /// including the date-filter-changed pair.
    /// </summary>
    internal class cTabPageReceiving : XtraTabPage {
        private cPivotReceiving_UC mPivotUC;
        
        public cTabPageReceiving(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime start, DateTime end) {            
            mPivotUC = new cPivotReceiving_UC(pPersMgr);
            mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        #region Public Methods
        /// <summary>
        /// Reloads the pivot data for the newly selected start and end dates
        /// </summary>
        /// <param name="start">Start Date</param>
        /// <param name="end">End Date</param>
        public void RefreshData(System.DateTime start, System.DateTime end) {
            // Same reload as the constructor's first load, with the new dates passed straight
            // through.
            this.mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
        }

        public void ShowFieldList() {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor() {
            mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout() {
            mPivotUC.SaveLayout();
        }

        public void RestoreLayout() {
            mPivotUC.RestoreLayout();
        }

        public void ClearLayout() {
            mPivotUC.ClearLayout();
        }

        public void ClearFieldFilters() {
            mPivotUC.ClearFieldFilters();
        }

        public void ToggleRowTotalLocation() {
            if (this.mPivotUC != null) this.mPivotUC.ToggleRowTreeLocation();
        }
        #endregion

        #region Public Exports Methods
        public void PrintPreview() {
            mPivotUC.PrintPreview();
        }

        public void Print() {
            mPivotUC.Print();
        }

        public void ExportRun() {
            mPivotUC.ExportRun();
        }
        #endregion

        #region PUBLIC MISC METHODS
        public bool CheckDataDoneLoading() {
            return this.mPivotUC.CheckDataDoneLoading();
        }

        public long GetRowCount() {
            return this.mPivotUC.GetRowCount();
        }

        public long pCount() {
            return this.mPivotUC.pCount();
        }

        /// <summary>
        /// Reads the control's flag for whether the selected date filter has changed, with no logic
        /// of its own.
        /// </summary>
        public bool isDateForFilterChanged() {
            return this.mPivotUC.isSelectedDateFilterChanged();
        }

        /// <summary>
        /// Changes that flag through the control; the page keeps no copy, so the control is the
        /// only place it is held.
        /// </summary>
        public void ChangeDateForFilterChanged() {
            this.mPivotUC.ChangeIsSelectedDateFilterChanged();
        }
        #endregion
    }

    /// <summary>
    /// Tab page for the transfer pivot; it matches the employee page and has no date-filter-changed
    /// pair.
    /// </summary>
    internal class cTabPageTransfer : XtraTabPage {
        private cPivotTransfer_UC mPivotUC;
        
        public cTabPageTransfer(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime start, DateTime end) {
            mPivotUC = new cPivotTransfer_UC(pPersMgr);
            mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        #region Public Methods
        /// <summary>
        /// Reloads the pivot data for the newly selected start and end dates
        /// </summary>
        /// <param name="start">Start Date</param>
        /// <param name="end">End Date</param>
        public void RefreshData(System.DateTime start, System.DateTime end) {
            // Same reload as the constructor's first load, with the new dates passed straight
            // through.
            this.mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
        }

        public void ShowFieldList() {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor() {
            mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout() {
            mPivotUC.SaveLayout();
        }

        public void RestoreLayout() {
            mPivotUC.RestoreLayout();
        }

        public void ClearLayout() {
            mPivotUC.ClearLayout();
        }

        public void ClearFieldFilters() {
            mPivotUC.ClearFieldFilters();
        }

        public void ToggleRowTotalLocation() {
            // Null-guarded toggle, as on every other pivot page.
            if (this.mPivotUC != null) this.mPivotUC.ToggleRowTreeLocation();
        }
        #endregion

        #region Public Exports Methods
        public void PrintPreview() {
            mPivotUC.PrintPreview();
        }

        public void Print() {
            mPivotUC.Print();
        }

        public void ExportRun() {
           mPivotUC.ExportRun();
        }
        #endregion

        #region Public Methods
        public bool CheckDataDoneLoading() {
            return this.mPivotUC.CheckDataDoneLoading();
        }

        /// <summary>
        /// Takes no dates and returns the control's count unchanged.
        /// </summary>
        public long GetRowCount() {
           return this.mPivotUC.GetRowCount();
        }

        public long pCount() {
            return this.mPivotUC.pCount();
        }
        #endregion
    }

    /// <summary>
    /// Tab page for the inventory scorecard. Unlike the other pivot pages, the control is built
    /// without the persistence manager (its loader uses the program's own). The page offers no
    /// RefreshData, layout, filter or GetRowCount members, so callers must not treat it like the
    /// other pivot pages.
    /// </summary>
    internal class cTabPageInvScorecard : XtraTabPage {
        /// <summary>
        /// Built with no arguments in the constructor below, unlike every other pivot control in
        /// this file.
        /// </summary>
        private cPivotInventoryScorecard_UC mPivotUC;

        public cTabPageInvScorecard(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime start, DateTime end) {
            mPivotUC = new cPivotInventoryScorecard_UC();
            // The first load still takes the constructor's start and end dates, even though the
            // page has no RefreshData to load a new range later.
            mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        #region Public Exports Methods
        public void PrintPreview() {
            mPivotUC.PrintPreview();
        }

        public void Print() {
            mPivotUC.Print();
        }

        public void ExportRun() {
            mPivotUC.ExportRun();
        }
        #endregion


        #region Public Methods
        public bool CheckDataDoneLoading() {
            return this.mPivotUC.CheckDataDoneLoading();
        }

        /// <summary>
        /// With no GetRowCount on this page, pCount is the only count it exposes.
        /// </summary>
        public long pCount() {
            return this.mPivotUC.pCount();
        }
        #endregion
    }

    /// <summary>
    /// Tab page for the customer pivot; its GetRowCount takes a date range, and it has no
    /// date-filter-changed pair.
    /// </summary>
    internal class cTabPageCustomer : XtraTabPage {
        private cPivotCustomer_UC mPivotUC;
        
        public cTabPageCustomer(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime start, DateTime end) {
            mPivotUC = new cPivotCustomer_UC(pPersMgr);
            mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        #region Public Methods
        /// <summary>
        /// Reloads the pivot data for the newly selected start and end dates
        /// </summary>
        /// <param name="start">Start Date</param>
        /// <param name="end">End Date</param>
        public void RefreshData(System.DateTime start, System.DateTime end) {
            // Same reload as the constructor's first load, with the new dates passed straight
            // through.
            this.mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
        }

        public void ShowFieldList() {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor() {
            mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout() {
            mPivotUC.SaveLayout();
        }

        public void RestoreLayout() {
            mPivotUC.RestoreLayout();
        }

        public void ClearLayout() {
            mPivotUC.ClearLayout();
        }

        public void ClearFieldFilters() {
            mPivotUC.ClearFieldFilters();
        }

        public void ToggleRowTotalLocation() {
            if (this.mPivotUC != null) this.mPivotUC.ToggleRowTreeLocation();
        }
        #endregion

        #region Public Exports Methods
        public void PrintPreview() {
            mPivotUC.PrintPreview();
        }

        public void Print() {
            mPivotUC.Print();
        }

        public void ExportRun() {
            mPivotUC.ExportRun();
        }
        #endregion

        #region Public Methods
        public bool CheckDataDoneLoading() {
            return this.mPivotUC.CheckDataDoneLoading();
        }

        /// <summary>
        /// The range is passed through to the control's count, and the page does not compare it
        /// with the range last loaded, so callers choose which dates the count uses.
        /// </summary>
        public long GetRowCount(System.DateTime start,System.DateTime end) {
            return this.mPivotUC.GetRowCount(start, end);
        }

        public long pCount() {
            return this.mPivotUC.pCount();
        }
        #endregion
    }

    /// <summary>
    /// Tab page for the web order pivot; its members match the customer page, including the dated
    /// GetRowCount.
    /// </summary>
    internal class cTabPageWebOrder : XtraTabPage {

        private cPivotWebOrder_UC mPivotUC;

        public cTabPageWebOrder(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime start, DateTime end) {
            mPivotUC = new cPivotWebOrder_UC(pPersMgr);
            mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        #region Public Methods
        /// <summary>
        /// Reloads the pivot data for the newly selected start and end dates
        /// </summary>
        /// <param name="start">Start Date</param>
        /// <param name="end">End Date</param>
        public void RefreshData(System.DateTime start, System.DateTime end) {
            // Same reload as the constructor's first load, with the new dates passed straight
            // through.
            this.mPivotUC.LoadDataWithIdeaBladeRdbQuery(start, end);
        }

        public void ShowFieldList() {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor() {
            mPivotUC.ShowFilterEditor();
        }

        public void SaveLayout() {
            mPivotUC.SaveLayout();
        }

        public void RestoreLayout() {
            mPivotUC.RestoreLayout();
        }

        public void ClearLayout() {
            mPivotUC.ClearLayout();
        }

        public void ClearFieldFilters() {
            mPivotUC.ClearFieldFilters();
        }

        public void ToggleRowTotalLocation() {
            // Null-guarded toggle, as on every other pivot page.
            if (mPivotUC != null) this.mPivotUC.ToggleRowTreeLocation();
        }
        #endregion

        #region Public Exports Methods
        public void PrintPreview() {
            mPivotUC.PrintPreview();
        }

        public void Print() {
            mPivotUC.Print();
        }

        public void ExportRun() {
            mPivotUC.ExportRun();
        }
        #endregion

        #region Public Methods
        public bool CheckDataDoneLoading() {
            return this.mPivotUC.CheckDataDoneLoading();
        }

        /// <summary>
        /// As on the customer page, the dates are forwarded to the control's count; nothing here
        /// ties them to the range currently loaded.
        /// </summary>
        public long GetRowCount(System.DateTime start, System.DateTime end) {
            return this.mPivotUC.GetRowCount(start, end);
        }

        public long pCount() {
            return this.mPivotUC.pCount();
        }
        #endregion
    }

    /// <summary>
    /// Tab page for xEPSHistory_UC; it takes no dates, and its constructor does not load, so the
    /// control shows nothing loaded through this page until LoadForm is called.
    /// </summary>
    internal class cEpsHistoryTabPage : XtraTabPage {
        private xEPSHistory_UC mTabPage;
        public cEpsHistoryTabPage(IdeaBlade.Persistence.PersistenceManager pPersMgr) {
            // The persistence manager goes only to the control's constructor, as on the pivot
            // pages.
            mTabPage = new xEPSHistory_UC(pPersMgr);
            mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }
        /// <summary>
        /// The only forward this page offers; every call reaches the control's LoadForm, which
        /// decides whether a repeat call reloads.
        /// </summary>
        public void LoadForm() {
            this.mTabPage.LoadForm();
        }
    }

    #endregion
}

/*
 * Gives the tab a sales pivot: a pivot view over receipt headers is docked inside the tab control,
 * and every public call the tab makes is passed straight on to it.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.BIForms
{
    /// <summary>
    /// Sales pivot: the sale and return receipts of the dates, by store, with their sales,
    /// discounts and tax. The pivot itself is a docked sales view; this control passes the tab's
    /// actions on to it.
    /// </summary>
    public partial class cPivotSales_UC
    {
        private readonly cPivotSalesView mPivot;

        public cPivotSales_UC(PersistenceManager pPersMgr)
        {
            // The view fills the whole control, and it carries all the loading, layout and
            // printing state.
            mPivot = new cPivotSalesView(pPersMgr) { Dock = DockStyle.Fill };
            Controls.Add(mPivot);
        }

        /// <summary>
        /// Dates are passed on unchanged. The background and at-once loads behave as they do in the
        /// base pivot.
        /// </summary>
        public void LoadDataWithIdeaBladeRdbQuery(DateTime start, DateTime end) { mPivot.LoadDataWithIdeaBladeRdbQuery(start, end); }
        public void LoadDataWithIdeaBladeRdbQueryAlt(DateTime start, DateTime end) { mPivot.LoadDataWithIdeaBladeRdbQueryAlt(start, end); }
        public void ShowFieldList() { mPivot.ShowFieldList(); }
        public void ShowFilterEditor() { mPivot.ShowFilterEditor(); }
        public void SaveLayout() { mPivot.SaveLayout(); }
        public void RestoreLayout() { mPivot.RestoreLayout(); }
        public void ClearLayout() { mPivot.ClearLayout(); }
        public void ClearFieldFilters() { mPivot.ClearFieldFilters(); }
        public void ToggleRowTreeLocation() { mPivot.ToggleRowTreeLocation(); }
        public void PrintPreview() { mPivot.PrintPreview(); }
        public void Print() { mPivot.Print(); }
        public void ExportRun() { mPivot.ExportRun(); }
        /// <summary>
        /// True once the view's background load has finished.
        /// </summary>
        public bool CheckDataDoneLoading() { return mPivot.CheckDataDoneLoading(); }
        public long GetRowCount(DateTime start, DateTime end) { return mPivot.GetRowCount(start, end); }
        public long pCount() { return mPivot.pCount(); }
    }

    internal class cPivotSalesView : cPivotBase_UC
    {
        public cPivotSalesView(PersistenceManager pPersMgr) : base(pPersMgr) { }
        protected override string PivotName { get { return "Sales"; } }
        /// <summary>
        /// Names must match ReceiptHeader property names exactly, or the field stays in the filter
        /// area.
        /// </summary>
        protected override string[] DefaultRowFields { get { return new[] { "StoreName" }; } }
        protected override string[] DefaultDataFields { get { return new[] { "SubTotal", "ReceiptDiscAmt", "Tax" }; } }
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            // Company and date filter in the query. Receipt types 0 and 1 are then kept in memory,
            // so every receipt of the range is fetched first.
            return Query<ReceiptHeader>(ReceiptHeaderDataRow.CompanyCodeEntityColumn, ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, start, end)
                .Cast<ReceiptHeader>().Where(r => r.ReceiptType == 0 || r.ReceiptType == 1).ToList();
        }
    }
}

/*
 * Helpers for DevExpress grid views: sizing columns to fit their content, and switching a view to
 * a search setup with the filter editor and filter panel hidden.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace BackOfficeV1_4
{
    public class cGridView
    {
        public static void BestFitColumns(DevExpress.XtraGrid.GridControl gridControl, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // The control is initialized first so the view's columns exist before they are
            // best-fitted.
            gridControl.ForceInitialize();
            gridView.BestFitColumns();
        }
        
        public static void SearchSet(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            foreach (GridColumn gridcol in gridView.Columns)
            {

                cGridColumn.SearchSet(gridcol);
            }
        }
    }
}

/*
 * A DevExpress tab page that hosts one KPI pivot user control and forwards loading, printing and
 * export calls to it. The page adds no behaviour of its own.
 */
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using System.Windows.Forms;
using WindowsApplication2.Pivot_UserControls;
using System.Collections;

namespace WindowsApplication2
{
    class cTabPageKpi : XtraTabPage
    {
        /// <summary>
        /// Set in either constructor and never reassigned, so every forwarding method reaches the
        /// same control.
        /// </summary>
        private cPivotKpi_UC mPivotUC;

        public cTabPageKpi()
        {
            mPivotUC = new cPivotKpi_UC();
            // Fill docking makes the pivot control resize with the tab page.
            mPivotUC.Dock = DockStyle.Fill;
            Controls.Add(mPivotUC);
        }

        /// <summary>
        /// Hands the persistence manager straight to the control; the page keeps no reference to
        /// it.
        /// </summary>
        public cTabPageKpi(PersistenceManager pPersMgr)
        {
            mPivotUC = new cPivotKpi_UC(pPersMgr);
            mPivotUC.Dock = DockStyle.Fill;
            Controls.Add(mPivotUC);
        }

        public void LoadData(ArrayList pData, string pTitle)
        {
            mPivotUC.LoadData(pData, pTitle);
        }

        public void LoadAuto(cPivotKpiAuto pItem)
        {
            mPivotUC.LoadAuto(pItem);
        }

        public void PrintPreview()
        {
            mPivotUC.PrintPreview();
        }

        public void Print()
        {
            mPivotUC.Print();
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

        public void SetInactive(bool inactive)
        {

        }
    }
}

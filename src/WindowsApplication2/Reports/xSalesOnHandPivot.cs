/*
 * Shows a list of cSalesByItem records in a pivot grid as a modal dialog, and keeps the grid's
 * layout between sessions in the application settings. ShowForm builds the form, shows it modally
 * and disposes it once closed. On load the list is bound and the saved layout restored, and on
 * closing the current layout is written back to settings. A read-only box shows the total number
 * of filter values set across all fields, recounted after each field filter change, after clearing
 * and after a layout restore.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    public partial class xSalesOnHandPivot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The list passed to the constructor; it is bound to the grid only when the form loads,
        /// not in the constructor.
        /// </summary>
        System.Collections.Generic.List<WindowsApplication2.Helper_Classes.cSalesByItem> mReportData;
        
        public xSalesOnHandPivot(System.Collections.Generic.List<WindowsApplication2.Helper_Classes.cSalesByItem> reportData1)
        {
 
            InitializeComponent();

            this.Text = cCompany.ProgramName;
            mReportData = reportData1;
        }

        /// <summary>
        /// On message 130 the taskbar icon helper runs first, then the base handler still processes
        /// the message as usual.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        public static void ShowForm(System.Collections.Generic.List<WindowsApplication2.Helper_Classes.cSalesByItem> reportData1)
        {
            xSalesOnHandPivot frm = new xSalesOnHandPivot(reportData1);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Binding comes before the layout restore, so the restored layout is applied to a grid
        /// that already holds the data.
        /// </summary>
        private void xSalesOnHandPivot_Load(object sender, EventArgs e)
        {
            mReportDataBS.DataSource = mReportData;
            RestoreSavedLayout();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void ClearFilters()
        {
            // Every field's filter values are emptied, and the box is then recounted directly
            // rather than left to the filter-change event.
            foreach (DevExpress.XtraPivotGrid.PivotGridField aField in this.mReportDataPG.Fields)
            {
                aField.FilterValues.Clear();
            }

            FiltersCount();
        }

        /// <summary>
        /// Adds up the filter values of all fields rather than counting filtered fields: a field
        /// with 3 values and another with 1 give "4", and with no filters the box shows "0".
        /// </summary>
        private void FiltersCount()
        {
            int intFilterCount = 0;

            foreach (DevExpress.XtraPivotGrid.PivotGridField aField in this.mReportDataPG.Fields)
            {
                if (aField.FilterValues.Count > 0)
                {
                    intFilterCount += aField.FilterValues.Count;
                }
            }

            this.textActiveFilterCount.Text = String.Format("{0}", intFilterCount);
        }

        /// <summary>
        /// Runs on every close, replacing whatever layout was stored before, and Save writes it to
        /// the settings store at once.
        /// </summary>
        public void SaveCurrentLayout()
        {
            // Obtain the stream containing the grid layout.
            MemoryStream stream = new MemoryStream();
            mReportDataPG.SaveLayoutToStream(stream);

            // Convert a stream to a byte array that can be stored in the settings.
            byte[] layoutData = stream.ToArray();

            // Save the layout to the application settings.
            Settings.FormLayoutSettings.Default.SalesOnHandPivot = layoutData;
            Settings.FormLayoutSettings.Default.Save();
        }

        /// <summary>
        /// An empty stored array skips the restore and leaves the designer layout in place. A null
        /// one makes the MemoryStream constructor throw, so the catch puts back the designer layout
        /// captured just before, which already has store and department shown.
        /// </summary>
        private void RestoreSavedLayout()
        {
            MemoryStream designerLayout = new MemoryStream();
            // Load layout to a byte array from the application settings.
            try
            {
                byte[] layoutData = Settings.FormLayoutSettings.Default.SalesOnHandPivot as byte[];
                // With no layout saved yet, the designer's row fields show: store, then department.
                if (layoutData == null || layoutData.Length == 0)
                {
                    fieldStoreName.Visible = true;
                    fieldDepartmentName.Visible = true;
                }
                // Keep the designer layout so it can be put back if the saved layout can't be restored.
                mReportDataPG.SaveLayoutToStream(designerLayout);

                MemoryStream stream = new MemoryStream(layoutData);
                if (stream.Length > 0)
                {
                    // Ensure that all fields are hidden 
                    foreach (DevExpress.XtraPivotGrid.PivotGridField aField in this.mReportDataPG.Fields)
                    {
                        aField.Visible = false;
                    }

                    // Load the saved layout
                    mReportDataPG.RestoreLayoutFromStream(stream);
                }
            }

            catch
            {
                // SaveLayoutToStream left the position at the end, so the stream must be rewound
                // or the restore would read no data.
                designerLayout.Position = 0;
                mReportDataPG.RestoreLayoutFromStream(designerLayout);
            }

            // Recalculate filter count
            FiltersCount();
        }

        private void xSalesOnHandPivot_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveCurrentLayout();
        }

        private void buttonClearFilters_Click(object sender, EventArgs e)
        {
            ClearFilters();
        }

        private void mReportDataPG_FieldFilterChanged(object sender, DevExpress.XtraPivotGrid.PivotFieldEventArgs e)
        {
            FiltersCount();
        }
    }
}

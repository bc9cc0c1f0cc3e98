/*
 * Shows any list of objects in a pivot grid whose fields are generated from the first object's
 * public properties, then prints or exports whatever the grid currently shows. LoadAuto works on
 * the fields LoadData created: it hides all of them before the saved layout is applied. Every
 * print and export path rebuilds the page header from the title label and regenerates the document
 * first, so the output always carries the current title and grid state. Export errors are shown to
 * the user in a message box, not thrown.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// Pivot view of KPI rows. LoadData shows the rows it is given under a title; LoadAuto restores
    /// a saved layout (the item's name, saved under the item's type in the layout folder). Print
    /// and export work as in the other pivot views.
    /// </summary>
    public partial class cPivotKpi_UC : XtraUserControl
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The list the grid shows through mReportDataBS; LoadData replaces it and rebinds, so it
        /// may be a different instance after a load.
        /// </summary>
        private ArrayList mReportData = new ArrayList();
        private BindingSource mReportDataBS = new BindingSource();

        private PivotGridControl pivotGridControl1;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink printableComponentLink1;
        private SaveFileDialog exportDialog;
        private LabelControl mLayoutName;

        /// <summary>
        /// Subfolder of the layout folder that LoadAuto searches, with the item type appended
        /// beneath it, e.g. "Kpi" and "Sales" give Kpi\Sales.
        /// </summary>
        private string subFolderName = "Kpi";

        public cPivotKpi_UC()
        {
            InitializeComponent();
            // The label exists only after InitializeComponent, so the default title is set after
            // that call.
            this.mLayoutName.Text = "Untitled";
        }

        public cPivotKpi_UC(PersistenceManager pPersMgr) : this()
        {
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// The label is added after the grid, so WinForms docks it first along the top and the
        /// filled grid takes the remaining area; swapping the two Add calls would let the grid
        /// cover the label.
        /// </summary>
        private void InitializeComponent()
        {
            this.printingSystem1 = new PrintingSystem();
            this.printableComponentLink1 = new PrintableComponentLink();
            this.pivotGridControl1 = new PivotGridControl();
            this.exportDialog = new SaveFileDialog();
            this.mLayoutName = new LabelControl();

            this.printingSystem1.Links.AddRange(new object[] { this.printableComponentLink1 });
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;

            this.mReportDataBS.DataSource = mReportData;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.mLayoutName.Dock = DockStyle.Top;
            this.mLayoutName.Height = 25;
            this.mLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);

            this.exportDialog.InitialDirectory = @"C:\";

            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mLayoutName);
            this.Size = new System.Drawing.Size(800, 500);
        }

        /// <summary>
        /// Shows pData under pTitle. Each public property of the rows becomes a field, hidden until
        /// the user (or a restored layout) places it.
        /// </summary>
        public void LoadData(ArrayList pData, string pTitle)
        {
            // A null list becomes an empty one, so the Count check and the binding below always
            // have a list.
            mReportData = pData ?? new ArrayList();
            this.mLayoutName.Text = pTitle;

            pivotGridControl1.BeginUpdate();
            pivotGridControl1.Fields.Clear();
            // Fields are built from the first row's runtime type; with an empty list the grid is
            // left with no fields at all.
            if (mReportData.Count > 0)
            {
                foreach (PropertyInfo prop in mReportData[0].GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    PivotGridField field = new PivotGridField(prop.Name, PivotArea.FilterArea);
                    field.Caption = prop.Name;
                    // Fields start hidden in the filter area, so a fresh load shows an empty grid
                    // until a layout or the user places them.
                    field.Visible = false;
                    pivotGridControl1.Fields.Add(field);
                }
            }
            // Rebinding is needed because mReportData may now be a different list from the one
            // bound in InitializeComponent; it runs inside the update block so the grid
            // recalculates once.
            this.mReportDataBS.DataSource = mReportData;
            pivotGridControl1.EndUpdate();
            this.pivotGridControl1.RefreshData();
        }

        /// <summary>
        /// Restores the layout saved under pItem.Type with the name pItem.Item; with no such file
        /// the view keeps its fields and only takes the title.
        /// </summary>
        public void LoadAuto(cPivotKpiAuto pItem)
        {
            if (pItem == null) return;
            this.mLayoutName.Text = pItem.Item;
            // Example: Type "Sales" and Item "Weekly" give Weekly.xml in the folder
            // LayoutFolderPath returns for Kpi\Sales; a null Type falls back to the Kpi folder
            // itself.
            string path = Path.Combine(Helper_Classes.cCompany.LayoutFolderPath(Path.Combine(subFolderName, pItem.Type ?? "")), pItem.Item + ".xml");
            if (File.Exists(path))
            {
                // Fields the layout does not mention stay off.
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    field.Visible = false;
                }
                this.pivotGridControl1.RestoreLayoutFromXml(path);
            }
        }

        public void PrintPreview()
        {
            // The header is rebuilt from the current title each time, then CreateDocument
            // regenerates the pages from the grid as it is now; without it the preview would show
            // an old or empty document.
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        public void Print()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintDlg();
        }

        public void ExportExcel()
        {
            Export("Excel files (*.xlsx)|*.xlsx|XLS Files|*.xls", ".xls");
        }

        public void ExportPDF()
        {
            Export("PDF Files|*.pdf", ".pdf");
        }

        private void Export(string pFilter, string pDefaultType)
        {
            try
            {
                this.exportDialog.Filter = pFilter;
                if (this.exportDialog.ShowDialog() == DialogResult.OK)
                {
                    string filepath = this.exportDialog.FileName;
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    // With no extension the default is used, e.g. "report" gives ".xls"; otherwise
                    // the extension is lower-cased, so "Sales.XLSX" matches ".xlsx" in WriteFile.
                    WriteFile(filepath, Path.GetExtension(filepath) == "" ? pDefaultType : Path.GetExtension(filepath).ToLowerInvariant());
                }
            }
            catch (Exception e1)
            {
                // Any failure in the dialog, the document build or the export ends here as a
                // message; nothing is rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show(e1.Message);
            }
        }

        public void ExportRun()
        {
            try
            {
                WindowsApplication2.Prompts.cExportOptions options = WindowsApplication2.Prompts.xExportPrompt.ShowForm(this.mLayoutName.Text);
                if (options.isContinue == true)
                {
                    // Print options are applied before CreateDocument because the document is
                    // built from them; they stay set on the grid afterwards.
                    this.pivotGridControl1.OptionsPrint.UsePrintAppearance = options.UsePrintAppearance;
                    this.pivotGridControl1.OptionsPrint.MergeRowFieldValues = options.MergeRowFieldValues;
                    // The path is joined as text, e.g. folder "C:\Out", name "Sales" and type
                    // ".pdf" give "C:\Out\Sales.pdf"; FileType reaches WriteFile unchanged, so it
                    // must already be lower-case with its dot.
                    string filepath = options.FolderPath + "\\" + options.FileName + options.FileType;
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    WriteFile(filepath, options.FileType);
                }
            }
            catch (Exception e1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e1.Message);
            }
        }

        private void WriteFile(string pPath, string pFileType)
        {
            // The exporter is chosen by exact match on the lower-case extension with its leading
            // dot; the caller must already have created the document.
            if (pFileType == ".xls") printableComponentLink1.PrintingSystem.ExportToXls(pPath);
            else if (pFileType == ".xlsx") printableComponentLink1.PrintingSystem.ExportToXlsx(pPath);
            else if (pFileType == ".pdf") printableComponentLink1.PrintingSystem.ExportToPdf(pPath);
            else if (pFileType == ".csv") printableComponentLink1.PrintingSystem.ExportToCsv(pPath);
        }
    }
}

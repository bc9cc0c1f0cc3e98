/*
 * Shows, in a modal grid, the inventory items that a sale or coupon will affect, or the items
 * reported as dead promo items over a date range. Each constructor records a different source: a
 * saved header, a header plus its filter entities, or an unsaved filter list with a name. Each
 * static Show method builds the form, shows it modally and disposes it. On Load the grid is bound
 * to an empty list, LoadData fills that list from the chosen source, and the labels are worded for
 * a sale or a coupon. Export to Excel, export to CSV and print preview all render the grid through
 * DevExpress printing links.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;


using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Data;

namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    public partial class xSaleCouponPreviewItems : XtraForm
    {
        /// <summary>
        /// Set only by ShowDeadPromoItems. When true, LoadData takes the dead promo branch and
        /// ignores the header and filter fields.
        /// </summary>
        private bool showDeadPromo = false;
        /// <summary>
        /// The last 30 days by default. ShowDeadPromoItems replaces both ends of the range.
        /// </summary>
        private DateTime dateStart = DateTime.Today.AddDays(-30);
        private DateTime dateEnd = DateTime.Today;

        private PersistenceManager mPersMgr;
        private EntityList<Inventory> mInventory;
        private EntityList<SaleCouponFilter> mFilters;
        /// <summary>
        /// Filters passed to the third constructor. They are read only when there is no header and
        /// isWholeReceipt is false.
        /// </summary>
        private List<cSaleCouponFilter> bFilters;
        private SaleCouponHeader mHeader;
        /// <summary>
        /// Shown after the label prefix and used in export headers. Load replaces a null or empty
        /// value with "[Not Set]".
        /// </summary>
        private String displayName;
        private String storeName;
        private bool isAutoApply;
        /// <summary>
        /// When true, LoadData lists the whole inventory and applies no filters.
        /// </summary>
        private bool isWholeReceipt;

        public xSaleCouponPreviewItems(PersistenceManager pPersMgr, SaleCouponHeader pHeader)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mHeader = pHeader;
            // A null header is allowed here, and ShowDeadPromoItems passes one. The flags then
            // stay false, so the labels read "Coupon".
            if (pHeader != null)
            {
                displayName = pHeader?.DisplayName?.Trim();
                try
                {
                    storeName = pHeader.InvGroup.DisplayName.Trim();
                }
                catch
                {
                    storeName = "[Multi Store]";
                }
                isAutoApply = cConvert.ToBool(pHeader.IsAutoApply);
                isWholeReceipt = cConvert.ToBool(pHeader.IsWholeReceipt);
            }
        }
        public xSaleCouponPreviewItems(PersistenceManager pPersMgr, SaleCouponHeader pHeader, EntityList<SaleCouponFilter> pFilters)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mHeader = pHeader;
            mFilters = pFilters;
            // Unlike the first constructor, this one needs a non-null header with a non-null
            // DisplayName.
            displayName = pHeader.DisplayName.Trim();
            try
            {
                storeName = pHeader.InvGroup.DisplayName.Trim();
            }
            catch
            {
                storeName = "[Multi Store]";
            }
            isAutoApply = cConvert.ToBool(pHeader.IsAutoApply);
            isWholeReceipt = cConvert.ToBool(pHeader.IsWholeReceipt);
        }
        public xSaleCouponPreviewItems(PersistenceManager pPersMgr, List<cSaleCouponFilter> pFilters, String saleName, bool pIsSale, bool pIsWholeReceipt)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            bFilters = pFilters;
            displayName = saleName;
            // There is no store here, so exported headers end with "Store: " and nothing after it.
            storeName = "";
            isAutoApply = pIsSale;
            isWholeReceipt = pIsWholeReceipt;
        }

        public static void ShowDeadPromoItems(PersistenceManager pPersMgr, DateTime pDateStart, DateTime pDateEnd)
        {
            // The object initializer runs after the constructor has taken its null-header path.
            // Its values override displayName and the date range before Load reads them.
            var form = new xSaleCouponPreviewItems(pPersMgr, null)
            {
                showDeadPromo = true,
                displayName = "Dead Promo Items " + pDateStart.ToShortDateString() + " To " + pDateEnd.ToShortDateString(),
                dateStart = pDateStart,
                dateEnd = pDateEnd
            };

            // ShowDialog blocks until the form closes. A form shown modally is not disposed on
            // close, so it is disposed here.
            form.ShowDialog();
            form.Dispose();
        }
        public static void ShowForm(PersistenceManager pPersMgr, SaleCouponHeader pHeader)
        {
            xSaleCouponPreviewItems form = new xSaleCouponPreviewItems(pPersMgr, pHeader);
            form.ShowDialog();
            form.Dispose();
        }
        public static void ShowForm(PersistenceManager pPersMgr, SaleCouponHeader pHeader, EntityList<SaleCouponFilter> pFilters)
        {
            xSaleCouponPreviewItems form = new xSaleCouponPreviewItems(pPersMgr, pHeader, pFilters);
            form.ShowDialog();
            form.Dispose();
        }
        public static void ShowForm(PersistenceManager pPersMgr, List<cSaleCouponFilter> pFilters, String saleName, bool pIsSale, bool pIsWholeReceipt)
        {
            xSaleCouponPreviewItems form = new xSaleCouponPreviewItems(pPersMgr, pFilters, saleName, pIsSale, pIsWholeReceipt);
            form.ShowDialog();
            form.Dispose();
        }

        private void xSaleCouponPreviewItems_Load(object sender, EventArgs e)
        {
            // This must run before displayName is appended to the label below and used in the
            // headers.
            if (string.IsNullOrEmpty(displayName))
                displayName = "[Not Set]";

            // The binding comes first so that each later ReplaceRange on mInventory shows up in
            // the grid through mInventoryBS.
            ConfigureBindingSources();
            LoadData();


            // The designer label text contains "Sale". For coupons it becomes, for example,
            // "Coupon Name: ".
            if (isAutoApply)
            {
                //Nothing to change
            }
            else
            {
                labelName.Text = labelName.Text.Replace("Sale", "Coupon");
                labelAffected.Text = labelAffected.Text.Replace("Sale", "Coupon");
            }

            // The name is appended after the replacement, so a display name that contains "Sale"
            // stays unchanged.
            labelName.Text = labelName.Text + displayName;

            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Creates a new empty list and makes it the grid's data source.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;
        }
        /// <summary>
        /// Picks a source in this order: dead promo range, whole receipt, then filters. Filters
        /// come from mFilters if given, else from the header's cached filters, else from bFilters
        /// when there is no header.
        /// </summary>
        private void LoadData()
        {
            if (showDeadPromo)
            {
                mInventory.ReplaceRange(cSaleCouponHeader.getDeadPromoItems(mPersMgr, dateStart, dateEnd));
            }
            else
            {
                if (mHeader != null)
                {
                    if (isWholeReceipt)
                        mInventory.ReplaceRange(cInventory.getList(mPersMgr));
                    else
                    {
                        if (mFilters != null)
                            mInventory.ReplaceRange(cInventory.GetSaleCouponEligable(mPersMgr, mFilters));
                        else
                        {
                            EntityList<SaleCouponFilter> theFilters = new EntityList<SaleCouponFilter>();
                            // CacheOnly reads only the entities already held by the persistence
                            // manager. Filters that were never loaded into it are not found.
                            theFilters.ReplaceRange(mPersMgr.GetEntities<SaleCouponFilter>(BuildCouponFilterQuery(), QueryStrategy.CacheOnly));
                            mInventory.ReplaceRange(cInventory.GetSaleCouponEligable(mPersMgr, theFilters));
                        }
                    }
                }
                else
                {
                    if (isWholeReceipt)
                        mInventory.ReplaceRange(cInventory.getList(mPersMgr));
                    else
                        mInventory.ReplaceRange(cInventory.GetSaleCouponEligable(mPersMgr, bFilters));
                }
            }
        }
        /// <summary>
        /// Selects the filter rows whose CouponId is the header's Id and that are not marked
        /// Inactive.
        /// </summary>
        private RdbQuery BuildCouponFilterQuery()
        {
            var theQuery = new RdbQuery(typeof(SaleCouponFilter));
            // mHeader is dereferenced here. LoadData calls this only inside its non-null header
            // branch.
            theQuery.AddClause("CouponId", EntityQueryOp.EQ, mHeader.Id);
            theQuery.AddClause("Inactive", EntityQueryOp.NE, true);
            return theQuery;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            string exportFilePath = string.Empty;

            var saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Excel files (*.xls)|*.xls";
            // CreatePrompt makes the dialog ask before it creates a file that does not exist yet.
            saveDialog.CreatePrompt = true;
            saveDialog.Title = "Export Excel File To";

            try
            {
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    ExportOptions exportOptions = printableComponentLink1.PrintingSystem.ExportOptions;

                    exportFilePath = saveDialog.FileName;

                    // Builds, for example, "Sale: Spring, Store: Main, Preview Items". Unlike
                    // PrintPreview, this does not trim displayName.
                    String header = "";
                    if (isAutoApply)
                        header += "Sale";
                    else
                        header += "Coupon";
                    header += ": " + displayName;

                    try
                    {
                        header += ", Store: " + storeName;
                    }
                    catch (Exception ex)
                    {
                        cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                    }

                    header += ", Preview Items";

                    // The header must be set before CreateDocument, or the exported pages would
                    // not include it.
                    printableComponentLink1.PageHeaderFooter =
                        cPivotPrintHelper.BuildPivotHeaderFooter(
                            printableComponentLink1.PageHeaderFooter as PageHeaderFooter,
                            header);

                    // Renders the grid as it stands now, including any sorting or filtering the
                    // user has applied.
                    printableComponentLink1.CreateDocument();

                    printableComponentLink1.PrintingSystem.ExportToXls(exportFilePath);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from building the document to writing the file, is reported in a
                // message box. The dialog is still disposed in finally.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                saveDialog.Dispose();
            }
            // Runs whether the export succeeded, failed or was cancelled.
            Form1.AutoLogoff_Reset();
        }
        private void btnExportCsv_Click(object sender, EventArgs e)
        {
            string exportFilePath = string.Empty;

            var saveDialog = new SaveFileDialog();
            saveDialog.Filter = "CSV Files (*.csv)|*.csv";
            saveDialog.CreatePrompt = true;
            saveDialog.Title = "Export CSV File To";

            try
            {
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // A separate printing system is used, so the CSV carries none of the header or
                    // margins set on printableComponentLink1.
                    PrintableComponentLink prc = new PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
                    prc.Component = mInventoryGC;
                    prc.CreateDocument();

                    // The separator is set after CreateDocument but before the export. It affects
                    // only the CSV output.
                    prc.PrintingSystem.ExportOptions.Csv.Separator = ", ";

                    prc.PrintingSystem.ExportToCsv(saveDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                saveDialog.Dispose();
            }
            Form1.AutoLogoff_Reset();
        }

        private void buttonPrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
            Form1.AutoLogoff_Reset();
        }
        /// <summary>
        /// Builds the same header as the Excel export, sets 50-unit margins and landscape on each
        /// call, regenerates the document, and opens the ribbon preview using this form's look and
        /// feel.
        /// </summary>
        private void PrintPreview()
        {
            try
            {
                ExportOptions exportOptions = printableComponentLink1.PrintingSystem.ExportOptions;

                String header = "";
                if (isAutoApply)
                    header += "Sale";
                else
                    header += "Coupon";
                // Load has already made displayName non-null, so this Trim cannot hit a null.
                header += ": " + displayName.Trim();

                try
                {
                    header += ", Store: " + storeName;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                header += ", Preview Items";

                printableComponentLink1.PageHeaderFooter =
                    cPivotPrintHelper.BuildPivotHeaderFooter(
                        printableComponentLink1.PageHeaderFooter as PageHeaderFooter,
                        header);

                printableComponentLink1.Margins.Bottom = 50;
                printableComponentLink1.Margins.Left = 50;
                printableComponentLink1.Margins.Right = 50;
                printableComponentLink1.Margins.Top = 50;

                // These settings persist on the shared link, so a later Excel export also uses
                // them.
                printableComponentLink1.Landscape = true;

                printableComponentLink1.CreateDocument();

                printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}

/*
 * Modal review screen for generated purchase orders: it shows POHeader rows with their PODetails
 * as a nested grid, lets the user change detail quantities and choose which orders to print, and
 * on Save prints a summary report and one vendor PO per chosen order. Callers use a ShowForm
 * overload, which builds the form, shows it as a dialog, disposes it and returns the static
 * mContinue flag. Quantity edits take two paths: CellValueChanging turns a typed + or - into a
 * step of one case or one unit, and CellValueChanged rounds a typed quantity up to whole cases for
 * case-only items. Both paths then recompute the line's QtyDue and ExtCost and the header's Total
 * and ItemCost. Case data comes from InvVend entities looked up with QueryStrategy.CacheOnly, so
 * only entities already in the persistence manager's cache are found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Model;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Drawing.Printing;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;


namespace WindowsApplication2
{
    public partial class xAutoPoReview : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Persistence manager passed in by the caller; used for the offline check, the InvVend
        /// cache lookups and vendor PO printing.
        /// </summary>
        IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// Header list bound to the grid; Select All / Select None and the print step walk this
        /// list.
        /// </summary>
        IdeaBlade.Persistence.EntityList<POHeader> mPoHeader;
        /// <summary>
        /// Flat list of all detail rows; used for the empty-list guard in the edit handlers, the
        /// zero-quantity filter and the summary report.
        /// </summary>
        IdeaBlade.Persistence.EntityList<PODetail> mPoDetail;
        /// <summary>
        /// Optional sales figures; when set before Load, the MTD Sold column is shown as a lookup
        /// from the detail Id to MtdQty.
        /// </summary>
        private List<cPoDetailSalesInfo> detailSalesInfo;
        private List<cPoDetailSalesInfo> headerSalesInfo;

        /// <summary>
        /// Filled in Load from the installed printers; its entries become the printer combo's items
        /// in the same order.
        /// </summary>
        PrinterSettings.StringCollection mPrinterNames;

        /// <summary>
        /// Printer name saved by a previous Save; Load selects it only if it matches an installed
        /// printer exactly.
        /// </summary>
        private string reportPrinterName =
            WindowsApplication2.Settings.LabelSettings.Default.ReportPrinter;

        public xAutoPoReview(PersistenceManager pPersMgr,
            EntityList<POHeader> pPoHeader,
            EntityList<PODetail> pPoDetail)
        {
            // The designer wiring must exist before the title and mouse-move setup below touch the
            // form's controls.
            InitializeComponent();
            this.Text = cCompany.ProgramName;

            // Save passed parameters
            mPersMgr = pPersMgr;
            mPoHeader = pPoHeader;
            mPoDetail = pPoDetail;
            // Resetting the shared static result here means that a form closed by Cancel All or
            // any way other than Save reports false.
            mContinue = false;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Intercepts window messages so the taskbar icon helper runs as the window is torn down.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY is the last message a window receives, sent after its child windows are
            // destroyed.
            const int WM_NCDESTROY = 0x0082;
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            // Every message, including WM_NCDESTROY, still goes to the base handler after the
            // helper call.
            base.WndProc(ref msg);
        }


        /// <summary>
        /// Static, so the result outlives the disposed form instance and is returned by ShowForm.
        /// It is reset to false when a form is constructed, so closing a form any way other than
        /// Save returns false.
        /// </summary>
        private static bool mContinue = false;
        /// <summary>
        /// Shows the review without sales info, so the MTD Sold column stays hidden; returns true
        /// only if Save was clicked.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr,
            EntityList<POHeader> pPoHeader,
            EntityList<PODetail> pPoDetail)
        {
            // Create new instance of Form
            xAutoPoReview mNewForm = new xAutoPoReview(pPersMgr, pPoHeader, pPoDetail);
            // ShowDialog blocks until the form closes, so mContinue is final by the time it is
            // read below.
            mNewForm.ShowDialog();
            mNewForm.Dispose();

            return mContinue;
        }

        /// <summary>
        /// Same as the other overload but also supplies sales info lists.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr,
            EntityList<POHeader> pPoHeader,
            EntityList<PODetail> pPoDetail,
            List<cPoDetailSalesInfo> pSalesInfo, 
            List<cPoDetailSalesInfo> pHeaderInfo)
        {
            // Create new instance of Form
            xAutoPoReview mNewForm = new xAutoPoReview(pPersMgr, pPoHeader, pPoDetail);

            // The lists must be set before ShowDialog, because Load reads detailSalesInfo when the
            // form is first shown.
            mNewForm.detailSalesInfo = pSalesInfo;
            mNewForm.headerSalesInfo = pHeaderInfo;

            mNewForm.ShowDialog();
            mNewForm.Dispose();

            return mContinue;
        }

        /// <summary>
        /// Binds the header list, fills the printer combo, restores the saved printer and reveals
        /// the MTD column when sales info exists.
        /// </summary>
        private void xAutoPoReview_Load(object sender, EventArgs e)
        {
            mPoHeaderBS.DataSource = mPoHeader;

            // Get a list of installed printers
            this.mPrinterNames = PrinterSettings.InstalledPrinters;
            // Items are added in InstalledPrinters order, so a combo index maps straight back to a
            // printer name.
            for (int i = 0; i < this.mPrinterNames.Count; i++)
            {
                this.mReportPrinterCB.Properties.Items.Add(this.mPrinterNames[i].ToString());
            }

            // Make sure we can find the machine's report printer before selecting it
            if (reportPrinterName != null)
            {
                int entryIndex = this.mReportPrinterCB.Properties.Items.IndexOf(reportPrinterName);
                // IndexOf returns -1 when the saved name is not installed; the combo is then left
                // with no selection, which later skips printing.
                if (entryIndex >= 0)
                {
                    this.mReportPrinterCB.SelectedIndex = entryIndex;
                }

            }

            // VisibleIndex 8 places MTD Sold after the seven visible detail columns (indexes 0 to
            // 6).
            if (this.detailSalesInfo != null)
            {
                detailSalesInfoBS.DataSource = this.detailSalesInfo;
                this.colMtdQty.Visible = true;
                this.colMtdQty.VisibleIndex = 8;
            }
        }

        /// <summary>
        /// Save: drops zero-quantity lines, prints if a printer is chosen, stores the printer name
        /// and closes with a true result.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // When offline the handler returns before anything is printed, and the form stays
            // open.
            if (cCompany.IsOffline_Notify(mPersMgr)) return;

            // Runs before printing so lines with Quantity 0 have their POId cleared first.
            FilterZeroQuantity();
            Predicate<POHeader> PrintQuery = delegate(POHeader pHeader)
            {
                if (pHeader.PrintPo) return true;

                return false;
            };

            // Find all detail records for print
            List<POHeader> mPrintHeaders = mPoHeader.FindAll(PrintQuery);

            // With no printer selected nothing is printed and the setting is not saved, but the
            // form still closes with mContinue true.
            if (this.mReportPrinterCB.SelectedIndex >= 0)
            {
                // Get report printer name
                string reportPrinterName = this.mReportPrinterCB.Properties.Items[this.mReportPrinterCB.SelectedIndex].ToString();

                // One reprinter and one detail list are reused for every header printed below.
                cReprint mTempReprinter = new cReprint();
                EntityList<PODetail> mPrintDetail = new EntityList<PODetail>();

                Predicate<PODetail> xQuery = delegate(PODetail pDetail)
                {
                    // Only lines with a positive quantity go to either report.
                    if (pDetail.Quantity > 0) return true;

                    return false;
                };

                // print table
                EntityList<PODetail> mSummaryDetail = new EntityList<PODetail>();
                // The summary report covers every detail in mPoDetail with Quantity > 0, whether
                // or not its header is marked for printing.
                mSummaryDetail.ReplaceRange(mPoDetail.FindAll(xQuery));
                xrPODetailReport.Print(mSummaryDetail, "Generated PO's",
                     DateTime.Now, DateTime.Now, false, reportPrinterName);

                foreach (POHeader headerRow in mPrintHeaders)
                {
                    // Headers marked PrintPo with a QtyTotal of 0 or less are skipped.
                    if (headerRow.QtyTotal > 0)
                    {

                        // ReplaceRange loads this header's details, and the filtered result
                        // replaces them again, so each vendor PO holds only its own lines with
                        // Quantity > 0.
                        mPrintDetail.ReplaceRange(headerRow.PODetails);
                        List<PODetail> xFoundDetail = mPrintDetail.FindAll(xQuery);
                        mPrintDetail.ReplaceRange(xFoundDetail);

                        mTempReprinter.ReprintVendorPOLayout_AutoPrint(this.mPersMgr, headerRow, mPrintDetail, reportPrinterName);
                    }
                }

                // Save the selected report printer
                WindowsApplication2.Settings.LabelSettings.Default.ReportPrinter = reportPrinterName;
                // Save persists the user settings so the next Load can preselect this printer.
                WindowsApplication2.Settings.LabelSettings.Default.Save();
            }

            // Set before Close so ShowForm returns true after ShowDialog ends.
            mContinue = true;
            this.Close();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            foreach (POHeader headerRow in mPoHeader)
            {
                headerRow.PrintPo = true;
            }

            // RefreshData makes the grid repaint the changed PrintPo check boxes.
            mPoHeaderGV.RefreshData();
        }

        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            foreach (POHeader headerRow in mPoHeader)
            {
                headerRow.PrintPo = false;
            }

            mPoHeaderGV.RefreshData();
        }

        /// <summary>
        /// Closes with a false result; quantity edits already made to the entities are not undone
        /// here.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mContinue = false;
            this.Close();
        }

        /// <summary>
        /// After a quantity edit is committed, rounds it up to whole cases for case-only items,
        /// then recomputes the line and header totals.
        /// </summary>
        private void mPoDetailGV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == this.colQuantity.FieldName)
            {
                // Guards the cast below; with an empty detail list nothing is recalculated.
                if (mPoDetail.Count > 0)
                {
                    GridView gridView = sender as GridView;

                    PODetail xDetailRow40 = (PODetail)gridView.GetRow(e.RowHandle);
                    POHeader xHeaderRow40 = xDetailRow40.POHeader;

                    try
                    {
                        // A quantity of 0 skips case rounding, which lets a line be zeroed and
                        // later dropped by FilterZeroQuantity.
                        if (xDetailRow40.Quantity != 0)
                        {
                            // Verify if this is a case only item
                            RdbQuery xQuery1 = new RdbQuery(typeof(InvVend));
                            xQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
                            xQuery1.AddClause(InvVendDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, xDetailRow40.ItemNum);
                            xQuery1.AddClause(InvVendDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ,
                                xDetailRow40.POHeader.VendorCode);

                            // If the item/vendor pair is not in the cache, the lookup or member
                            // access throws and the empty catch leaves the typed quantity
                            // unchanged.
                            InvVend xInvVend = mPersMgr.GetEntity<InvVend>(xQuery1, QueryStrategy.CacheOnly);

                            int xCompanyCode = (int)xInvVend.CompanyCode.GetValueOrDefault();
                            if (xInvVend.ByCaseOnly)
                            {
                                Int64 xPackQty = cConvert.ToInt64(xInvVend.CaseQty);
                                // PackMin and PackMax bracket one case-size band; the loop slides
                                // this band up until the typed quantity falls inside it.
                                Int64 PackMin = xPackQty;
                                Int64 PackMax = xPackQty * 2;

                                Int64 TargetQty = cConvert.ToInt64(xDetailRow40.Quantity);

                                // PackQty is a positive number
                                bool runLoop = xPackQty > 0;
                                // Example with CaseQty 12: typed 5 becomes 12; typed 12 stays 12;
                                // typed 20 becomes 24; typed 30 moves the band to 24..36 and
                                // becomes 36.
                                while (runLoop)
                                {
                                    // Any quantity below one case, including a negative one, is
                                    // raised to one full case.
                                    if (TargetQty < PackMin)
                                    {
                                        xDetailRow40.Quantity = (Decimal)PackMin;
                                        runLoop = false;
                                    }


                                    if (TargetQty == PackMin)
                                    {
                                        xDetailRow40.Quantity = TargetQty;
                                        runLoop = false;
                                    }


                                    // A quantity above PackMin and up to PackMax is rounded up to
                                    // PackMax.
                                    if (TargetQty > PackMin & TargetQty <= PackMax)
                                    {
                                        xDetailRow40.Quantity = (Decimal)PackMax;
                                        runLoop = false;
                                    }


                                    // Quantities past this band move it up by one case and loop
                                    // again; runLoop stays true until one of the earlier branches
                                    // matches.
                                    if (TargetQty > PackMax)
                                    {
                                        PackMin = PackMax;
                                        PackMax = PackMax + xPackQty;
                                    }
                                }
                            }
                        }
                    }
                    catch { }


                    // These run even when the case lookup failed, so QtyDue and ExtCost always
                    // follow the final Quantity.
                    xDetailRow40.QtyDue = xDetailRow40.Quantity;
                    xDetailRow40.ExtCost = cConvert.ToDecimal(xDetailRow40.Cost) * cConvert.ToDecimal(xDetailRow40.Quantity);

                    EntityList<PODetail> mHeaderDetail = new EntityList<PODetail>();
                    // Copying the header's PODetails into a new list and summing ExtCost gives the
                    // header total; for example lines of 7.50 and 4.00 make 11.50.
                    mHeaderDetail.ReplaceRange(xHeaderRow40.PODetails);

                    decimal xTotal = 0;
                    foreach (PODetail detailRow in mHeaderDetail)
                    {
                        xTotal += cConvert.ToDecimal(detailRow.ExtCost);
                    }

                    // Total and ItemCost are both set to the same sum of line costs.
                    xHeaderRow40.Total = xTotal;
                    xHeaderRow40.ItemCost = xTotal;

                    // Refiresh the header totals
                    mPoHeaderGV.RefreshData();
                }
            }
        }

        /// <summary>
        /// While a quantity is being typed, a + or - in the editor text cancels the edit and steps
        /// the stored quantity by one case (or by 1 when the item is not case-only).
        /// </summary>
        private void mPoDetailGV_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == this.colQuantity.FieldName)
            {
                if (mPoDetail.Count > 0)
                {
                    GridView gridView = sender as GridView;

                    PODetail xDetailRow1 = (PODetail)gridView.GetRow(e.RowHandle);
                    string ValueString = cConvert.ToString(e.Value);

                    // The check looks for the character anywhere in the text, so an entry such as
                    // 5+ also counts as a step up.
                    if (ValueString.Contains("+"))
                    {
                        // Sending Escape cancels the in-progress editor value, so the stored
                        // Quantity is changed directly below instead.
                        System.Windows.Forms.SendKeys.Send("{ESC}");

                        Decimal xQty = cConvert.ToInt64(xDetailRow1.Quantity);
                        // The step is 1 unless the cached InvVend marks the item ByCaseOnly, in
                        // which case it is CaseQty.
                        Decimal xPackQty = 1;

                        try
                        {
                            // Verify if this is a case only item
                            RdbQuery xQuery1 = new RdbQuery(typeof(InvVend));
                            xQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
                            xQuery1.AddClause(InvVendDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, xDetailRow1.ItemNum);
                            xQuery1.AddClause(InvVendDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ,
                                xDetailRow1.POHeader.VendorCode);

                            InvVend xInvVend = mPersMgr.GetEntity<InvVend>(xQuery1, QueryStrategy.CacheOnly);

                            int xCompanyCode = (int)xInvVend.CompanyCode.GetValueOrDefault();
                            if (xInvVend.ByCaseOnly)
                            {
                                xPackQty = cConvert.ToDecimal(xInvVend.CaseQty);
                            }
                        }
                        catch { }

                        // Example with CaseQty 6: Quantity 12 becomes 18.
                        xDetailRow1.Quantity = cConvert.ToDecimal(xDetailRow1.Quantity) + xPackQty;
                        // The result is clamped so Quantity never goes below 0.
                        if (xDetailRow1.Quantity < 0) xDetailRow1.Quantity = 0;

                        xDetailRow1.QtyDue = xDetailRow1.Quantity;
                        POHeader xHeaderRow1 = xDetailRow1.POHeader;
                        // ExtCost is Cost times the new Quantity; the header totals below are
                        // summed from these.
                        xDetailRow1.ExtCost = cConvert.ToDecimal(xDetailRow1.Cost) * cConvert.ToDecimal(xDetailRow1.Quantity);

                        EntityList<PODetail> mHeaderDetail = new EntityList<PODetail>();
                        mHeaderDetail.ReplaceRange(xHeaderRow1.PODetails);

                        decimal xTotal = 0;
                        foreach (PODetail detailRow in mHeaderDetail)
                        {
                            xTotal += cConvert.ToDecimal(detailRow.ExtCost);
                        }

                        xHeaderRow1.Total = xTotal;
                        xHeaderRow1.ItemCost = xTotal;

                        // Refiresh the header totals
                        mPoHeaderGV.RefreshData();
                    }

                    else if (ValueString.Contains("-"))
                    {
                        // Same cancel-and-step path as the + branch, but subtracting one step.
                        System.Windows.Forms.SendKeys.Send("{ESC}");

                        Decimal xQty = cConvert.ToInt64(xDetailRow1.Quantity);
                        Decimal xPackQty = 1;

                        try
                        {
                            // Verify if this is a case only item
                            RdbQuery xQuery1 = new RdbQuery(typeof(InvVend));
                            xQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
                            xQuery1.AddClause(InvVendDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, xDetailRow1.ItemNum);
                            xQuery1.AddClause(InvVendDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ,
                                xDetailRow1.POHeader.VendorCode);

                            InvVend xInvVend = mPersMgr.GetEntity<InvVend>(xQuery1, QueryStrategy.CacheOnly);

                            int xCompanyCode = (int)xInvVend.CompanyCode.GetValueOrDefault();
                            if (xInvVend.ByCaseOnly)
                            {
                                xPackQty = cConvert.ToDecimal(xInvVend.CaseQty);
                            }
                        }
                        catch { }

                        // Example with CaseQty 6: Quantity 12 becomes 6, and Quantity 4 gives -2,
                        // which the next line clamps to 0.
                        xDetailRow1.Quantity = cConvert.ToDecimal(xDetailRow1.Quantity) - xPackQty;
                        if (xDetailRow1.Quantity < 0) xDetailRow1.Quantity = 0;

                        xDetailRow1.QtyDue = xDetailRow1.Quantity;
                        POHeader xHeaderRow1 = xDetailRow1.POHeader;
                        xDetailRow1.ExtCost = cConvert.ToDecimal(xDetailRow1.Cost) * cConvert.ToDecimal(xDetailRow1.Quantity);

                        EntityList<PODetail> mHeaderDetail = new EntityList<PODetail>();
                        mHeaderDetail.ReplaceRange(xHeaderRow1.PODetails);

                        decimal xTotal = 0;
                        foreach (PODetail detailRow in mHeaderDetail)
                        {
                            xTotal += cConvert.ToDecimal(detailRow.ExtCost);
                        }

                        xHeaderRow1.Total = xTotal;
                        xHeaderRow1.ItemCost = xTotal;

                        // Refiresh the header totals
                        mPoHeaderGV.RefreshData();
                    }
                }
            }
        }

        private void mPoDetailGV_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Clears POId on every detail in mPoDetail whose Quantity is exactly 0.
        /// </summary>
        private void FilterZeroQuantity()
        {
            Predicate<PODetail> xQuery = delegate(PODetail pDetail)
            {
                if (pDetail.Quantity == 0) return true;

                return false;
            };

            List<PODetail> xFoundDetail = mPoDetail.FindAll(xQuery);

            // Takes and removes the first match each pass until the list is empty, so every
            // matching detail is processed once.
            while (xFoundDetail.Count > 0)
            {
                PODetail xDetailRow = xFoundDetail[0];

                xFoundDetail.Remove(xDetailRow);
                xDetailRow.POId = null;
            }
        }


    }
}

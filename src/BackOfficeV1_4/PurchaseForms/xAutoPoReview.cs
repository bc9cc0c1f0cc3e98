/*
 * Shows a modal review of automatically generated purchase orders as a master-detail grid: headers
 * on top, each header's PODetails lines beneath. The user can edit line quantities, tick which POs
 * to print and pick a report printer. A quantity edit rounds up to whole cases for case-only
 * vendor items, then recomputes the line's extended cost and its header's totals. Save first
 * detaches zero-quantity lines from their headers, prints a summary of all positive lines, then
 * prints each ticked header, and saves the chosen printer. The static ShowForm methods run the
 * dialog and return the static mContinue flag, which Save sets true and Cancel sets false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;
using Model;
using System.Drawing.Printing;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.PurchaseForms
{
    public class xAutoPoReview : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so ShowForm can still read the result after the form is disposed. The
        /// constructor resets it so an earlier dialog's result cannot carry over.
        /// </summary>
        private static bool mContinue = false;

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Bound to the header grid. The detail rows shown come from each header's PODetails
        /// relation, not from mPoDetail.
        /// </summary>
        private EntityList<POHeader> mPoHeader;
        /// <summary>
        /// Used for the summary report, for the zero-quantity sweep and as a non-empty guard in the
        /// edit handlers.
        /// </summary>
        private EntityList<PODetail> mPoDetail;

        /// <summary>
        /// Set only by the five-argument ShowForm. When it is null the MTD Sold column stays
        /// hidden.
        /// </summary>
        private List<cPoDetailSalesInfo> detailSalesInfo;
        private List<cPoDetailSalesInfo> headerSalesInfo;

        /// <summary>
        /// Read from saved settings at construction. It is preselected on load only if an installed
        /// printer has exactly this name.
        /// </summary>
        private string reportPrinterName = LabelSettings.Default.ReportPrinter;

        PrinterSettings.StringCollection mPrinterNames;

        public xAutoPoReview(PersistenceManager pPersMgr, EntityList<POHeader> pPoHeader, EntityList<PODetail> pPoDetail)
        {
            InitializeComponent();

            this.Text = BackOfficeV1_4.Settings.CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mPoHeader = pPoHeader;
            mPoDetail = pPoDetail;
            mContinue = false;

            cXtraForm.SetupControlMouseMove_Start(this);
        }
        /// <summary>
        /// Runs the dialog without sales info. Returns true only when Save ran to completion;
        /// Cancel All leaves it false.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, EntityList<POHeader> pPoHeader, EntityList<PODetail> pPoDetail)
        {
            var frm = new xAutoPoReview(pPersMgr, pPoHeader, pPoDetail);
            frm.ShowDialog();
            frm.Dispose();

            return mContinue;
        }
        /// <summary>
        /// The sales lists are assigned before ShowDialog because the Load handler reads
        /// detailSalesInfo, so assigning them afterwards would be too late.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, EntityList<POHeader> pPoHeader, EntityList<PODetail> pPoDetail, List<cPoDetailSalesInfo> pSalesInfo, List<cPoDetailSalesInfo> pHeaderInfo)
        {
            var frm = new xAutoPoReview(pPersMgr, pPoHeader, pPoDetail);

            frm.detailSalesInfo = pSalesInfo;
            frm.headerSalesInfo = pHeaderInfo;

            frm.ShowDialog();
            frm.Dispose();

            return mContinue;
        }
        private void xAutoPoReview_Load(object sender, EventArgs e)
        {
            mPoHeaderBS.DataSource = mPoHeader;

            // The combo lists printers in InstalledPrinters order, so an index into the combo
            // items maps back to a printer name in Save.
            mPrinterNames = PrinterSettings.InstalledPrinters;
            for (int i = 0; i < mPrinterNames.Count; i++)
            {
                mReportPrinterCB.Properties.Items.Add(mPrinterNames[i].ToString());
            }

            // If the saved printer is no longer installed, IndexOf gives -1 and nothing is
            // selected, so Save will skip all printing unless the user picks one.
            if (reportPrinterName != null)
            {
                var index = mReportPrinterCB.Properties.Items.IndexOf(reportPrinterName);
                if (index >= 0)
                {
                    mReportPrinterCB.SelectedIndex = index;
                }
            }

            if (detailSalesInfo != null)
            {
                // The MTD column's field is the detail Id, which the lookup maps through DetailId
                // to display MtdQty.
                detailSalesInfoBS.DataSource = detailSalesInfo;
                colMtdQty.Visible = true;
                colMtdQty.VisibleIndex = 8;
            }
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // When offline it returns before mContinue or Close, so the dialog stays open with
            // nothing printed or detached.
            if (cCompany.IsOffline_Notify(mPersMgr))
                return;

            // Runs before printing so that each header's PODetails, read in the loop below, no
            // longer holds zero-quantity lines.
            FilterZeroQuantity();

            Predicate<POHeader> poFilter = delegate(POHeader pHeader)
            {
                if (pHeader.PrintPo)
                    return true;

                return false;
            };

            // Only headers whose Print box is ticked get their own vendor layout.
            var currentPoHeaders = mPoHeader.FindAll(poFilter);

            // With no printer selected nothing prints and the printer setting is not saved, but
            // the dialog still closes with mContinue true.
            if (mReportPrinterCB.SelectedIndex >= 0)
            {
                var printerName = (string) mReportPrinterCB.Properties.Items[mReportPrinterCB.SelectedIndex];

                var reprint = new cReprint();

                // One list is reused for every header; ReplaceRange refills it each time.
                EntityList<PODetail> singlePoDetails = new EntityList<PODetail>();

                //Reprint anything here
                Predicate<PODetail> detailPrintFilter = delegate(PODetail pDetail)
                {
                    // Keeps strictly positive quantities, so zero and negative lines stay off both
                    // the summary and the per-header layouts.
                    if (pDetail.Quantity > 0)
                        return true;

                    return false;
                };

                // The summary report covers every line with a quantity, not only the ticked headers.
                BackOfficeV1_4.Reports.xrPODetailReport.Print(new EntityList<PODetail>(mPoDetail.FindAll(detailPrintFilter)), @"Generated PO's", DateTime.Now, DateTime.Now, false, printerName);


                foreach (var header in currentPoHeaders)
                {
                    // A ticked header whose QtyTotal is not positive is skipped without printing.
                    if (header.QtyTotal > 0)
                    {
                        // Loads the header's lines, then narrows the same list to positive
                        // quantities before it is passed to the reprint.
                        singlePoDetails.ReplaceRange(header.PODetails);

                        var details = singlePoDetails.FindAll(detailPrintFilter);
                        singlePoDetails.ReplaceRange(details);

                        reprint.ReprintVendorPOLayout_AutoPrint(mPersMgr, header, singlePoDetails, printerName);
                    }
                }

                // The printer is remembered only when a print run actually happened.
                LabelSettings.Default.ReportPrinter = printerName;
                LabelSettings.Default.Save();
            }

            mContinue = true;
            this.Close();
        }
        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            // Ticks every header, including any marked Cancel Po.
            foreach (var h in mPoHeader)
            {
                h.PrintPo = true;
            }

            // Refreshes the header view so the check boxes show the new values.
            mPoHeaderGV.RefreshData();
        }
        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            foreach (var h in mPoHeader)
            {
                h.PrintPo = false;
            }

            mPoHeaderGV.RefreshData();
        }
        /// <summary>
        /// Quantity edits already written to the entities are not undone here; the caller only sees
        /// false.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mContinue = false;
            this.Close();
        }
        /// <summary>
        /// Applies case rounding and total recalculation after a Quantity cell edit is committed.
        /// Edits to other columns are ignored.
        /// </summary>
        private void mPoDetailGV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == colQuantity.FieldName)
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (mPoDetail.Count > 0)
                {
                    var detail = (PODetail)view.GetRow(e.RowHandle);

                    var header = detail.POHeader;
                    try
                    {
                        // A quantity of zero skips rounding, so the line can be cleared and later
                        // removed on Save.
                        if (detail.Quantity != 0)
                        {
                            // Looks up the item's vendor record by company, item number and this
                            // header's vendor, from the cache only. Any failure in the lookup or
                            // rounding falls into the empty catch, and the typed quantity stays
                            // unrounded.
                            var query = new RdbQuery(typeof(Model.InvVend));
                                query.AddClause(InvVendDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                                query.AddClause(InvVendDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, detail.ItemNum);
                                query.AddClause(InvVendDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, detail.POHeader.VendorCode);

                            var iv = mPersMgr.GetEntity<InvVend>(query, QueryStrategy.CacheOnly);

                            // Rounds up to the next whole case, with one case as the minimum. With
                            // CaseQty 12: typing 5 gives 12, 12 stays 12, 13 gives 24, 24 stays
                            // 24, and 30 moves the window to 24..36 and gives 36. A CaseQty of
                            // zero or less disables the loop and leaves the quantity as typed.
                            if (iv.ByCaseOnly == true)
                            {
                                long caseQty = cConvert.ToInt64(iv.CaseQty);
                                long nearCasePrev = caseQty;
                                long nearCaseNext = caseQty * 2;
                                long newQty = cConvert.ToInt64(detail.Quantity);
                                bool search = caseQty > 0;

                                while (search)
                                {
                                    if (newQty < nearCasePrev)
                                    {
                                        detail.Quantity = nearCasePrev;
                                        search = false;
                                    }
                                    else if (newQty == nearCasePrev)
                                    {
                                        detail.Quantity = newQty;
                                        search = false;
                                    }
                                    else if ((newQty > nearCasePrev) && (newQty <= nearCaseNext))
                                    {
                                        detail.Quantity = nearCaseNext;
                                        search = false;
                                    }
                                    else if (newQty > nearCaseNext)
                                    {
                                        //add another case
                                        nearCasePrev = nearCaseNext;
                                        nearCaseNext = nearCaseNext + caseQty;
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                    catch { }



                    // Runs whether or not rounding happened, so ExtCost always follows the final
                    // quantity.
                    detail.ExtCost = cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);

                    // Sums every line of this header, so Total and ItemCost both become the PO's
                    // cost. For example, 12 at 2.50 plus 5 at 4.00 gives 50.00.
                    var details = new EntityList<PODetail>();
                    details.ReplaceRange(header.PODetails);

                    decimal sumExtCost = 0;
                    foreach (var x in details)
                    {
                        sumExtCost = sumExtCost + cConvert.ToDecimal(x.ExtCost);
                    }

                    header.Total = sumExtCost;
                    header.ItemCost = sumExtCost;

                    
                    // The totals live on the header, so the header view is refreshed to show them.
                    mPoHeaderGV.RefreshData();
                }
            }
        }
        /// <summary>
        /// Handles typing + or - in a Quantity cell as a step command instead of a value. Escape is
        /// sent to discard the typed text, then the quantity moves by one, or by CaseQty for a
        /// case-only item.
        /// </summary>
        private void mPoDetailGV_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == colQuantity.FieldName)
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (mPoDetail.Count > 0)
                {
                    var detail = (PODetail)view.GetRow(e.RowHandle);
                    string valueEntered = e.Value.ToString();

                    // Any text containing + is treated as a step up, whatever digits surround it.
                    if (valueEntered.Contains("+"))
                    {
                        SendKeys.Send("{ESC}");

                        var previousQty = (decimal)cConvert.ToInt64(detail.Quantity);
                        decimal increment = 1;
                        
                        //determine if this item is by case
                        try
                        {
                            var query = new RdbQuery(typeof(Model.InvVend));
                            query.AddClause(InvVendDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                            query.AddClause(InvVendDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, detail.ItemNum);
                            query.AddClause(InvVendDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, detail.POHeader.VendorCode);

                            var iv = mPersMgr.GetEntity<InvVend>(query, QueryStrategy.CacheOnly);

                            if (iv.ByCaseOnly == true)
                            {
                                increment = cConvert.ToDecimal(iv.CaseQty);
                            }
                        }
                        catch {}

                        // The step is not rounded to a case multiple. With CaseQty 6, a quantity
                        // of 5 becomes 11.
                        detail.Quantity = cConvert.ToDecimal(detail.Quantity) + increment;
                        // Clamps at zero. For example, minus one case from 4 with CaseQty 6 gives
                        // -2, which is set to 0.
                        if (detail.Quantity < 0)
                            detail.Quantity = 0;

                        var header = detail.POHeader;
                        detail.ExtCost = cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);

                        var details = new EntityList<PODetail>();
                        details.ReplaceRange(header.PODetails);

                        decimal sumExtCost = 0;
                        foreach (var x in details)
                        {
                            sumExtCost = sumExtCost + cConvert.ToDecimal(x.ExtCost);
                        }

                        // The same header recalculation as in the committed-edit handler.
                        header.Total = sumExtCost;
                        header.ItemCost = sumExtCost;

                        mPoHeaderGV.RefreshData();



                    }
                    else if (valueEntered.Contains("-"))
                    {
                        SendKeys.Send("{ESC}");

                        var previousQty = (decimal)cConvert.ToInt64(detail.Quantity);
                        decimal increment = 1;

                        //determine if this item is by case
                        try
                        {
                            var query = new RdbQuery(typeof(Model.InvVend));
                            query.AddClause(InvVendDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                            query.AddClause(InvVendDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, detail.ItemNum);
                            query.AddClause(InvVendDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, detail.POHeader.VendorCode);

                            var iv = mPersMgr.GetEntity<InvVend>(query, QueryStrategy.CacheOnly);

                            if (iv.ByCaseOnly == true)
                            {
                                increment = cConvert.ToDecimal(iv.CaseQty);
                            }
                        }
                        catch { }

                        // Decrements by the same step rule as the + branch.
                        detail.Quantity = cConvert.ToDecimal(detail.Quantity) - increment;
                        if (detail.Quantity < 0)
                            detail.Quantity = 0;

                        var header = detail.POHeader;
                        detail.ExtCost = cConvert.ToDecimal(detail.Cost) * cConvert.ToDecimal(detail.Quantity);

                        var details = new EntityList<PODetail>();
                        details.ReplaceRange(header.PODetails);

                        decimal sumExtCost = 0;
                        foreach (var x in details)
                        {
                            sumExtCost = sumExtCost + cConvert.ToDecimal(x.ExtCost);
                        }

                        header.Total = sumExtCost;
                        header.ItemCost = sumExtCost;

                        mPoHeaderGV.RefreshData();
                    }

                    
                }
            }
        }
        private void mPoDetailGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }
        /// <summary>
        /// Detaches every line whose quantity is exactly zero from its PO by clearing POId.
        /// Negative quantities are not detached here, but the positive-only print filter still
        /// keeps them off the printouts.
        /// </summary>
        private void FilterZeroQuantity()
        {
            Predicate<PODetail> detailFilter = delegate(PODetail pDetail)
            {
                if (pDetail.Quantity == 0)
                    return true;

                return false;
            };

            //first remove details that will not be placed on the PO

            var detailsToRemove = mPoDetail.FindAll(detailFilter);
            // Takes the first entry and removes it until the found list is empty, detaching each
            // line once.
            while (detailsToRemove.Count > 0)
            {
                var detailToRemove = detailsToRemove[0];
                detailsToRemove.Remove(detailToRemove);

                //this removes it from the header table.
                detailToRemove.POId = null;
            }

            
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which holds the binding sources, before the
        /// base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The header grid shows details through the PODetails relation, and
        /// Quantity is the only editable detail column. Print and Cancel Po are the editable header
        /// columns. The Save button is wired to buttonClose_Click, and the Cancel All button to
        /// buttonCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.mPoDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMtdQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDetailSalesInfo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.detailSalesInfoBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPoHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mPoHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPoHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintPo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mReportPrinterCB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.headerSalesInfoBS = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDetailSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailSalesInfoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportPrinterCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerSalesInfoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mPoDetailGV
            // 
            this.mPoDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colCost,
            this.colQuantity,
            this.colExtCost,
            this.colItemSize,
            this.colItemAttribute,
            this.colMtdQty});
            this.mPoDetailGV.GridControl = this.mPoHeaderGC;
            this.mPoDetailGV.Name = "mPoDetailGV";
            this.mPoDetailGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mPoDetailGV_CellValueChanged);
            this.mPoDetailGV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mPoDetailGV_CellValueChanging);
            this.mPoDetailGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPoDetailGV_KeyPress);
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "Item Num";
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Desc";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            // 
            // colExtCost
            // 
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 6;
            // 
            // colItemSize
            // 
            this.colItemSize.Caption = "Size";
            this.colItemSize.FieldName = "ItemSize";
            this.colItemSize.Name = "colItemSize";
            this.colItemSize.OptionsColumn.AllowEdit = false;
            this.colItemSize.Visible = true;
            this.colItemSize.VisibleIndex = 2;
            // 
            // colItemAttribute
            // 
            this.colItemAttribute.Caption = "Attribute";
            this.colItemAttribute.FieldName = "ItemAttribute";
            this.colItemAttribute.Name = "colItemAttribute";
            this.colItemAttribute.OptionsColumn.AllowEdit = false;
            this.colItemAttribute.Visible = true;
            this.colItemAttribute.VisibleIndex = 3;
            // 
            // colMtdQty
            // 
            this.colMtdQty.Caption = "MTD Sold";
            this.colMtdQty.ColumnEdit = this.repDetailSalesInfo;
            this.colMtdQty.FieldName = "Id";
            this.colMtdQty.Name = "colMtdQty";
            this.colMtdQty.OptionsColumn.AllowEdit = false;
            // 
            // repDetailSalesInfo
            // 
            this.repDetailSalesInfo.AutoHeight = false;
            this.repDetailSalesInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDetailSalesInfo.DataSource = this.detailSalesInfoBS;
            this.repDetailSalesInfo.DisplayMember = "MtdQty";
            this.repDetailSalesInfo.Name = "repDetailSalesInfo";
            this.repDetailSalesInfo.ValueMember = "DetailId";
            // 
            // detailSalesInfoBS
            // 
            this.detailSalesInfoBS.DataSource = typeof(BackOfficeV1_4.Helper_Classes.cPoDetailSalesInfo);
            // 
            // mPoHeaderGC
            // 
            this.mPoHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mPoHeaderGC.DataSource = this.mPoHeaderBS;
            gridLevelNode1.LevelTemplate = this.mPoDetailGV;
            gridLevelNode1.RelationName = "PODetails";
            this.mPoHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.mPoHeaderGC.Location = new System.Drawing.Point(12, 41);
            this.mPoHeaderGC.MainView = this.mPoHeaderGV;
            this.mPoHeaderGC.Name = "mPoHeaderGC";
            this.mPoHeaderGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDetailSalesInfo});
            this.mPoHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mPoHeaderGC.Size = new System.Drawing.Size(853, 490);
            this.mPoHeaderGC.TabIndex = 0;
            this.mPoHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPoHeaderGV,
            this.mPoDetailGV});
            // 
            // mPoHeaderBS
            // 
            this.mPoHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mPoHeaderGV
            // 
            this.mPoHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colPoNumFull,
            this.colOrderDateTime,
            this.colQtyTotal,
            this.colVendorName,
            this.colOrderDateTime1,
            this.colPrintPo,
            this.colInactive});
            this.mPoHeaderGV.GridControl = this.mPoHeaderGC;
            this.mPoHeaderGV.Name = "mPoHeaderGV";
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Store";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 100;
            // 
            // colPoNumFull
            // 
            this.colPoNumFull.Caption = "PO Num";
            this.colPoNumFull.FieldName = "PoNumFull";
            this.colPoNumFull.Name = "colPoNumFull";
            this.colPoNumFull.OptionsColumn.AllowEdit = false;
            this.colPoNumFull.Visible = true;
            this.colPoNumFull.VisibleIndex = 1;
            this.colPoNumFull.Width = 100;
            // 
            // colOrderDateTime
            // 
            this.colOrderDateTime.Caption = "Date";
            this.colOrderDateTime.DisplayFormat.FormatString = "d";
            this.colOrderDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDateTime.FieldName = "OrderDateTime";
            this.colOrderDateTime.Name = "colOrderDateTime";
            this.colOrderDateTime.OptionsColumn.AllowEdit = false;
            this.colOrderDateTime.Visible = true;
            this.colOrderDateTime.VisibleIndex = 2;
            this.colOrderDateTime.Width = 100;
            // 
            // colQtyTotal
            // 
            this.colQtyTotal.Caption = "Qty";
            this.colQtyTotal.FieldName = "QtyTotal";
            this.colQtyTotal.Name = "colQtyTotal";
            this.colQtyTotal.OptionsColumn.AllowEdit = false;
            this.colQtyTotal.Visible = true;
            this.colQtyTotal.VisibleIndex = 5;
            this.colQtyTotal.Width = 100;
            // 
            // colVendorName
            // 
            this.colVendorName.Caption = "Vendor";
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 4;
            this.colVendorName.Width = 100;
            // 
            // colOrderDateTime1
            // 
            this.colOrderDateTime1.Caption = "Time";
            this.colOrderDateTime1.DisplayFormat.FormatString = "t";
            this.colOrderDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDateTime1.FieldName = "OrderDateTime";
            this.colOrderDateTime1.Name = "colOrderDateTime1";
            this.colOrderDateTime1.OptionsColumn.AllowEdit = false;
            this.colOrderDateTime1.Visible = true;
            this.colOrderDateTime1.VisibleIndex = 3;
            this.colOrderDateTime1.Width = 110;
            // 
            // colPrintPo
            // 
            this.colPrintPo.FieldName = "PrintPo";
            this.colPrintPo.MaxWidth = 54;
            this.colPrintPo.MinWidth = 54;
            this.colPrintPo.Name = "colPrintPo";
            this.colPrintPo.Visible = true;
            this.colPrintPo.VisibleIndex = 6;
            this.colPrintPo.Width = 54;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Cancel Po";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MaxWidth = 60;
            this.colInactive.MinWidth = 60;
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 7;
            this.colInactive.Width = 60;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(871, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Save";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(21, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(81, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Report Printer";
            // 
            // mReportPrinterCB
            // 
            this.mReportPrinterCB.Location = new System.Drawing.Point(121, 15);
            this.mReportPrinterCB.Name = "mReportPrinterCB";
            this.mReportPrinterCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mReportPrinterCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mReportPrinterCB.Size = new System.Drawing.Size(744, 20);
            this.mReportPrinterCB.TabIndex = 18;
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll.Location = new System.Drawing.Point(5, 24);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(65, 23);
            this.buttonSelectAll.TabIndex = 20;
            this.buttonSelectAll.Text = "Select All";
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonSelectNone
            // 
            this.buttonSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNone.Location = new System.Drawing.Point(5, 53);
            this.buttonSelectNone.Name = "buttonSelectNone";
            this.buttonSelectNone.Size = new System.Drawing.Size(65, 23);
            this.buttonSelectNone.TabIndex = 21;
            this.buttonSelectNone.Text = "Select None";
            this.buttonSelectNone.Click += new System.EventHandler(this.buttonSelectNone_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(871, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Cancel All";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // headerSalesInfoBS
            // 
            this.headerSalesInfoBS.DataSource = typeof(BackOfficeV1_4.Helper_Classes.cPoDetailSalesInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.buttonSelectAll);
            this.groupControl1.Controls.Add(this.buttonSelectNone);
            this.groupControl1.Location = new System.Drawing.Point(871, 70);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(75, 83);
            this.groupControl1.TabIndex = 23;
            this.groupControl1.Text = "Print";
            // 
            // xAutoPoReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 543);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mReportPrinterCB);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mPoHeaderGC);
            this.Name = "xAutoPoReview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAutoPoReview";
            this.Load += new System.EventHandler(this.xAutoPoReview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDetailSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailSalesInfoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportPrinterCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerSalesInfoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Bound to mPoHeader in the Load handler.
        /// </summary>
        private System.Windows.Forms.BindingSource mPoHeaderBS;
        private DevExpress.XtraGrid.GridControl mPoHeaderGC;
        /// <summary>
        /// The detail level template. Its edit events carry the rounding and step logic, and the
        /// handlers take the row from the sender view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView mPoDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        /// <summary>
        /// Its FieldName is the key that both edit handlers compare against.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colItemSize;
        private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute;
        private DevExpress.XtraGrid.Views.Grid.GridView mPoHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime1;
        /// <summary>
        /// Bound to POHeader.PrintPo, the flag that Save uses to choose which headers print
        /// individually.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrintPo;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit mReportPrinterCB;
        private DevExpress.XtraEditors.SimpleButton buttonSelectAll;
        private DevExpress.XtraEditors.SimpleButton buttonSelectNone;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDetailSalesInfo;
        private System.Windows.Forms.BindingSource detailSalesInfoBS;
        /// <summary>
        /// Hidden by the designer and shown at visible index 8 only when detail sales info was
        /// supplied.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMtdQty;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.Windows.Forms.BindingSource headerSalesInfoBS;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}

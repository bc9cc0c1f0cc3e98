/*
 * Finishes the inventory edit form's designer setup: pivot fields, the scorecard, unit-of-measure
 * and image tabs, the side buttons and form properties. It wires their event handlers, then calls
 * EndInit and ResumeLayout so the settings take effect together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraVerticalGrid;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvEdit 
    {
    /// <summary>
    /// Every field used here must already be constructed, or the first property assignment throws.
    /// Any added property settings belong before the closing EndInit and ResumeLayout calls.
    /// </summary>
    private void InitializeComponentPart5()
    {
            // 
            // fieldStoreNum
            // 
            this.fieldStoreNum.FieldName = "StoreNum";
            this.fieldStoreNum.Name = "fieldStoreNum";
            // 
            // fieldSize
            // 
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize.AreaIndex = 1;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            // 
            // fieldPrice
            // 
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice.AreaIndex = 1;
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.Visible = false;
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            // 
            // fieldCost
            // 
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCost.AreaIndex = 1;
            this.fieldCost.FieldName = "Cost";
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost.AreaIndex = 1;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.AreaIndex = 1;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Visible = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            // 
            // fieldMTDSales
            // 
            this.fieldMTDSales.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMTDSales.AreaIndex = 1;
            this.fieldMTDSales.FieldName = "MTDSales";
            this.fieldMTDSales.Name = "fieldMTDSales";
            this.fieldMTDSales.Options.AllowEdit = false;
            this.fieldMTDSales.Visible = false;
            // 
            // fieldYTDSales
            // 
            this.fieldYTDSales.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldYTDSales.AreaIndex = 1;
            this.fieldYTDSales.FieldName = "YTDSales";
            this.fieldYTDSales.Name = "fieldYTDSales";
            this.fieldYTDSales.Options.AllowEdit = false;
            this.fieldYTDSales.Visible = false;
            // 
            // fieldLYTDSales
            // 
            this.fieldLYTDSales.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLYTDSales.AreaIndex = 1;
            this.fieldLYTDSales.FieldName = "LYTDSales";
            this.fieldLYTDSales.Name = "fieldLYTDSales";
            this.fieldLYTDSales.Options.AllowEdit = false;
            this.fieldLYTDSales.Visible = false;
            // 
            // fieldOnOrder
            // 
            this.fieldOnOrder.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOnOrder.AreaIndex = 1;
            this.fieldOnOrder.FieldName = "OnOrder";
            this.fieldOnOrder.Name = "fieldOnOrder";
            this.fieldOnOrder.Options.AllowEdit = false;
            this.fieldOnOrder.Visible = false;
            // 
            // fieldMTDQty
            // 
            this.fieldMTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMTDQty.AreaIndex = 1;
            this.fieldMTDQty.CellFormat.FormatString = "g";
            this.fieldMTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMTDQty.FieldName = "MTDQty";
            this.fieldMTDQty.Name = "fieldMTDQty";
            this.fieldMTDQty.Options.AllowEdit = false;
            this.fieldMTDQty.TotalCellFormat.FormatString = "g";
            this.fieldMTDQty.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMTDQty.Visible = false;
            // 
            // fieldYTDQty
            // 
            this.fieldYTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldYTDQty.AreaIndex = 1;
            this.fieldYTDQty.CellFormat.FormatString = "g";
            this.fieldYTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldYTDQty.FieldName = "YTDQty";
            this.fieldYTDQty.Name = "fieldYTDQty";
            this.fieldYTDQty.Options.AllowEdit = false;
            this.fieldYTDQty.TotalCellFormat.FormatString = "g";
            this.fieldYTDQty.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldYTDQty.Visible = false;
            // 
            // fieldLYTDQty
            // 
            this.fieldLYTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLYTDQty.AreaIndex = 1;
            this.fieldLYTDQty.CellFormat.FormatString = "g";
            this.fieldLYTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldLYTDQty.FieldName = "LYTDQty";
            this.fieldLYTDQty.Name = "fieldLYTDQty";
            this.fieldLYTDQty.Options.AllowEdit = false;
            this.fieldLYTDQty.TotalCellFormat.FormatString = "g";
            this.fieldLYTDQty.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldLYTDQty.Visible = false;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(3, 41);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(38, 13);
            this.labelControl41.TabIndex = 52;
            this.labelControl41.Text = "Vendor:";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(3, 22);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(49, 13);
            this.labelControl43.TabIndex = 51;
            this.labelControl43.Text = "Category:";
            // 
            // labelVendorStyle
            // 
            this.labelVendorStyle.Location = new System.Drawing.Point(47, 41);
            this.labelVendorStyle.Name = "labelVendorStyle";
            this.labelVendorStyle.Size = new System.Drawing.Size(38, 13);
            this.labelVendorStyle.TabIndex = 50;
            this.labelVendorStyle.Text = "Vendor:";
            // 
            // labelCategoryStyle
            // 
            this.labelCategoryStyle.Location = new System.Drawing.Point(58, 22);
            this.labelCategoryStyle.Name = "labelCategoryStyle";
            this.labelCategoryStyle.Size = new System.Drawing.Size(49, 13);
            this.labelCategoryStyle.TabIndex = 49;
            this.labelCategoryStyle.Text = "Category:";
            // 
            // labelDescriptionStyle
            // 
            this.labelDescriptionStyle.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDescriptionStyle.Appearance.Options.UseFont = true;
            this.labelDescriptionStyle.Location = new System.Drawing.Point(43, 3);
            this.labelDescriptionStyle.Name = "labelDescriptionStyle";
            this.labelDescriptionStyle.Size = new System.Drawing.Size(79, 14);
            this.labelDescriptionStyle.TabIndex = 48;
            this.labelDescriptionStyle.Text = "labelControl12";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Location = new System.Drawing.Point(3, 3);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(31, 14);
            this.labelControl45.TabIndex = 47;
            this.labelControl45.Text = "Item :";
            // 
            // tabItemScorecard
            // 
            this.tabItemScorecard.Controls.Add(this.panelInvScorecard);
            this.tabItemScorecard.Controls.Add(this.mExportPdfButton);
            this.tabItemScorecard.Controls.Add(this.mExportExcelButton);
            this.tabItemScorecard.Controls.Add(this.mPrintPreviewButton);
            this.tabItemScorecard.Controls.Add(this.mPrintScorecard);
            this.tabItemScorecard.Controls.Add(this.labelDescriptionScorecard);
            this.tabItemScorecard.Controls.Add(this.labelControl48);
            this.tabItemScorecard.Name = "tabItemScorecard";
            this.tabItemScorecard.Size = new System.Drawing.Size(857, 557);
            this.tabItemScorecard.Text = "Item Scorecard";
            // 
            // panelInvScorecard
            // 
            this.panelInvScorecard.Anchor = ((AnchorStyles)((((AnchorStyles.Top 
            | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panelInvScorecard.Location = new System.Drawing.Point(9, 22);
            this.panelInvScorecard.Name = "panelInvScorecard";
            this.panelInvScorecard.Size = new System.Drawing.Size(872, 539);
            this.panelInvScorecard.TabIndex = 50;
            // 
            // mExportPdfButton
            // 
            this.mExportPdfButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.mExportPdfButton.Location = new System.Drawing.Point(253, 567);
            this.mExportPdfButton.Name = "mExportPdfButton";
            this.mExportPdfButton.Size = new System.Drawing.Size(75, 42);
            this.mExportPdfButton.TabIndex = 49;
            this.mExportPdfButton.Text = "Export PDF";
            // 
            // mExportExcelButton
            // 
            this.mExportExcelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.mExportExcelButton.Location = new System.Drawing.Point(171, 567);
            this.mExportExcelButton.Name = "mExportExcelButton";
            this.mExportExcelButton.Size = new System.Drawing.Size(75, 42);
            this.mExportExcelButton.TabIndex = 48;
            this.mExportExcelButton.Text = "Export Excel";
            // 
            // mPrintPreviewButton
            // 
            this.mPrintPreviewButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.mPrintPreviewButton.Location = new System.Drawing.Point(90, 567);
            this.mPrintPreviewButton.Name = "mPrintPreviewButton";
            this.mPrintPreviewButton.Size = new System.Drawing.Size(75, 42);
            this.mPrintPreviewButton.TabIndex = 47;
            this.mPrintPreviewButton.Text = "Print Preview";
            // 
            // mPrintScorecard
            // 
            this.mPrintScorecard.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.mPrintScorecard.Location = new System.Drawing.Point(9, 567);
            this.mPrintScorecard.Name = "mPrintScorecard";
            this.mPrintScorecard.Size = new System.Drawing.Size(75, 42);
            this.mPrintScorecard.TabIndex = 46;
            this.mPrintScorecard.Text = "Print";
            // 
            // labelDescriptionScorecard
            // 
            this.labelDescriptionScorecard.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDescriptionScorecard.Appearance.Options.UseFont = true;
            this.labelDescriptionScorecard.Location = new System.Drawing.Point(43, 3);
            this.labelDescriptionScorecard.Name = "labelDescriptionScorecard";
            this.labelDescriptionScorecard.Size = new System.Drawing.Size(79, 14);
            this.labelDescriptionScorecard.TabIndex = 44;
            this.labelDescriptionScorecard.Text = "labelControl12";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl48.Appearance.Options.UseFont = true;
            this.labelControl48.Location = new System.Drawing.Point(3, 3);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(31, 14);
            this.labelControl48.TabIndex = 43;
            this.labelControl48.Text = "Item :";
            // 
            // tabUnitOfMeasure
            // 
            this.tabUnitOfMeasure.Controls.Add(this.mUOMSubItemQtyGC);
            this.tabUnitOfMeasure.Controls.Add(this.mUomSubItemGC);
            this.tabUnitOfMeasure.Controls.Add(this.checkUomShowInactive);
            this.tabUnitOfMeasure.Name = "tabUnitOfMeasure";
            this.tabUnitOfMeasure.PageVisible = false;
            this.tabUnitOfMeasure.Size = new System.Drawing.Size(857, 557);
            this.tabUnitOfMeasure.Text = "Unit of Measure";
            // 
            // mUOMSubItemQtyGC
            // 
            this.mUOMSubItemQtyGC.DataSource = this.mUomSubItemQtyBS;
            this.mUOMSubItemQtyGC.Location = new System.Drawing.Point(527, 3);
            this.mUOMSubItemQtyGC.MainView = this.mUOMSubItemQtyGV;
            this.mUOMSubItemQtyGC.Name = "mUOMSubItemQtyGC";
            this.mUOMSubItemQtyGC.Size = new System.Drawing.Size(276, 518);
            this.mUOMSubItemQtyGC.TabIndex = 2;
            this.mUOMSubItemQtyGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mUOMSubItemQtyGV});
            // 
            // mUOMSubItemQtyGV
            // 
            this.mUOMSubItemQtyGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName2,
            this.colOnHand});
            this.mUOMSubItemQtyGV.GridControl = this.mUOMSubItemQtyGC;
            this.mUOMSubItemQtyGV.Name = "mUOMSubItemQtyGV";
            this.mUOMSubItemQtyGV.OptionsView.ShowDetailButtons = false;
            this.mUOMSubItemQtyGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName2
            // 
            this.colStoreName2.Caption = "Store Name";
            this.colStoreName2.FieldName = "StoreName";
            this.colStoreName2.Name = "colStoreName2";
            this.colStoreName2.OptionsColumn.AllowEdit = false;
            this.colStoreName2.Visible = true;
            this.colStoreName2.VisibleIndex = 0;
            // 
            // colOnHand
            // 
            this.colOnHand.Caption = "On Hand";
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.OptionsColumn.AllowEdit = false;
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 1;
            // 
            // mUomSubItemGC
            // 
            this.mUomSubItemGC.DataSource = this.mUomSubItemsBS;
            this.mUomSubItemGC.Location = new System.Drawing.Point(9, 3);
            this.mUomSubItemGC.MainView = this.mUomSubItemGV;
            this.mUomSubItemGC.Name = "mUomSubItemGC";
            this.mUomSubItemGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoUomBreakLink});
            this.mUomSubItemGC.ShowOnlyPredefinedDetails = true;
            this.mUomSubItemGC.Size = new System.Drawing.Size(512, 493);
            this.mUomSubItemGC.TabIndex = 1;
            this.mUomSubItemGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mUomSubItemGV});
            // 
            // mUomSubItemsBS
            // 
            this.mUomSubItemsBS.DataSource = typeof(Model.Inventory);
            this.mUomSubItemsBS.PositionChanged += new System.EventHandler(this.mUomSubItemsBS_PositionChanged);
            // 
            // mUomSubItemGV
            // 
            this.mUomSubItemGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSize,
            this.colUOMQtyMultiplyer,
            this.colPrice,
            this.colSku,
            this.colInactive1,
            this.gridUomBreakLink});
            this.mUomSubItemGV.GridControl = this.mUomSubItemGC;
            this.mUomSubItemGV.Name = "mUomSubItemGV";
            this.mUomSubItemGV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.mUomSubItemGV.OptionsView.ShowDetailButtons = false;
            this.mUomSubItemGV.OptionsView.ShowGroupPanel = false;
            this.mUomSubItemGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mUomSubItemGV_CellValueChanged);
            this.mUomSubItemGV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mUomSubItemGV_CellValueChanging);
            this.mUomSubItemGV.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.mUomSubItemGV_ValidateRow);
            this.mUomSubItemGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mUomSubItemGV_KeyPress);
            this.mUomSubItemGV.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.mUomSubItemGV_ValidatingEditor);
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 0;
            // 
            // colUOMQtyMultiplyer
            // 
            this.colUOMQtyMultiplyer.FieldName = "UOMQtyMultiplyer";
            this.colUOMQtyMultiplyer.Name = "colUOMQtyMultiplyer";
            this.colUOMQtyMultiplyer.Visible = true;
            this.colUOMQtyMultiplyer.VisibleIndex = 1;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            // 
            // colInactive1
            // 
            this.colInactive1.FieldName = "Inactive";
            this.colInactive1.Name = "colInactive1";
            this.colInactive1.OptionsColumn.AllowEdit = false;
            // 
            // gridUomBreakLink
            // 
            this.gridUomBreakLink.Caption = "Break Link";
            this.gridUomBreakLink.ColumnEdit = this.repoUomBreakLink;
            this.gridUomBreakLink.Name = "gridUomBreakLink";
            // 
            // repoUomBreakLink
            // 
            this.repoUomBreakLink.AutoHeight = false;
            this.repoUomBreakLink.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Break", -1, true, true, false, new EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.None), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoUomBreakLink.Name = "repoUomBreakLink";
            this.repoUomBreakLink.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoUomBreakLink.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoUomBreakLink_ButtonClick);
            // 
            // checkUomShowInactive
            // 
            this.checkUomShowInactive.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.checkUomShowInactive.Location = new System.Drawing.Point(9, 649);
            this.checkUomShowInactive.Name = "checkUomShowInactive";
            this.checkUomShowInactive.Properties.Caption = "Show Inactive";
            this.checkUomShowInactive.Size = new System.Drawing.Size(100, 20);
            this.checkUomShowInactive.TabIndex = 0;
            // 
            // tabImageSettings
            // 
            this.tabImageSettings.Controls.Add(this.toolTipPanel);
            this.tabImageSettings.Controls.Add(this.dgUploads);
            this.tabImageSettings.Name = "tabImageSettings";
            this.tabImageSettings.Size = new System.Drawing.Size(857, 557);
            this.tabImageSettings.Text = "Images";
            // 
            // toolTipPanel
            // 
            this.toolTipPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolTipPanel.Controls.Add(this._webBrowser);
            this.toolTipPanel.Location = new System.Drawing.Point(291, 115);
            this.toolTipPanel.MaximumSize = new System.Drawing.Size(225, 300);
            this.toolTipPanel.MinimumSize = new System.Drawing.Size(225, 300);
            this.toolTipPanel.Name = "toolTipPanel";
            this.toolTipPanel.Size = new System.Drawing.Size(225, 300);
            this.toolTipPanel.TabIndex = 77;
            this.toolTipPanel.Visible = false;
            // 
            // _webBrowser
            // 
            this._webBrowser.AllowWebBrowserDrop = false;
            this._webBrowser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._webBrowser.IsWebBrowserContextMenuEnabled = false;
            this._webBrowser.Location = new System.Drawing.Point(0, 0);
            this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.ScriptErrorsSuppressed = true;
            this._webBrowser.ScrollBarsEnabled = false;
            this._webBrowser.Size = new System.Drawing.Size(225, 300);
            this._webBrowser.TabIndex = 0;
            this._webBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // dgUploads
            // 
            this.dgUploads.DataSource = this.bsS3Images;
            this.dgUploads.Location = new System.Drawing.Point(3, 36);
            this.dgUploads.MainView = this.mS3ImagesGV;
            this.dgUploads.Name = "dgUploads";
            this.dgUploads.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.dgUploads.Size = new System.Drawing.Size(800, 491);
            this.dgUploads.TabIndex = 76;
            this.dgUploads.ToolTipController = this.toolTipController1;
            this.dgUploads.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mS3ImagesGV});
            this.dgUploads.Click += new System.EventHandler(this.dgUploads_Click);
            this.dgUploads.MouseLeave += new System.EventHandler(this.dgUploads_MouseLeave);
            // 
            // mS3ImagesGV
            // 
            this.mS3ImagesGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey,
            this.colUrl,
            this.gridColumn2});
            this.mS3ImagesGV.GridControl = this.dgUploads;
            this.mS3ImagesGV.Name = "mS3ImagesGV";
            // 
            // colKey
            // 
            this.colKey.Caption = "Key";
            this.colKey.FieldName = "s3ImageKey";
            this.colKey.Name = "colKey";
            this.colKey.OptionsColumn.AllowEdit = false;
            this.colKey.Visible = true;
            this.colKey.VisibleIndex = 0;
            // 
            // colUrl
            // 
            this.colUrl.Caption = "Image Url";
            this.colUrl.FieldName = "imagePublicUrl";
            this.colUrl.Name = "colUrl";
            this.colUrl.OptionsColumn.AllowEdit = false;
            this.colUrl.Visible = true;
            this.colUrl.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Delete";
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", 80, true, true, false, new EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(867, 270);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(101, 43);
            this.simpleButton1.TabIndex = 75;
            this.simpleButton1.Text = "Storage  Settings";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // buttonAddImage
            // 
            this.buttonAddImage.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonAddImage.Location = new System.Drawing.Point(867, 221);
            this.buttonAddImage.Name = "buttonAddImage";
            this.buttonAddImage.Size = new System.Drawing.Size(101, 43);
            this.buttonAddImage.TabIndex = 71;
            this.buttonAddImage.Text = "Add Image";
            this.buttonAddImage.Click += new System.EventHandler(this.buttonAddImage_Click);
            // 
            // buttonLabelPrint
            // 
            this.buttonLabelPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonLabelPrint.Location = new System.Drawing.Point(867, 123);
            this.buttonLabelPrint.Name = "buttonLabelPrint";
            this.buttonLabelPrint.Size = new System.Drawing.Size(101, 43);
            this.buttonLabelPrint.TabIndex = 26;
            this.buttonLabelPrint.Text = "Print Labels";
            this.buttonLabelPrint.Click += new System.EventHandler(this.buttonLabelPrint_Click);
            // 
            // timerEnableSave
            // 
            this.timerEnableSave.Tick += new System.EventHandler(this.timerEnableSave_Tick);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1,
            this.printableComponentLink2});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // printableComponentLink2
            // 
            this.printableComponentLink2.PrintingSystemBase = this.printingSystem1;
            // 
            // timerProcessing
            // 
            this.timerProcessing.Tick += new System.EventHandler(this.timerProcessing_Tick);
            // 
            // buttonKitItems
            // 
            this.buttonKitItems.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonKitItems.Appearance.Options.UseTextOptions = true;
            this.buttonKitItems.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonKitItems.Location = new System.Drawing.Point(867, 172);
            this.buttonKitItems.Name = "buttonKitItems";
            this.buttonKitItems.Size = new System.Drawing.Size(102, 43);
            this.buttonKitItems.TabIndex = 27;
            this.buttonKitItems.Text = "Edit Kit Items";
            this.buttonKitItems.Visible = false;
            this.buttonKitItems.Click += new System.EventHandler(this.buttonKitItems_Click);
            // 
            // labelControl52
            // 
            this.labelControl52.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.Location = new System.Drawing.Point(906, 322);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(28, 23);
            this.labelControl52.TabIndex = 78;
            this.labelControl52.Text = "Item";
            // 
            // buttonItemNext
            // 
            this.buttonItemNext.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonItemNext.Location = new System.Drawing.Point(938, 322);
            this.buttonItemNext.Name = "buttonItemNext";
            this.buttonItemNext.Size = new System.Drawing.Size(29, 23);
            this.buttonItemNext.TabIndex = 77;
            this.buttonItemNext.Text = "->";
            this.buttonItemNext.Click += new System.EventHandler(this.buttonItemNext_Click);
            // 
            // buttonItemPrev
            // 
            this.buttonItemPrev.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonItemPrev.Location = new System.Drawing.Point(869, 322);
            this.buttonItemPrev.Name = "buttonItemPrev";
            this.buttonItemPrev.Size = new System.Drawing.Size(29, 23);
            this.buttonItemPrev.TabIndex = 76;
            this.buttonItemPrev.Text = "<-";
            this.buttonItemPrev.Click += new System.EventHandler(this.buttonItemPrev_Click);
            // 
            // checkCreatePo
            // 
            this.checkCreatePo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkCreatePo.Location = new System.Drawing.Point(869, 351);
            this.checkCreatePo.Name = "checkCreatePo";
            this.checkCreatePo.Properties.Appearance.Options.UseTextOptions = true;
            this.checkCreatePo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkCreatePo.Properties.Caption = "Create PO On Save";
            this.checkCreatePo.Size = new System.Drawing.Size(98, 30);
            this.checkCreatePo.TabIndex = 79;
            this.checkCreatePo.Visible = false;
            // 
            // xInvEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 720);
            this.ControlBox = false;
            this.Controls.Add(this.checkCreatePo);
            this.Controls.Add(this.labelControl52);
            this.Controls.Add(this.buttonItemNext);
            this.Controls.Add(this.buttonItemPrev);
            this.Controls.Add(this.buttonKitItems);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.buttonLabelPrint);
            this.Controls.Add(this.buttonAddImage);
            this.Controls.Add(this.tabCtrlMain);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(892, 546);
            this.Name = "xInvEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xInvEdit_FormClosing);
            this.Load += new System.EventHandler(this.xInvEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttribute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttribute2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlMain)).EndInit();
            this.tabCtrlMain.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor_gen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupStatus)).EndInit();
            this.groupStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowTransfer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowSalePo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowNormPo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowSalesOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInvStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMfgPartNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefReturnType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLottoPayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsWebItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNondiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseUomPrompt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNonInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsFlashItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsUomSubItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseUom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRestockingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsStyleItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsArPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsFoodItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsKit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnforceSn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotesInternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingInvBrand)).EndInit();
            this.tabRequired.ResumeLayout(false);
            this.tabRequired.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqIsStyleItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqDesc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupReqVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCatg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupReqDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqDesc1.Properties)).EndInit();
            this.tabGeneral2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textItemWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemDimensions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMappings)).EndInit();
            this.groupMappings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mappingsGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappingsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappingsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappingSelBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappingDisplayBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMappingText)).EndInit();
            this.tabPricing.ResumeLayout(false);
            this.tabPricing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStorePriceBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStorePrice_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMargins)).EndInit();
            this.groupMargins.ResumeLayout(false);
            this.groupMargins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textImuPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textImuAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMarginPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMarginAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceInitial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCostAvg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePromoEligibleAfter.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePromoEligibleAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPMarginAsMarkup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPMargin5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPMargin4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPMargin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPMargin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPMargin1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPMargin0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceLevel5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceLevel4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmpSpiffAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMsrp.Properties)).EndInit();
            this.tabVendor.ResumeLayout(false);
            this.tabVendor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvVendGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendorDefault.Properties)).EndInit();
            this.tabQuantities.ResumeLayout(false);
            this.tabQuantities.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlStoreQty)).EndInit();
            this.tabCtrlStoreQty.ResumeLayout(false);
            this.tabStoreQtys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantitiesGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantitiesGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoHistory)).EndInit();
            this.tabItemLocs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mStoreItemLocationsGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreItemLocationsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWebQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxQty.Properties)).EndInit();
            this.tabSerialNums.ResumeLayout(false);
            this.tabSerialNums.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnGV)).EndInit();
            this.tabStyleGrid.ResumeLayout(false);
            this.tabStyleGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prgStyleLoading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStyleGridBS)).EndInit();
            this.tabItemScorecard.ResumeLayout(false);
            this.tabItemScorecard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInvScorecard)).EndInit();
            this.tabUnitOfMeasure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUOMSubItemQtyGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUomSubItemQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUOMSubItemQtyGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUomSubItemGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUomSubItemsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUomSubItemGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUomBreakLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUomShowInactive.Properties)).EndInit();
            this.tabImageSettings.ResumeLayout(false);
            this.toolTipPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgUploads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsS3Images)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mS3ImagesGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImagesToUploadBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreatePo.Properties)).EndInit();
            this.ResumeLayout(false);

    }
    }
}

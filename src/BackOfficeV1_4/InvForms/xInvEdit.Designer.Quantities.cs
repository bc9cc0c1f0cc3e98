/*
 * Lays out the quantity, item location, serial number and style grid tabs, binding each grid to
 * its model data source and wiring button and editor events to handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using AppHelper;
using Model;
using DevExpress.Printing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Layout;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using RTModels;
using DevExpress.XtraCharts;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvEdit : DevExpress.XtraEditors.XtraForm
    {

        #region "Styles Grid"
        /// <summary>
        /// The image options and appearance objects declared first are passed to the History and
        /// Declare Defect buttons of the repository editors below.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // mInvStoreQuantitiesGC
            // 
            this.mInvStoreQuantitiesGC.Location = new System.Drawing.Point(5, 3);
            this.mInvStoreQuantitiesGC.MainView = this.mInvStoreQuantitiesGV;
            this.mInvStoreQuantitiesGC.Name = "mInvStoreQuantitiesGC";
            this.mInvStoreQuantitiesGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoHistory});
            this.mInvStoreQuantitiesGC.ShowOnlyPredefinedDetails = true;
            this.mInvStoreQuantitiesGC.Size = new System.Drawing.Size(855, 468);
            this.mInvStoreQuantitiesGC.TabIndex = 0;
            this.mInvStoreQuantitiesGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvStoreQuantitiesGV});
            // 
            // mInvStoreQuantityBS
            // 
            this.mInvStoreQuantityBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mInvStoreQuantitiesGV
            // 
            this.mInvStoreQuantitiesGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroup,
            this.colLocationOHQty,
            this.colMin,
            this.colMax,
            this.colStorePrice,
            this.colDemoQty,
            this.colDefectQty,
            this.colTotalQty,
            this.colInactive,
            this.gridColumn1,
            this.colAvgCost,
            this.colLastRcvd,
            this.colLastSold,
            this.colModifyDate,
            this.colOnOrderQty,
            this.colRsvdQty,
            this.colLastRcvdQty});
            this.mInvStoreQuantitiesGV.GridControl = this.mInvStoreQuantitiesGC;
            this.mInvStoreQuantitiesGV.Name = "mInvStoreQuantitiesGV";
            this.mInvStoreQuantitiesGV.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.mInvStoreQuantitiesGV.OptionsView.ShowDetailButtons = false;
            this.mInvStoreQuantitiesGV.OptionsView.ShowGroupPanel = false;
            this.mInvStoreQuantitiesGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInvGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colInvGroup
            // 
            this.colInvGroup.Caption = "Store Name";
            this.colInvGroup.FieldName = "InvGroup.DisplayName";
            this.colInvGroup.Name = "colInvGroup";
            this.colInvGroup.OptionsColumn.AllowEdit = false;
            this.colInvGroup.Visible = true;
            this.colInvGroup.VisibleIndex = 0;
            // 
            // colLocationOHQty
            // 
            this.colLocationOHQty.Caption = "On Hand Qty";
            this.colLocationOHQty.FieldName = "LocationOHQty";
            this.colLocationOHQty.Name = "colLocationOHQty";
            this.colLocationOHQty.OptionsColumn.AllowEdit = false;
            this.colLocationOHQty.Visible = true;
            this.colLocationOHQty.VisibleIndex = 1;
            // 
            // colMin
            // 
            this.colMin.FieldName = "Min";
            this.colMin.Name = "colMin";
            this.colMin.OptionsColumn.AllowEdit = false;
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 2;
            // 
            // colMax
            // 
            this.colMax.FieldName = "Max";
            this.colMax.Name = "colMax";
            this.colMax.OptionsColumn.AllowEdit = false;
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 3;
            // 
            // colStorePrice
            // 
            this.colStorePrice.FieldName = "StorePrice";
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.OptionsColumn.AllowEdit = false;
            this.colStorePrice.Visible = true;
            this.colStorePrice.VisibleIndex = 4;
            // 
            // colDemoQty
            // 
            this.colDemoQty.Caption = "Demo Qty";
            this.colDemoQty.FieldName = "DemoQty";
            this.colDemoQty.Name = "colDemoQty";
            this.colDemoQty.OptionsColumn.AllowEdit = false;
            this.colDemoQty.Visible = true;
            this.colDemoQty.VisibleIndex = 5;
            // 
            // colDefectQty
            // 
            this.colDefectQty.Caption = "Defect Qty";
            this.colDefectQty.FieldName = "DefectiveQty";
            this.colDefectQty.Name = "colDefectQty";
            this.colDefectQty.OptionsColumn.AllowEdit = false;
            this.colDefectQty.Visible = true;
            this.colDefectQty.VisibleIndex = 6;
            // 
            // colTotalQty
            // 
            this.colTotalQty.Caption = "Total Qty";
            this.colTotalQty.FieldName = "TotalQty";
            this.colTotalQty.Name = "colTotalQty";
            this.colTotalQty.OptionsColumn.AllowEdit = false;
            this.colTotalQty.Visible = true;
            this.colTotalQty.VisibleIndex = 7;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 8;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "History";
            this.gridColumn1.ColumnEdit = this.repoHistory;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            // 
            // repoHistory
            // 
            this.repoHistory.AutoHeight = false;
            this.repoHistory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "History", 50, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoHistory.Name = "repoHistory";
            this.repoHistory.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repoHistory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoHistory_ButtonClick);
            // 
            // colAvgCost
            // 
            this.colAvgCost.Caption = "Inv Avg Cost";
            this.colAvgCost.FieldName = "Inventory.AvgCost";
            this.colAvgCost.Name = "colAvgCost";
            this.colAvgCost.OptionsColumn.AllowEdit = false;
            // 
            // colLastRcvd
            // 
            this.colLastRcvd.FieldName = "LastRcvd";
            this.colLastRcvd.Name = "colLastRcvd";
            this.colLastRcvd.OptionsColumn.AllowEdit = false;
            // 
            // colLastSold
            // 
            this.colLastSold.FieldName = "LastSold";
            this.colLastSold.Name = "colLastSold";
            this.colLastSold.OptionsColumn.AllowEdit = false;
            // 
            // colModifyDate
            // 
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.OptionsColumn.AllowEdit = false;
            // 
            // colOnOrderQty
            // 
            this.colOnOrderQty.FieldName = "OnOrderQty";
            this.colOnOrderQty.Name = "colOnOrderQty";
            this.colOnOrderQty.OptionsColumn.AllowEdit = false;
            // 
            // colRsvdQty
            // 
            this.colRsvdQty.FieldName = "RsvdQty";
            this.colRsvdQty.Name = "colRsvdQty";
            this.colRsvdQty.OptionsColumn.AllowEdit = false;
            // 
            // colLastRcvdQty
            // 
            this.colLastRcvdQty.FieldName = "LastRcvdQty";
            this.colLastRcvdQty.Name = "colLastRcvdQty";
            this.colLastRcvdQty.OptionsColumn.AllowEdit = false;
            // 
            // tabItemLocs
            // 
            this.tabItemLocs.Controls.Add(this.mStoreItemLocationsGC);
            this.tabItemLocs.Name = "tabItemLocs";
            this.tabItemLocs.Size = new System.Drawing.Size(867, 479);
            this.tabItemLocs.Text = "Store Item Locations";
            // 
            // mStoreItemLocationsGC
            // 
            this.mStoreItemLocationsGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mStoreItemLocationsGC.DataSource = this.mInvStoreQuantityBS;
            this.mStoreItemLocationsGC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mStoreItemLocationsGC.Location = new System.Drawing.Point(-1, 0);
            this.mStoreItemLocationsGC.MainView = this.mStoreItemLocationsGV;
            this.mStoreItemLocationsGC.Name = "mStoreItemLocationsGC";
            this.mStoreItemLocationsGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.mStoreItemLocationsGC.Size = new System.Drawing.Size(876, 484);
            this.mStoreItemLocationsGC.TabIndex = 35;
            this.mStoreItemLocationsGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mStoreItemLocationsGV});
            // 
            // mStoreItemLocationsGV
            // 
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mStoreItemLocationsGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.Empty.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mStoreItemLocationsGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mStoreItemLocationsGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mStoreItemLocationsGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mStoreItemLocationsGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mStoreItemLocationsGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mStoreItemLocationsGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mStoreItemLocationsGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mStoreItemLocationsGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mStoreItemLocationsGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mStoreItemLocationsGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mStoreItemLocationsGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mStoreItemLocationsGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mStoreItemLocationsGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.mStoreItemLocationsGV.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.mStoreItemLocationsGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mStoreItemLocationsGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mStoreItemLocationsGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mStoreItemLocationsGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mStoreItemLocationsGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mStoreItemLocationsGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mStoreItemLocationsGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mStoreItemLocationsGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mStoreItemLocationsGV.Appearance.Preview.Options.UseFont = true;
            this.mStoreItemLocationsGV.Appearance.Preview.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mStoreItemLocationsGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mStoreItemLocationsGV.Appearance.Row.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.Row.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mStoreItemLocationsGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mStoreItemLocationsGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mStoreItemLocationsGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mStoreItemLocationsGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mStoreItemLocationsGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mStoreItemLocationsGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName3,
            this.colItemLoc1,
            this.colItemLoc2,
            this.colItemLoc3,
            this.colItemLoc4,
            this.colItemLoc5,
            this.colItemLoc6});
            this.mStoreItemLocationsGV.GridControl = this.mStoreItemLocationsGC;
            this.mStoreItemLocationsGV.Name = "mStoreItemLocationsGV";
            this.mStoreItemLocationsGV.OptionsBehavior.AutoPopulateColumns = false;
            this.mStoreItemLocationsGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mStoreItemLocationsGV.OptionsView.EnableAppearanceOddRow = true;
            this.mStoreItemLocationsGV.OptionsView.ShowDetailButtons = false;
            this.mStoreItemLocationsGV.OptionsView.ShowGroupPanel = false;
            this.mStoreItemLocationsGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName3, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colStoreName3
            // 
            this.colStoreName3.FieldName = "StoreName";
            this.colStoreName3.Name = "colStoreName3";
            this.colStoreName3.OptionsColumn.AllowEdit = false;
            this.colStoreName3.Visible = true;
            this.colStoreName3.VisibleIndex = 0;
            // 
            // colItemLoc1
            // 
            this.colItemLoc1.FieldName = "ItemLoc1";
            this.colItemLoc1.Name = "colItemLoc1";
            this.colItemLoc1.Visible = true;
            this.colItemLoc1.VisibleIndex = 1;
            // 
            // colItemLoc2
            // 
            this.colItemLoc2.FieldName = "ItemLoc2";
            this.colItemLoc2.Name = "colItemLoc2";
            this.colItemLoc2.Visible = true;
            this.colItemLoc2.VisibleIndex = 2;
            // 
            // colItemLoc3
            // 
            this.colItemLoc3.FieldName = "ItemLoc3";
            this.colItemLoc3.Name = "colItemLoc3";
            this.colItemLoc3.Visible = true;
            this.colItemLoc3.VisibleIndex = 3;
            // 
            // colItemLoc4
            // 
            this.colItemLoc4.FieldName = "ItemLoc4";
            this.colItemLoc4.Name = "colItemLoc4";
            this.colItemLoc4.Visible = true;
            this.colItemLoc4.VisibleIndex = 4;
            // 
            // colItemLoc5
            // 
            this.colItemLoc5.FieldName = "ItemLoc5";
            this.colItemLoc5.Name = "colItemLoc5";
            this.colItemLoc5.Visible = true;
            this.colItemLoc5.VisibleIndex = 5;
            // 
            // colItemLoc6
            // 
            this.colItemLoc6.FieldName = "ItemLoc6";
            this.colItemLoc6.Name = "colItemLoc6";
            this.colItemLoc6.Visible = true;
            this.colItemLoc6.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreNum", "StoreNum", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit3.DisplayMember = "StoreNum";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ValueMember = "LocationId";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.DisplayMember = "StoreNum";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.ValueMember = "LocationId";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions2.EnableTransparency = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "History", 50, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Declare Defect", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelWebQty
            // 
            this.labelWebQty.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelWebQty.Appearance.Options.UseFont = true;
            this.labelWebQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelWebQty.Location = new System.Drawing.Point(624, 34);
            this.labelWebQty.Name = "labelWebQty";
            this.labelWebQty.Size = new System.Drawing.Size(57, 20);
            this.labelWebQty.TabIndex = 51;
            this.labelWebQty.Text = "Web Qty";
            // 
            // textWebQty
            // 
            this.textWebQty.Location = new System.Drawing.Point(687, 34);
            this.textWebQty.Name = "textWebQty";
            this.textWebQty.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.textWebQty.Properties.Appearance.Options.UseFont = true;
            this.textWebQty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textWebQty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textWebQty.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textWebQty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textWebQty.Properties.ReadOnly = true;
            this.textWebQty.Size = new System.Drawing.Size(61, 20);
            this.textWebQty.TabIndex = 50;
            // 
            // buttonOnOrderTest
            // 
            this.buttonOnOrderTest.Location = new System.Drawing.Point(443, 34);
            this.buttonOnOrderTest.Name = "buttonOnOrderTest";
            this.buttonOnOrderTest.Size = new System.Drawing.Size(128, 23);
            this.buttonOnOrderTest.TabIndex = 49;
            this.buttonOnOrderTest.Text = "On Order Qty Validate";
            this.buttonOnOrderTest.Click += new System.EventHandler(this.buttonOnOrderTest_Click);
            // 
            // buttonAddQtyRecord
            // 
            this.buttonAddQtyRecord.Location = new System.Drawing.Point(280, 33);
            this.buttonAddQtyRecord.Name = "buttonAddQtyRecord";
            this.buttonAddQtyRecord.Size = new System.Drawing.Size(96, 23);
            this.buttonAddQtyRecord.TabIndex = 48;
            this.buttonAddQtyRecord.Text = "Add Qty Record";
            this.buttonAddQtyRecord.Click += new System.EventHandler(this.buttonAddQtyRecord_Click);
            // 
            // txtMinQty
            // 
            this.txtMinQty.Location = new System.Drawing.Point(70, 34);
            this.txtMinQty.Name = "txtMinQty";
            this.txtMinQty.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMinQty.Properties.Appearance.Options.UseFont = true;
            this.txtMinQty.Size = new System.Drawing.Size(61, 20);
            this.txtMinQty.TabIndex = 44;
            // 
            // mMinLabelControl
            // 
            this.mMinLabelControl.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mMinLabelControl.Appearance.Options.UseFont = true;
            this.mMinLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mMinLabelControl.Location = new System.Drawing.Point(9, 34);
            this.mMinLabelControl.Name = "mMinLabelControl";
            this.mMinLabelControl.Size = new System.Drawing.Size(57, 20);
            this.mMinLabelControl.TabIndex = 46;
            this.mMinLabelControl.Text = "Qty Min";
            // 
            // mMaxLabelControl
            // 
            this.mMaxLabelControl.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mMaxLabelControl.Appearance.Options.UseFont = true;
            this.mMaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mMaxLabelControl.Location = new System.Drawing.Point(152, 34);
            this.mMaxLabelControl.Name = "mMaxLabelControl";
            this.mMaxLabelControl.Size = new System.Drawing.Size(57, 20);
            this.mMaxLabelControl.TabIndex = 47;
            this.mMaxLabelControl.Text = "Qty Max";
            // 
            // txtMaxQty
            // 
            this.txtMaxQty.Location = new System.Drawing.Point(213, 34);
            this.txtMaxQty.Name = "txtMaxQty";
            this.txtMaxQty.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMaxQty.Properties.Appearance.Options.UseFont = true;
            this.txtMaxQty.Size = new System.Drawing.Size(61, 20);
            this.txtMaxQty.TabIndex = 45;
            // 
            // labelItemDispQuantity
            // 
            this.labelItemDispQuantity.Location = new System.Drawing.Point(41, 3);
            this.labelItemDispQuantity.Name = "labelItemDispQuantity";
            this.labelItemDispQuantity.Size = new System.Drawing.Size(106, 13);
            this.labelItemDispQuantity.TabIndex = 32;
            this.labelItemDispQuantity.Text = "labelItemDispQuantity";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(9, 3);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(26, 13);
            this.labelControl34.TabIndex = 31;
            this.labelControl34.Text = "Item:";
            // 
            // tabSerialNums
            // 
            this.tabSerialNums.Controls.Add(this.mHistoryButton);
            this.tabSerialNums.Controls.Add(this.mViewButton);
            this.tabSerialNums.Controls.Add(this.mInvSnGC);
            this.tabSerialNums.Controls.Add(this.labelDescriptionSerialNum);
            this.tabSerialNums.Controls.Add(this.labelControl40);
            this.tabSerialNums.Name = "tabSerialNums";
            this.tabSerialNums.Size = new System.Drawing.Size(857, 557);
            this.tabSerialNums.Text = "Serial Nums";
            // 
            // mHistoryButton
            // 
            this.mHistoryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mHistoryButton.Location = new System.Drawing.Point(828, 22);
            this.mHistoryButton.Name = "mHistoryButton";
            this.mHistoryButton.Size = new System.Drawing.Size(75, 23);
            this.mHistoryButton.TabIndex = 43;
            this.mHistoryButton.Text = "View History";
            this.mHistoryButton.Click += new System.EventHandler(this.mHistoryButton_Click);
            // 
            // mViewButton
            // 
            this.mViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mViewButton.Location = new System.Drawing.Point(828, 51);
            this.mViewButton.Name = "mViewButton";
            this.mViewButton.Size = new System.Drawing.Size(75, 23);
            this.mViewButton.TabIndex = 42;
            this.mViewButton.Text = "Add SNs";
            this.mViewButton.Visible = false;
            // 
            // mInvSnGC
            // 
            this.mInvSnGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvSnGC.DataSource = this.mInvSnBS;
            this.mInvSnGC.Location = new System.Drawing.Point(12, 22);
            this.mInvSnGC.MainView = this.mInvSnGV;
            this.mInvSnGC.Name = "mInvSnGC";
            this.mInvSnGC.Size = new System.Drawing.Size(810, 587);
            this.mInvSnGC.TabIndex = 41;
            this.mInvSnGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvSnGV});
            // 
            // mInvSnBS
            // 
            this.mInvSnBS.DataSource = typeof(Model.InvSN);
            // 
            // mInvSnGV
            // 
            this.mInvSnGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvSnGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvSnGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvSnGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.Empty.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvSnGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvSnGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvSnGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mInvSnGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mInvSnGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mInvSnGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvSnGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvSnGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvSnGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvSnGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvSnGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvSnGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvSnGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mInvSnGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvSnGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvSnGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvSnGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvSnGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mInvSnGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mInvSnGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvSnGV.Appearance.Preview.Options.UseFont = true;
            this.mInvSnGV.Appearance.Preview.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvSnGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mInvSnGV.Appearance.Row.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.Row.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvSnGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvSnGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mInvSnGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mInvSnGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mInvSnGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvSnGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mInvSnGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSn,
            this.colReceiveDate,
            this.colSaleDate,
            this.colInvGroupName,
            this.colCustomerName,
            this.colIsSold});
            this.mInvSnGV.GridControl = this.mInvSnGC;
            this.mInvSnGV.GroupCount = 1;
            this.mInvSnGV.Name = "mInvSnGV";
            this.mInvSnGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mInvSnGV.OptionsView.EnableAppearanceOddRow = true;
            this.mInvSnGV.OptionsView.ShowDetailButtons = false;
            this.mInvSnGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInvGroupName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSn
            // 
            this.colSn.Caption = "SN";
            this.colSn.FieldName = "Sn";
            this.colSn.Name = "colSn";
            this.colSn.OptionsColumn.AllowEdit = false;
            this.colSn.Visible = true;
            this.colSn.VisibleIndex = 0;
            // 
            // colReceiveDate
            // 
            this.colReceiveDate.Caption = "Date Received";
            this.colReceiveDate.DisplayFormat.FormatString = "d";
            this.colReceiveDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiveDate.FieldName = "ReceiveDate";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.OptionsColumn.AllowEdit = false;
            this.colReceiveDate.Visible = true;
            this.colReceiveDate.VisibleIndex = 1;
            // 
            // colSaleDate
            // 
            this.colSaleDate.Caption = "Date Sold";
            this.colSaleDate.DisplayFormat.FormatString = "d";
            this.colSaleDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSaleDate.FieldName = "SaleDate";
            this.colSaleDate.Name = "colSaleDate";
            this.colSaleDate.OptionsColumn.AllowEdit = false;
            this.colSaleDate.Visible = true;
            this.colSaleDate.VisibleIndex = 2;
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.Caption = "Store Name";
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Customer";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 3;
            // 
            // colIsSold
            // 
            this.colIsSold.FieldName = "IsSold";
            this.colIsSold.Name = "colIsSold";
            this.colIsSold.OptionsColumn.AllowEdit = false;
            this.colIsSold.Visible = true;
            this.colIsSold.VisibleIndex = 4;
            // 
            // labelDescriptionSerialNum
            // 
            this.labelDescriptionSerialNum.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDescriptionSerialNum.Appearance.Options.UseFont = true;
            this.labelDescriptionSerialNum.Location = new System.Drawing.Point(47, 3);
            this.labelDescriptionSerialNum.Name = "labelDescriptionSerialNum";
            this.labelDescriptionSerialNum.Size = new System.Drawing.Size(79, 14);
            this.labelDescriptionSerialNum.TabIndex = 40;
            this.labelDescriptionSerialNum.Text = "labelControl12";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Location = new System.Drawing.Point(7, 3);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(31, 14);
            this.labelControl40.TabIndex = 39;
            this.labelControl40.Text = "Item :";
            // 
            // tabStyleGrid
            // 
            this.tabStyleGrid.Controls.Add(this.labelProcessing);
            this.tabStyleGrid.Controls.Add(this.prgStyleLoading);
            this.tabStyleGrid.Controls.Add(this.chkIncludeSales);
            this.tabStyleGrid.Controls.Add(this.buttonStyleExportPDF);
            this.tabStyleGrid.Controls.Add(this.buttonStyleExportExcel);
            this.tabStyleGrid.Controls.Add(this.mFieldsButton);
            this.tabStyleGrid.Controls.Add(this.mPrintButton);
            this.tabStyleGrid.Controls.Add(this.pivotGridControl1);
            this.tabStyleGrid.Controls.Add(this.labelControl41);
            this.tabStyleGrid.Controls.Add(this.labelControl43);
            this.tabStyleGrid.Controls.Add(this.labelVendorStyle);
            this.tabStyleGrid.Controls.Add(this.labelCategoryStyle);
            this.tabStyleGrid.Controls.Add(this.labelDescriptionStyle);
            this.tabStyleGrid.Controls.Add(this.labelControl45);
            this.tabStyleGrid.Name = "tabStyleGrid";
            this.tabStyleGrid.Size = new System.Drawing.Size(857, 557);
            this.tabStyleGrid.Text = "Style Grid";
            // 
            // labelProcessing
            // 
            this.labelProcessing.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProcessing.Appearance.Options.UseFont = true;
            this.labelProcessing.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelProcessing.Location = new System.Drawing.Point(307, 51);
            this.labelProcessing.Name = "labelProcessing";
            this.labelProcessing.Size = new System.Drawing.Size(109, 19);
            this.labelProcessing.TabIndex = 1;
            this.labelProcessing.Text = "Processing";
            this.labelProcessing.Visible = false;
            // 
            // prgStyleLoading
            // 
            this.prgStyleLoading.EditValue = "0";
            this.prgStyleLoading.Location = new System.Drawing.Point(422, 51);
            this.prgStyleLoading.Name = "prgStyleLoading";
            this.prgStyleLoading.Size = new System.Drawing.Size(208, 18);
            this.prgStyleLoading.TabIndex = 0;
            this.prgStyleLoading.Visible = false;
            // 
            // chkIncludeSales
            // 
            this.chkIncludeSales.Location = new System.Drawing.Point(636, 50);
            this.chkIncludeSales.Name = "chkIncludeSales";
            this.chkIncludeSales.Properties.Caption = "Include Sales";
            this.chkIncludeSales.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkIncludeSales.Size = new System.Drawing.Size(87, 20);
            this.chkIncludeSales.TabIndex = 58;
            this.chkIncludeSales.CheckedChanged += new System.EventHandler(this.chkIncludeSales_CheckedChanged);
            // 
            // buttonStyleExportPDF
            // 
            this.buttonStyleExportPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStyleExportPDF.Location = new System.Drawing.Point(696, 3);
            this.buttonStyleExportPDF.Name = "buttonStyleExportPDF";
            this.buttonStyleExportPDF.Size = new System.Drawing.Size(75, 42);
            this.buttonStyleExportPDF.TabIndex = 57;
            this.buttonStyleExportPDF.Text = "Export PDF";
            this.buttonStyleExportPDF.Click += new System.EventHandler(this.buttonStyleExportPDF_Click);
            // 
            // buttonStyleExportExcel
            // 
            this.buttonStyleExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStyleExportExcel.Location = new System.Drawing.Point(614, 3);
            this.buttonStyleExportExcel.Name = "buttonStyleExportExcel";
            this.buttonStyleExportExcel.Size = new System.Drawing.Size(75, 42);
            this.buttonStyleExportExcel.TabIndex = 56;
            this.buttonStyleExportExcel.Text = "Export Excel";
            this.buttonStyleExportExcel.Click += new System.EventHandler(this.buttonStyleExportExcel_Click);
            // 
            // mFieldsButton
            // 
            this.mFieldsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mFieldsButton.Appearance.Options.UseTextOptions = true;
            this.mFieldsButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mFieldsButton.Location = new System.Drawing.Point(858, 3);
            this.mFieldsButton.Name = "mFieldsButton";
            this.mFieldsButton.Size = new System.Drawing.Size(75, 41);
            this.mFieldsButton.TabIndex = 55;
            this.mFieldsButton.Text = "Change Visible Fields";
            this.mFieldsButton.Click += new System.EventHandler(this.mFieldsButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Location = new System.Drawing.Point(777, 3);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(75, 41);
            this.mPrintButton.TabIndex = 54;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.Appearance.GrandTotalCell.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl1.Appearance.GrandTotalCell.Options.UseFont = true;
            this.pivotGridControl1.DataSource = this.mStyleGridBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldStoreNum,
            this.fieldSize,
            this.fieldPrice,
            this.fieldAttribute,
            this.fieldCost,
            this.fieldExtCost,
            this.fieldExtPrice,
            this.fieldQuantity,
            this.fieldMTDSales,
            this.fieldYTDSales,
            this.fieldLYTDSales,
            this.fieldOnOrder,
            this.fieldMTDQty,
            this.fieldYTDQty,
            this.fieldLYTDQty});
            this.pivotGridControl1.Location = new System.Drawing.Point(3, 79);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(896, 530);
            this.pivotGridControl1.TabIndex = 53;
            // 
            // fieldStoreNum
            // 
            this.fieldStoreNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreNum.AreaIndex = 0;
        }
        #endregion
    }
}

namespace BackOfficeV1_4.InvForms
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Registrator;
    using Model;


    public partial class xInvEdit: DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3() {
            // 
            // buttonMappingRemove
            // 
            this.buttonMappingRemove.Click += new System.EventHandler(this.buttonMappingRemove_Click);
            // 
            // buttonMappingAdd
            // 
            this.buttonMappingAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMappingAdd.Location = new System.Drawing.Point(333, 23);
            this.buttonMappingAdd.Name = "buttonMappingAdd";
            this.buttonMappingAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonMappingAdd.TabIndex = 1;
            this.buttonMappingAdd.Text = "Add";
            this.buttonMappingAdd.Click += new System.EventHandler(this.buttonMappingAdd_Click);
            // 
            // mappingsGC
            // 
            this.mappingsGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mappingsGC.DataSource = this.mappingsBS;
            this.mappingsGC.Location = new System.Drawing.Point(5, 23);
            this.mappingsGC.MainView = this.mappingsGV;
            this.mappingsGC.Name = "mappingsGC";
            this.mappingsGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoMapping,
            this.repoDisplay,
            this.repoMappingText});
            this.mappingsGC.ShowOnlyPredefinedDetails = true;
            this.mappingsGC.Size = new System.Drawing.Size(322, 476);
            this.mappingsGC.TabIndex = 0;
            this.mappingsGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mappingsGV});
            // 
            // mappingsGV
            // 
            this.mappingsGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMapping,
            this.colTemplateName});
            this.mappingsGV.GridControl = this.mappingsGC;
            this.mappingsGV.Name = "mappingsGV";
            this.mappingsGV.OptionsView.ShowDetailButtons = false;
            this.mappingsGV.OptionsView.ShowGroupPanel = false;
            this.mappingsGV.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.mappingsGV_CustomRowCellEditForEditing);
            // 
            // colMapping
            // 
            this.colMapping.Caption = "Mapping";
            this.colMapping.FieldName = "Mapping";
            this.colMapping.Name = "colMapping";
            this.colMapping.Visible = true;
            this.colMapping.VisibleIndex = 0;
            // 
            // colTemplateName
            // 
            this.colTemplateName.Caption = "Template Name";
            this.colTemplateName.FieldName = "templateName";
            this.colTemplateName.Name = "colTemplateName";
            this.colTemplateName.OptionsColumn.AllowEdit = false;
            this.colTemplateName.Visible = true;
            this.colTemplateName.VisibleIndex = 1;
            // 
            // repoMapping
            // 
            this.repoMapping.AutoHeight = false;
            this.repoMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoMapping.DataSource = this.mappingSelBS;
            this.repoMapping.DisplayMember = "Mapping";
            this.repoMapping.Name = "repoMapping";
            this.repoMapping.ValueMember = "Mapping";
            // 
            // repoDisplay
            // 
            this.repoDisplay.AutoHeight = false;
            this.repoDisplay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDisplay.DataSource = this.mappingDisplayBS;
            this.repoDisplay.DisplayMember = "Mapping";
            this.repoDisplay.Name = "repoDisplay";
            this.repoDisplay.ValueMember = "Mapping";
            // 
            // repoMappingText
            // 
            this.repoMappingText.AutoHeight = false;
            this.repoMappingText.Name = "repoMappingText";
            // 
            // tabPricing
            // 
            this.tabPricing.Controls.Add(this.gridControl1);
            this.tabPricing.Controls.Add(this.groupMargins);
            this.tabPricing.Controls.Add(this.labelItemDispPricing);
            this.tabPricing.Controls.Add(this.labelControl21);
            this.tabPricing.Controls.Add(this.groupControl2);
            this.tabPricing.Controls.Add(this.groupControl1);
            this.tabPricing.Name = "tabPricing";
            this.tabPricing.Size = new System.Drawing.Size(857, 557);
            this.tabPricing.Text = "Pricing";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.mStorePriceBS;
            this.gridControl1.Location = new System.Drawing.Point(502, 23);
            this.gridControl1.MainView = this.mStorePrice_GV;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(301, 439);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mStorePrice_GV});
            // 
            // mStorePrice_GV
            // 
            this.mStorePrice_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName1,
            this.colStorePrice1});
            this.mStorePrice_GV.GridControl = this.gridControl1;
            this.mStorePrice_GV.Name = "mStorePrice_GV";
            this.mStorePrice_GV.OptionsDetail.ShowDetailTabs = false;
            this.mStorePrice_GV.OptionsView.ShowDetailButtons = false;
            this.mStorePrice_GV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mStorePrice_GV_ShowingEditor);
            this.mStorePrice_GV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mStorePrice_GV_CellValueChanged);
            // 
            // colStoreName1
            // 
            this.colStoreName1.FieldName = "StoreName";
            this.colStoreName1.Name = "colStoreName1";
            this.colStoreName1.OptionsColumn.AllowEdit = false;
            this.colStoreName1.Visible = true;
            this.colStoreName1.VisibleIndex = 0;
            // 
            // colStorePrice1
            // 
            this.colStorePrice1.FieldName = "StorePrice";
            this.colStorePrice1.Name = "colStorePrice1";
            this.colStorePrice1.OptionsColumn.AllowEdit = false;
            this.colStorePrice1.Visible = true;
            this.colStorePrice1.VisibleIndex = 1;
            // 
            // groupMargins
            // 
            this.groupMargins.Controls.Add(this.textImuPerc);
            this.groupMargins.Controls.Add(this.labelControl37);
            this.groupMargins.Controls.Add(this.textImuAmt);
            this.groupMargins.Controls.Add(this.labelControl38);
            this.groupMargins.Controls.Add(this.textMarginPerc);
            this.groupMargins.Controls.Add(this.labelControl36);
            this.groupMargins.Controls.Add(this.textMarginAmt);
            this.groupMargins.Controls.Add(this.labelControl35);
            this.groupMargins.Controls.Add(this.textPriceInitial);
            this.groupMargins.Controls.Add(this.labelControl33);
            this.groupMargins.Location = new System.Drawing.Point(296, 281);
            this.groupMargins.Name = "groupMargins";
            this.groupMargins.Size = new System.Drawing.Size(200, 181);
            this.groupMargins.TabIndex = 29;
            this.groupMargins.Text = "Margins";
            // 
            // textImuPerc
            // 
            this.textImuPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textImuPerc.Enabled = false;
            this.textImuPerc.Location = new System.Drawing.Point(95, 128);
            this.textImuPerc.Name = "textImuPerc";
            this.textImuPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.textImuPerc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textImuPerc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textImuPerc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textImuPerc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textImuPerc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textImuPerc.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textImuPerc.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textImuPerc.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textImuPerc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textImuPerc.Size = new System.Drawing.Size(100, 20);
            this.textImuPerc.TabIndex = 47;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(56, 131);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(33, 13);
            this.labelControl37.TabIndex = 46;
            this.labelControl37.Text = "IMU %";
            // 
            // textImuAmt
            // 
            this.textImuAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textImuAmt.Enabled = false;
            this.textImuAmt.Location = new System.Drawing.Point(95, 102);
            this.textImuAmt.Name = "textImuAmt";
            this.textImuAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.textImuAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textImuAmt.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textImuAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textImuAmt.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textImuAmt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textImuAmt.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textImuAmt.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textImuAmt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textImuAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textImuAmt.Size = new System.Drawing.Size(100, 20);
            this.textImuAmt.TabIndex = 45;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(61, 105);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(28, 13);
            this.labelControl38.TabIndex = 44;
            this.labelControl38.Text = "IMU $";
            // 
            // textMarginPerc
            // 
            this.textMarginPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textMarginPerc.Enabled = false;
            this.textMarginPerc.Location = new System.Drawing.Point(95, 76);
            this.textMarginPerc.Name = "textMarginPerc";
            this.textMarginPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.textMarginPerc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textMarginPerc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textMarginPerc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textMarginPerc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textMarginPerc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textMarginPerc.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textMarginPerc.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textMarginPerc.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textMarginPerc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textMarginPerc.Size = new System.Drawing.Size(100, 20);
            this.textMarginPerc.TabIndex = 43;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(43, 79);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(46, 13);
            this.labelControl36.TabIndex = 42;
            this.labelControl36.Text = "Margin %";
            // 
            // textMarginAmt
            // 
            this.textMarginAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textMarginAmt.Enabled = false;
            this.textMarginAmt.Location = new System.Drawing.Point(95, 50);
            this.textMarginAmt.Name = "textMarginAmt";
            this.textMarginAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.textMarginAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textMarginAmt.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textMarginAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textMarginAmt.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textMarginAmt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textMarginAmt.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textMarginAmt.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textMarginAmt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textMarginAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textMarginAmt.Size = new System.Drawing.Size(100, 20);
            this.textMarginAmt.TabIndex = 41;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(48, 53);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(41, 13);
            this.labelControl35.TabIndex = 40;
            this.labelControl35.Text = "Margin $";
            // 
            // textPriceInitial
            // 
            this.textPriceInitial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textPriceInitial.Enabled = false;
            this.textPriceInitial.Location = new System.Drawing.Point(95, 24);
            this.textPriceInitial.Name = "textPriceInitial";
            this.textPriceInitial.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceInitial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPriceInitial.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textPriceInitial.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textPriceInitial.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textPriceInitial.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textPriceInitial.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textPriceInitial.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPriceInitial.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textPriceInitial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textPriceInitial.Size = new System.Drawing.Size(100, 20);
            this.textPriceInitial.TabIndex = 39;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(37, 27);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(52, 13);
            this.labelControl33.TabIndex = 38;
            this.labelControl33.Text = "Initial Price";
            // 
            // labelItemDispPricing
            // 
            this.labelItemDispPricing.Location = new System.Drawing.Point(41, 3);
            this.labelItemDispPricing.Name = "labelItemDispPricing";
            this.labelItemDispPricing.Size = new System.Drawing.Size(95, 13);
            this.labelItemDispPricing.TabIndex = 28;
            this.labelItemDispPricing.Text = "labelItemDispPricing";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(9, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(26, 13);
            this.labelControl21.TabIndex = 27;
            this.labelControl21.Text = "Item:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textCostAvg);
            this.groupControl2.Controls.Add(this.labelControl29);
            this.groupControl2.Controls.Add(this.labelControl28);
            this.groupControl2.Controls.Add(this.spinCost);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.textCostLast);
            this.groupControl2.Location = new System.Drawing.Point(296, 23);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(200, 252);
            this.groupControl2.TabIndex = 26;
            this.groupControl2.Text = "Cost";
            // 
            // textCostAvg
            // 
            this.textCostAvg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textCostAvg.Location = new System.Drawing.Point(60, 76);
            this.textCostAvg.Name = "textCostAvg";
            this.textCostAvg.Properties.Appearance.Options.UseTextOptions = true;
            this.textCostAvg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCostAvg.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textCostAvg.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCostAvg.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textCostAvg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textCostAvg.Size = new System.Drawing.Size(100, 20);
            this.textCostAvg.TabIndex = 37;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(9, 79);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(44, 13);
            this.labelControl29.TabIndex = 27;
            this.labelControl29.Text = "Avg Cost";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(9, 53);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(45, 13);
            this.labelControl28.TabIndex = 25;
            this.labelControl28.Text = "Last Cost";
            // 
            // textCostLast
            // 
            this.textCostLast.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textCostLast.Location = new System.Drawing.Point(60, 50);
            this.textCostLast.Name = "textCostLast";
            this.textCostLast.Properties.Appearance.Options.UseTextOptions = true;
            this.textCostLast.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCostLast.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textCostLast.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCostLast.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textCostLast.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textCostLast.Size = new System.Drawing.Size(100, 20);
            this.textCostLast.TabIndex = 26;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.datePromoEligibleAfter);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.checkPMarginAsMarkup);
            this.groupControl1.Controls.Add(this.spinPMargin5);
            this.groupControl1.Controls.Add(this.spinPMargin4);
            this.groupControl1.Controls.Add(this.spinPMargin3);
            this.groupControl1.Controls.Add(this.spinPMargin2);
            this.groupControl1.Controls.Add(this.spinPMargin1);
            this.groupControl1.Controls.Add(this.spinPMargin0);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.buttonPriceChangeHistory);
            this.groupControl1.Controls.Add(this.textPriceLevel5);
            this.groupControl1.Controls.Add(this.textPriceLevel1);
            this.groupControl1.Controls.Add(this.textPriceLevel4);
            this.groupControl1.Controls.Add(this.labelControl32);
            this.groupControl1.Controls.Add(this.textPriceLevel3);
            this.groupControl1.Controls.Add(this.textEmpSpiffAmt);
            this.groupControl1.Controls.Add(this.textPriceLevel2);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.labelControl26);
            this.groupControl1.Controls.Add(this.labelControl25);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.spinMinPrice);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.spinPrice);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.textMsrp);
            this.groupControl1.Location = new System.Drawing.Point(9, 23);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(281, 439);
            this.groupControl1.TabIndex = 25;
            this.groupControl1.Text = "Pricing";
            // 
            // datePromoEligibleAfter
            // 
            this.datePromoEligibleAfter.EditValue = null;
            this.datePromoEligibleAfter.Location = new System.Drawing.Point(15, 382);
            this.datePromoEligibleAfter.Name = "datePromoEligibleAfter";
            this.datePromoEligibleAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePromoEligibleAfter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePromoEligibleAfter.Size = new System.Drawing.Size(100, 20);
            this.datePromoEligibleAfter.TabIndex = 82;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(15, 363);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(93, 13);
            this.labelControl17.TabIndex = 81;
            this.labelControl17.Text = "Promo Eligible After";
            // 
            // checkPMarginAsMarkup
            // 
            this.checkPMarginAsMarkup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPMarginAsMarkup.Location = new System.Drawing.Point(187, 40);
            this.checkPMarginAsMarkup.Name = "checkPMarginAsMarkup";
            this.checkPMarginAsMarkup.Properties.Appearance.Options.UseTextOptions = true;
            this.checkPMarginAsMarkup.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkPMarginAsMarkup.Properties.Caption = "As Markup";
            this.checkPMarginAsMarkup.Size = new System.Drawing.Size(89, 20);
            this.checkPMarginAsMarkup.TabIndex = 80;
            this.checkPMarginAsMarkup.CheckedChanged += new System.EventHandler(this.checkPMarginAsMarkup_CheckedChanged);
            // 
            // spinPMargin5
            // 
            this.spinPMargin5.Location = new System.Drawing.Point(187, 244);
            this.spinPMargin5.Name = "spinPMargin5";
            this.spinPMargin5.Properties.Appearance.Options.UseTextOptions = true;
            this.spinPMargin5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinPMargin5.Size = new System.Drawing.Size(89, 20);
            this.spinPMargin5.TabIndex = 56;
            this.spinPMargin5.EditValueChanged += new System.EventHandler(this.spinPMargin0_EditValueChanged);
            // 
            // spinPMargin4
            // 
            this.spinPMargin4.Location = new System.Drawing.Point(187, 218);
            this.spinPMargin4.Name = "spinPMargin4";
            this.spinPMargin4.Properties.Appearance.Options.UseTextOptions = true;
            this.spinPMargin4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinPMargin4.Size = new System.Drawing.Size(89, 20);
            this.spinPMargin4.TabIndex = 55;
            this.spinPMargin4.EditValueChanged += new System.EventHandler(this.spinPMargin0_EditValueChanged);
            // 
            // spinPMargin3
            // 
            this.spinPMargin3.Location = new System.Drawing.Point(187, 192);
            this.spinPMargin3.Name = "spinPMargin3";
            this.spinPMargin3.Properties.Appearance.Options.UseTextOptions = true;
            this.spinPMargin3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinPMargin3.Size = new System.Drawing.Size(89, 20);
            this.spinPMargin3.TabIndex = 54;
            this.spinPMargin3.EditValueChanged += new System.EventHandler(this.spinPMargin0_EditValueChanged);
            // 
            // spinPMargin2
            // 
            this.spinPMargin2.Location = new System.Drawing.Point(187, 166);
            this.spinPMargin2.Name = "spinPMargin2";
            this.spinPMargin2.Properties.Appearance.Options.UseTextOptions = true;
            this.spinPMargin2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinPMargin2.Size = new System.Drawing.Size(89, 20);
            this.spinPMargin2.TabIndex = 53;
            this.spinPMargin2.EditValueChanged += new System.EventHandler(this.spinPMargin0_EditValueChanged);
            // 
            // spinPMargin1
            // 
            this.spinPMargin1.Location = new System.Drawing.Point(187, 140);
            this.spinPMargin1.Name = "spinPMargin1";
            this.spinPMargin1.Properties.Appearance.Options.UseTextOptions = true;
            this.spinPMargin1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinPMargin1.Size = new System.Drawing.Size(89, 20);
            this.spinPMargin1.TabIndex = 52;
            this.spinPMargin1.EditValueChanged += new System.EventHandler(this.spinPMargin0_EditValueChanged);
            // 
            // spinPMargin0
            // 
            this.spinPMargin0.Location = new System.Drawing.Point(187, 62);
            this.spinPMargin0.Name = "spinPMargin0";
            this.spinPMargin0.Properties.Appearance.Options.UseTextOptions = true;
            this.spinPMargin0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinPMargin0.Size = new System.Drawing.Size(89, 20);
            this.spinPMargin0.TabIndex = 51;
            this.spinPMargin0.EditValueChanged += new System.EventHandler(this.spinPMargin0_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(181, 26);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(95, 13);
            this.labelControl14.TabIndex = 50;
            this.labelControl14.Text = "Preferred Margin %";
            // 
            // buttonPriceChangeHistory
            // 
            this.buttonPriceChangeHistory.Location = new System.Drawing.Point(15, 296);
            this.buttonPriceChangeHistory.Name = "buttonPriceChangeHistory";
            this.buttonPriceChangeHistory.Size = new System.Drawing.Size(129, 23);
            this.buttonPriceChangeHistory.TabIndex = 43;
            this.buttonPriceChangeHistory.Text = "Price Change History";
            this.buttonPriceChangeHistory.Click += new System.EventHandler(this.buttonPriceChangeHistory_Click);
            // 
            // textPriceLevel5
            // 
            this.textPriceLevel5.Location = new System.Drawing.Point(81, 244);
            this.textPriceLevel5.Name = "textPriceLevel5";
            this.textPriceLevel5.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceLevel5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPriceLevel5.Size = new System.Drawing.Size(100, 20);
            this.textPriceLevel5.TabIndex = 42;
            // 
            // textPriceLevel1
            // 
            this.textPriceLevel1.Location = new System.Drawing.Point(81, 140);
            this.textPriceLevel1.Name = "textPriceLevel1";
            this.textPriceLevel1.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceLevel1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPriceLevel1.Size = new System.Drawing.Size(100, 20);
            this.textPriceLevel1.TabIndex = 30;
            // 
            // textPriceLevel4
            // 
            this.textPriceLevel4.Location = new System.Drawing.Point(81, 218);
            this.textPriceLevel4.Name = "textPriceLevel4";
            this.textPriceLevel4.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceLevel4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPriceLevel4.Size = new System.Drawing.Size(100, 20);
            this.textPriceLevel4.TabIndex = 41;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(8, 273);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(67, 13);
            this.labelControl32.TabIndex = 37;
            this.labelControl32.Text = "Emp Spiff Amt";
            // 
            // textPriceLevel3
            // 
            this.textPriceLevel3.Location = new System.Drawing.Point(81, 192);
            this.textPriceLevel3.Name = "textPriceLevel3";
            this.textPriceLevel3.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceLevel3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPriceLevel3.Size = new System.Drawing.Size(100, 20);
            this.textPriceLevel3.TabIndex = 40;
            // 
            // textEmpSpiffAmt
            // 
            this.textEmpSpiffAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEmpSpiffAmt.Location = new System.Drawing.Point(81, 270);
            this.textEmpSpiffAmt.Name = "textEmpSpiffAmt";
            this.textEmpSpiffAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.textEmpSpiffAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEmpSpiffAmt.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEmpSpiffAmt.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEmpSpiffAmt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEmpSpiffAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEmpSpiffAmt.Size = new System.Drawing.Size(100, 20);
            this.textEmpSpiffAmt.TabIndex = 38;
            // 
            // textPriceLevel2
            // 
            this.textPriceLevel2.Location = new System.Drawing.Point(81, 166);
            this.textPriceLevel2.Name = "textPriceLevel2";
            this.textPriceLevel2.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceLevel2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPriceLevel2.Size = new System.Drawing.Size(100, 20);
            this.textPriceLevel2.TabIndex = 39;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(15, 247);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 13);
            this.labelControl27.TabIndex = 35;
            this.labelControl27.Text = "Price Level 5";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(15, 221);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 13);
            this.labelControl26.TabIndex = 33;
            this.labelControl26.Text = "Price Level 4";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(15, 195);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 13);
            this.labelControl25.TabIndex = 31;
            this.labelControl25.Text = "Price Level 3";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(15, 169);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 13);
            this.labelControl24.TabIndex = 29;
            this.labelControl24.Text = "Price Level 2";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(15, 143);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 13);
            this.labelControl23.TabIndex = 27;
            this.labelControl23.Text = "Price Level 1";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(48, 117);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(27, 13);
            this.labelControl22.TabIndex = 25;
            this.labelControl22.Text = "MSRP";
            // 
            // spinMinPrice
            // 
            this.spinMinPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinPrice.Location = new System.Drawing.Point(81, 88);
            this.spinMinPrice.Name = "spinMinPrice";
            this.spinMinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinMinPrice.Size = new System.Drawing.Size(100, 20);
            this.spinMinPrice.TabIndex = 24;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(33, 91);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(42, 13);
            this.labelControl20.TabIndex = 23;
            this.labelControl20.Text = "Min Price";
            // 
            // textMsrp
            // 
            this.textMsrp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textMsrp.Location = new System.Drawing.Point(81, 114);
            this.textMsrp.Name = "textMsrp";
            this.textMsrp.Properties.Appearance.Options.UseTextOptions = true;
            this.textMsrp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textMsrp.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textMsrp.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textMsrp.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textMsrp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textMsrp.Size = new System.Drawing.Size(100, 20);
            this.textMsrp.TabIndex = 26;
            // 
            // tabVendor
            // 
            this.tabVendor.Controls.Add(this.buttonRemoveInvVend);
            this.tabVendor.Controls.Add(this.buttonAddInvVend);
            this.tabVendor.Controls.Add(this.mInvVendGC);
            this.tabVendor.Controls.Add(this.lookupVendorDefault);
            this.tabVendor.Controls.Add(this.labelControl30);
            this.tabVendor.Controls.Add(this.labelItemDispVendor);
            this.tabVendor.Controls.Add(this.labelControl31);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(857, 557);
            this.tabVendor.Text = "Vendor";
            // 
            // buttonRemoveInvVend
            // 
            this.buttonRemoveInvVend.Location = new System.Drawing.Point(432, 20);
            this.buttonRemoveInvVend.Name = "buttonRemoveInvVend";
            this.buttonRemoveInvVend.Size = new System.Drawing.Size(96, 23);
            this.buttonRemoveInvVend.TabIndex = 35;
            this.buttonRemoveInvVend.Text = "RemoveVendor";
            this.buttonRemoveInvVend.Click += new System.EventHandler(this.buttonRemoveInvVend_Click);
            // 
            // buttonAddInvVend
            // 
            this.buttonAddInvVend.Location = new System.Drawing.Point(330, 20);
            this.buttonAddInvVend.Name = "buttonAddInvVend";
            this.buttonAddInvVend.Size = new System.Drawing.Size(96, 23);
            this.buttonAddInvVend.TabIndex = 34;
            this.buttonAddInvVend.Text = "Add New Vendor";
            this.buttonAddInvVend.Click += new System.EventHandler(this.buttonAddInvVend_Click);
            // 
            // mInvVendGC
            // 
            this.mInvVendGC.DataSource = this.mInvVendBS;
            this.mInvVendGC.Location = new System.Drawing.Point(9, 50);
            this.mInvVendGC.MainView = this.mInvVendGV;
            this.mInvVendGC.Name = "mInvVendGC";
            this.mInvVendGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repVendor});
            this.mInvVendGC.ShowOnlyPredefinedDetails = true;
            this.mInvVendGC.Size = new System.Drawing.Size(748, 412);
            this.mInvVendGC.TabIndex = 33;
            this.mInvVendGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvVendGV});
            // 
            // mInvVendBS
            // 
            this.mInvVendBS.DataSource = typeof(InvVend);
            // 
            // mInvVendGV
            // 
            this.mInvVendGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendorName,
            this.colVendorItemName,
            this.colByCaseOnly,
            this.colCaseQty,
            this.colVendorCost});
            this.mInvVendGV.GridControl = this.mInvVendGC;
            this.mInvVendGV.Name = "mInvVendGV";
            this.mInvVendGV.OptionsView.ShowDetailButtons = false;
            this.mInvVendGV.OptionsView.ShowGroupPanel = false;
            // 
            // colVendorName
            // 
            this.colVendorName.ColumnEdit = this.repVendor;
            this.colVendorName.FieldName = "VendorCode";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 0;
            // 
            // repVendor
            // 
            this.repVendor.AutoHeight = false;
            this.repVendor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repVendor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorAbvName", "Abv Name")});
            this.repVendor.DataSource = this.mVendorBS;
            this.repVendor.DisplayMember = "Company";
            this.repVendor.Name = "repVendor";
            this.repVendor.ValueMember = "VendorCode";
            // 
            // colVendorItemName
            // 
            this.colVendorItemName.FieldName = "VendorItemName";
            this.colVendorItemName.Name = "colVendorItemName";
            this.colVendorItemName.Visible = true;
            this.colVendorItemName.VisibleIndex = 1;
            // 
            // colByCaseOnly
            // 
            this.colByCaseOnly.FieldName = "ByCaseOnly";
            this.colByCaseOnly.Name = "colByCaseOnly";
            this.colByCaseOnly.Visible = true;
            this.colByCaseOnly.VisibleIndex = 2;
            // 
            // colCaseQty
            // 
            this.colCaseQty.FieldName = "CaseQty";
            this.colCaseQty.Name = "colCaseQty";
            this.colCaseQty.Visible = true;
            this.colCaseQty.VisibleIndex = 3;
            // 
            // colVendorCost
            // 
            this.colVendorCost.FieldName = "VendorCost";
            this.colVendorCost.Name = "colVendorCost";
            this.colVendorCost.Visible = true;
            this.colVendorCost.VisibleIndex = 4;
            // 
            // lookupVendorDefault
            // 
            this.lookupVendorDefault.Location = new System.Drawing.Point(87, 24);
            this.lookupVendorDefault.Name = "lookupVendorDefault";
            this.lookupVendorDefault.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendorDefault.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorAbvName", "Abv Name")});
            this.lookupVendorDefault.Properties.DataSource = this.mVendorBS;
            this.lookupVendorDefault.Properties.DisplayMember = "Company";
            this.lookupVendorDefault.Properties.ValueMember = "VendorCode";
            this.lookupVendorDefault.Size = new System.Drawing.Size(182, 20);
            this.lookupVendorDefault.TabIndex = 32;
            this.lookupVendorDefault.EditValueChanged += new System.EventHandler(this.lookupVendorDefault_EditValueChanged);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(9, 27);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(72, 13);
            this.labelControl30.TabIndex = 31;
            this.labelControl30.Text = "Default Vendor";
            // 
            // labelItemDispVendor
            // 
            this.labelItemDispVendor.Location = new System.Drawing.Point(41, 3);
            this.labelItemDispVendor.Name = "labelItemDispVendor";
            this.labelItemDispVendor.Size = new System.Drawing.Size(98, 13);
            this.labelItemDispVendor.TabIndex = 30;
            this.labelItemDispVendor.Text = "labelItemDispVendor";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(9, 3);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(26, 13);
            this.labelControl31.TabIndex = 29;
            this.labelControl31.Text = "Item:";
            // 
            // tabQuantities
            // 
            this.tabQuantities.Controls.Add(this.tabCtrlStoreQty);
            this.tabQuantities.Controls.Add(this.labelWebQty);
            this.tabQuantities.Controls.Add(this.textWebQty);
            this.tabQuantities.Controls.Add(this.buttonOnOrderTest);
            this.tabQuantities.Controls.Add(this.buttonAddQtyRecord);
            this.tabQuantities.Controls.Add(this.txtMinQty);
            this.tabQuantities.Controls.Add(this.mMinLabelControl);
            this.tabQuantities.Controls.Add(this.mMaxLabelControl);
            this.tabQuantities.Controls.Add(this.txtMaxQty);
            this.tabQuantities.Controls.Add(this.labelItemDispQuantity);
            this.tabQuantities.Controls.Add(this.labelControl34);
            this.tabQuantities.Name = "tabQuantities";
            this.tabQuantities.Size = new System.Drawing.Size(857, 557);
            this.tabQuantities.Text = "Quantities";
            // 
            // tabCtrlStoreQty
            // 
            this.tabCtrlStoreQty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrlStoreQty.Location = new System.Drawing.Point(3, 62);
            this.tabCtrlStoreQty.Name = "tabCtrlStoreQty";
            this.tabCtrlStoreQty.SelectedTabPage = this.tabStoreQtys;
            this.tabCtrlStoreQty.Size = new System.Drawing.Size(869, 504);
            this.tabCtrlStoreQty.TabIndex = 52;
            this.tabCtrlStoreQty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabStoreQtys,
            this.tabItemLocs});
            // 
            // tabStoreQtys
            // 
            this.tabStoreQtys.Controls.Add(this.mInvStoreQuantitiesGC);
            this.tabStoreQtys.Name = "tabStoreQtys";
            this.tabStoreQtys.Size = new System.Drawing.Size(867, 479);
            this.tabStoreQtys.Text = "Store Quantities";
            // 
            // mInvStoreQuantitiesGC
            // 
            this.mInvStoreQuantitiesGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvStoreQuantitiesGC.DataSource = this.mInvStoreQuantityBS;
        }
    }
}

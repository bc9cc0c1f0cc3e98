namespace BackOfficeV1_4.Web_Order.WebItems
{
    partial class xWebItemsUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mWebItemsBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWebId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManufacturerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.buttonRetreiveAllSiteItems = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVerifyWebItems = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUpdatePrices = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPushPricesToSite = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPushQtysToSite = new DevExpress.XtraEditors.SimpleButton();
            this.buttonApi2CartMultiSiteSet = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClearWebIds = new DevExpress.XtraEditors.SimpleButton();
            this.dataRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.chkAutoRefresh = new DevExpress.XtraEditors.CheckEdit();
            this.cboxRefreshFrequency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPushWebProducts = new DevExpress.XtraEditors.SimpleButton();
            this.gcOptions = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.mWebItemsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxRefreshFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOptions)).BeginInit();
            this.gcOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            // 
            // colRowState
            // 
            this.colRowState.FieldName = "RowState";
            this.colRowState.Name = "colRowState";
            this.colRowState.OptionsColumn.AllowEdit = false;
            this.colRowState.OptionsColumn.AllowFocus = false;
            this.colRowState.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowState.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRowState.OptionsColumn.AllowMove = false;
            this.colRowState.OptionsColumn.AllowShowHide = false;
            this.colRowState.OptionsColumn.ReadOnly = true;
            this.colRowState.OptionsColumn.ShowInCustomizationForm = false;
            this.colRowState.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // mWebItemsBS
            // 
            this.mWebItemsBS.DataSource = typeof(Model.InvWebField);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(757, 57);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(164, 39);
            this.buttonEdit.TabIndex = 0;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mWebItemsBS;
            this.gridControl1.Location = new System.Drawing.Point(5, 7);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(746, 586);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWebId,
            this.colWebName,
            this.colWebSku,
            this.colWebDescription,
            this.colWebSize,
            this.colWebColor,
            this.colWebPrice,
            this.colWebGUID,
            this.colManufacturerId,
            this.colInactive,
            this.colRowState,
            this.colVariantId});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colInactive;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colRowState;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "ToStr([RowState]) == \'Added\'";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // colWebId
            // 
            this.colWebId.FieldName = "WebId";
            this.colWebId.Name = "colWebId";
            this.colWebId.OptionsColumn.AllowEdit = false;
            this.colWebId.Visible = true;
            this.colWebId.VisibleIndex = 0;
            // 
            // colWebName
            // 
            this.colWebName.FieldName = "WebName";
            this.colWebName.Name = "colWebName";
            this.colWebName.OptionsColumn.AllowEdit = false;
            this.colWebName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colWebName.Visible = true;
            this.colWebName.VisibleIndex = 1;
            // 
            // colWebSku
            // 
            this.colWebSku.FieldName = "WebSku";
            this.colWebSku.Name = "colWebSku";
            this.colWebSku.OptionsColumn.AllowEdit = false;
            this.colWebSku.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colWebSku.Visible = true;
            this.colWebSku.VisibleIndex = 2;
            // 
            // colWebDescription
            // 
            this.colWebDescription.FieldName = "WebDescription";
            this.colWebDescription.Name = "colWebDescription";
            this.colWebDescription.OptionsColumn.AllowEdit = false;
            this.colWebDescription.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colWebDescription.Visible = true;
            this.colWebDescription.VisibleIndex = 3;
            // 
            // colWebSize
            // 
            this.colWebSize.FieldName = "WebSize";
            this.colWebSize.Name = "colWebSize";
            this.colWebSize.OptionsColumn.AllowEdit = false;
            this.colWebSize.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colWebSize.Visible = true;
            this.colWebSize.VisibleIndex = 4;
            // 
            // colWebColor
            // 
            this.colWebColor.FieldName = "WebColor";
            this.colWebColor.Name = "colWebColor";
            this.colWebColor.OptionsColumn.AllowEdit = false;
            this.colWebColor.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colWebColor.Visible = true;
            this.colWebColor.VisibleIndex = 5;
            // 
            // colWebPrice
            // 
            this.colWebPrice.FieldName = "WebPrice";
            this.colWebPrice.Name = "colWebPrice";
            this.colWebPrice.OptionsColumn.AllowEdit = false;
            this.colWebPrice.Visible = true;
            this.colWebPrice.VisibleIndex = 6;
            // 
            // colWebGUID
            // 
            this.colWebGUID.FieldName = "WebGUID";
            this.colWebGUID.Name = "colWebGUID";
            this.colWebGUID.OptionsColumn.AllowEdit = false;
            this.colWebGUID.Visible = true;
            this.colWebGUID.VisibleIndex = 7;
            // 
            // colManufacturerId
            // 
            this.colManufacturerId.FieldName = "ManufacturerId";
            this.colManufacturerId.Name = "colManufacturerId";
            this.colManufacturerId.OptionsColumn.AllowEdit = false;
            this.colManufacturerId.Visible = true;
            this.colManufacturerId.VisibleIndex = 8;
            // 
            // colVariantId
            // 
            this.colVariantId.FieldName = "VariantId";
            this.colVariantId.Name = "colVariantId";
            this.colVariantId.OptionsColumn.AllowEdit = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(757, 7);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(164, 39);
            this.buttonAdd.TabIndex = 5;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // checkShowInactive
            // 
            this.checkShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowInactive.Location = new System.Drawing.Point(5, 24);
            this.checkShowInactive.Name = "checkShowInactive";
            this.checkShowInactive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkShowInactive.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkShowInactive.Properties.Caption = "Show Inactive";
            this.checkShowInactive.Size = new System.Drawing.Size(154, 19);
            this.checkShowInactive.TabIndex = 10;
            this.checkShowInactive.CheckedChanged += new System.EventHandler(this.checkShowInactive_CheckedChanged);
            // 
            // buttonRetreiveAllSiteItems
            // 
            this.buttonRetreiveAllSiteItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRetreiveAllSiteItems.Appearance.Options.UseTextOptions = true;
            this.buttonRetreiveAllSiteItems.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonRetreiveAllSiteItems.Location = new System.Drawing.Point(757, 157);
            this.buttonRetreiveAllSiteItems.Name = "buttonRetreiveAllSiteItems";
            this.buttonRetreiveAllSiteItems.Size = new System.Drawing.Size(164, 39);
            this.buttonRetreiveAllSiteItems.TabIndex = 12;
            this.buttonRetreiveAllSiteItems.Text = "Retreive All Site Items";
            this.buttonRetreiveAllSiteItems.Click += new System.EventHandler(this.buttonRetreiveAllSiteItems_Click);
            // 
            // buttonVerifyWebItems
            // 
            this.buttonVerifyWebItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVerifyWebItems.Location = new System.Drawing.Point(757, 251);
            this.buttonVerifyWebItems.Name = "buttonVerifyWebItems";
            this.buttonVerifyWebItems.Size = new System.Drawing.Size(164, 39);
            this.buttonVerifyWebItems.TabIndex = 13;
            this.buttonVerifyWebItems.Text = "Verify Web Items";
            this.buttonVerifyWebItems.Click += new System.EventHandler(this.buttonVerifyWebItems_Click);
            // 
            // buttonUpdatePrices
            // 
            this.buttonUpdatePrices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdatePrices.Location = new System.Drawing.Point(757, 300);
            this.buttonUpdatePrices.Name = "buttonUpdatePrices";
            this.buttonUpdatePrices.Size = new System.Drawing.Size(164, 39);
            this.buttonUpdatePrices.TabIndex = 14;
            this.buttonUpdatePrices.Text = "Update Prices on WebItems";
            this.buttonUpdatePrices.Click += new System.EventHandler(this.buttonUpdatePrices_Click);
            // 
            // buttonPushPricesToSite
            // 
            this.buttonPushPricesToSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPushPricesToSite.Location = new System.Drawing.Point(757, 346);
            this.buttonPushPricesToSite.Name = "buttonPushPricesToSite";
            this.buttonPushPricesToSite.Size = new System.Drawing.Size(164, 39);
            this.buttonPushPricesToSite.TabIndex = 15;
            this.buttonPushPricesToSite.Text = "Push Prices To Site";
            this.buttonPushPricesToSite.Click += new System.EventHandler(this.buttonPushPricesToSite_Click);
            // 
            // buttonPushQtysToSite
            // 
            this.buttonPushQtysToSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPushQtysToSite.Location = new System.Drawing.Point(757, 396);
            this.buttonPushQtysToSite.Name = "buttonPushQtysToSite";
            this.buttonPushQtysToSite.Size = new System.Drawing.Size(164, 39);
            this.buttonPushQtysToSite.TabIndex = 16;
            this.buttonPushQtysToSite.Text = "Push Qtys to Site";
            this.buttonPushQtysToSite.Click += new System.EventHandler(this.buttonPushQtysToSite_Click);
            // 
            // buttonApi2CartMultiSiteSet
            // 
            this.buttonApi2CartMultiSiteSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApi2CartMultiSiteSet.Location = new System.Drawing.Point(757, 446);
            this.buttonApi2CartMultiSiteSet.Name = "buttonApi2CartMultiSiteSet";
            this.buttonApi2CartMultiSiteSet.Size = new System.Drawing.Size(164, 39);
            this.buttonApi2CartMultiSiteSet.TabIndex = 17;
            this.buttonApi2CartMultiSiteSet.Text = "Api2Cart Multi Site Set\r\n";
            this.buttonApi2CartMultiSiteSet.Click += new System.EventHandler(this.buttonApi2CartMultiSiteSet_Click);
            // 
            // buttonClearWebIds
            // 
            this.buttonClearWebIds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearWebIds.Location = new System.Drawing.Point(757, 107);
            this.buttonClearWebIds.Name = "buttonClearWebIds";
            this.buttonClearWebIds.Size = new System.Drawing.Size(164, 39);
            this.buttonClearWebIds.TabIndex = 18;
            this.buttonClearWebIds.Text = "Clear WebIds";
            this.buttonClearWebIds.Click += new System.EventHandler(this.buttonClearWebIds_Click);
            // 
            // dataRefreshTimer
            // 
            this.dataRefreshTimer.Interval = 3000;
            this.dataRefreshTimer.Tick += new System.EventHandler(this.dataRefreshTimer_Tick);
            // 
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoRefresh.Location = new System.Drawing.Point(5, 45);
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            this.chkAutoRefresh.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAutoRefresh.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkAutoRefresh.Properties.Caption = "Auto Refresh";
            this.chkAutoRefresh.Size = new System.Drawing.Size(154, 19);
            this.chkAutoRefresh.TabIndex = 19;
            this.chkAutoRefresh.CheckedChanged += new System.EventHandler(this.chkAutoRefresh_CheckedChanged);
            // 
            // cboxRefreshFrequency
            // 
            this.cboxRefreshFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboxRefreshFrequency.Location = new System.Drawing.Point(5, 68);
            this.cboxRefreshFrequency.Name = "cboxRefreshFrequency";
            this.cboxRefreshFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxRefreshFrequency.Properties.Items.AddRange(new object[] {
            "Every Second",
            "Every 2 Seconds",
            "Every 3 Seconds",
            "Every 5 Seconds",
            "Every 7 Seconds",
            "Once a Minute"});
            this.cboxRefreshFrequency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboxRefreshFrequency.Size = new System.Drawing.Size(154, 20);
            this.cboxRefreshFrequency.TabIndex = 20;
            this.cboxRefreshFrequency.SelectedIndexChanged += new System.EventHandler(this.cboxRefreshFrequency_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPushWebProducts);
            this.panelControl1.Controls.Add(this.gcOptions);
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Controls.Add(this.buttonRetreiveAllSiteItems);
            this.panelControl1.Controls.Add(this.buttonEdit);
            this.panelControl1.Controls.Add(this.buttonClearWebIds);
            this.panelControl1.Controls.Add(this.buttonAdd);
            this.panelControl1.Controls.Add(this.buttonApi2CartMultiSiteSet);
            this.panelControl1.Controls.Add(this.buttonPushQtysToSite);
            this.panelControl1.Controls.Add(this.buttonVerifyWebItems);
            this.panelControl1.Controls.Add(this.buttonPushPricesToSite);
            this.panelControl1.Controls.Add(this.buttonUpdatePrices);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(926, 593);
            this.panelControl1.TabIndex = 21;
            // 
            // btnPushWebProducts
            // 
            this.btnPushWebProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPushWebProducts.Appearance.Options.UseTextOptions = true;
            this.btnPushWebProducts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPushWebProducts.Location = new System.Drawing.Point(757, 203);
            this.btnPushWebProducts.Name = "btnPushWebProducts";
            this.btnPushWebProducts.Size = new System.Drawing.Size(164, 39);
            this.btnPushWebProducts.TabIndex = 22;
            this.btnPushWebProducts.Text = "Push Web Items";
            this.btnPushWebProducts.Click += new System.EventHandler(this.btnPushWebProducts_Click);
            // 
            // gcOptions
            // 
            this.gcOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gcOptions.Controls.Add(this.checkShowInactive);
            this.gcOptions.Controls.Add(this.chkAutoRefresh);
            this.gcOptions.Controls.Add(this.cboxRefreshFrequency);
            this.gcOptions.Location = new System.Drawing.Point(757, 493);
            this.gcOptions.Name = "gcOptions";
            this.gcOptions.Size = new System.Drawing.Size(164, 100);
            this.gcOptions.TabIndex = 21;
            this.gcOptions.Text = "Options";
            // 
            // xWebItemsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "xWebItemsUC";
            this.Size = new System.Drawing.Size(926, 593);
            this.Load += new System.EventHandler(this.xWebItemsUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mWebItemsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxRefreshFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOptions)).EndInit();
            this.gcOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource mWebItemsBS;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colWebId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebName;
        private DevExpress.XtraGrid.Columns.GridColumn colWebSku;
        private DevExpress.XtraGrid.Columns.GridColumn colWebDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colWebSize;
        private DevExpress.XtraGrid.Columns.GridColumn colWebColor;
        private DevExpress.XtraGrid.Columns.GridColumn colWebPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWebGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colManufacturerId;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colRowState;
        private DevExpress.XtraGrid.Columns.GridColumn colVariantId;
        private DevExpress.XtraEditors.CheckEdit checkShowInactive;
        private DevExpress.XtraEditors.SimpleButton buttonRetreiveAllSiteItems;
        private DevExpress.XtraEditors.SimpleButton buttonVerifyWebItems;
        private DevExpress.XtraEditors.SimpleButton buttonUpdatePrices;
        private DevExpress.XtraEditors.SimpleButton buttonPushPricesToSite;
        private DevExpress.XtraEditors.SimpleButton buttonPushQtysToSite;
        private DevExpress.XtraEditors.SimpleButton buttonApi2CartMultiSiteSet;
        private DevExpress.XtraEditors.SimpleButton buttonClearWebIds;
        private System.Windows.Forms.Timer dataRefreshTimer;
        private DevExpress.XtraEditors.CheckEdit chkAutoRefresh;
        private DevExpress.XtraEditors.ComboBoxEdit cboxRefreshFrequency;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gcOptions;
        private DevExpress.XtraEditors.SimpleButton btnPushWebProducts;
    }
}

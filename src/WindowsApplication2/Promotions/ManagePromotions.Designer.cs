namespace WindowsApplication2.Promotions
{
    partial class ManagePromotions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagePromotions));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPagePromoTypes = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gcPromotionTypes = new DevExpress.XtraGrid.GridControl();
            this.bsTypes = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPromotion_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromotion_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequiredBuyQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGetQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentOffPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItemsInPromo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowMultipleUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoyaltyPromo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCreateType = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditType = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveType = new DevExpress.XtraEditors.SimpleButton();
            this.tabPagePromoCampaigns = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCreateCampaign = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditCampaign = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveCampaign = new DevExpress.XtraEditors.SimpleButton();
            this.gcCampaigns = new DevExpress.XtraGrid.GridControl();
            this.bsCampaigns = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampaignName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPagePromoTypes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPromotionTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabPagePromoCampaigns.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCampaigns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCampaigns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPagePromoTypes;
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 450);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPagePromoTypes,
            this.tabPagePromoCampaigns});
            // 
            // tabPagePromoTypes
            // 
            this.tabPagePromoTypes.Controls.Add(this.tableLayoutPanel1);
            this.tabPagePromoTypes.Name = "tabPagePromoTypes";
            this.tabPagePromoTypes.Size = new System.Drawing.Size(794, 422);
            this.tabPagePromoTypes.Text = "Promotion Types";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gcPromotionTypes, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.98104F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.01896F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(794, 422);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gcPromotionTypes
            // 
            this.gcPromotionTypes.DataSource = this.bsTypes;
            this.gcPromotionTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gcPromotionTypes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcPromotionTypes.Location = new System.Drawing.Point(3, 61);
            this.gcPromotionTypes.MainView = this.gridView1;
            this.gcPromotionTypes.Name = "gcPromotionTypes";
            this.gcPromotionTypes.Size = new System.Drawing.Size(788, 358);
            this.gcPromotionTypes.TabIndex = 0;
            this.gcPromotionTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsTypes
            // 
            this.bsTypes.DataSource = typeof(Model.UnMappedModels.PromotionType);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPromotion_Name,
            this.colPromotion_Code,
            this.colRequiredBuyQuantity,
            this.colGetQuantity,
            this.colPercentOffPrice,
            this.colTotalItemsInPromo,
            this.colAllowMultipleUse,
            this.colLoyaltyPromo,
            this.colCreateDate});
            this.gridView1.GridControl = this.gcPromotionTypes;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colPromotion_Name
            // 
            this.colPromotion_Name.FieldName = "Promotion_Name";
            this.colPromotion_Name.Name = "colPromotion_Name";
            this.colPromotion_Name.Visible = true;
            this.colPromotion_Name.VisibleIndex = 0;
            this.colPromotion_Name.Width = 94;
            // 
            // colPromotion_Code
            // 
            this.colPromotion_Code.FieldName = "Promotion_Code";
            this.colPromotion_Code.Name = "colPromotion_Code";
            this.colPromotion_Code.Visible = true;
            this.colPromotion_Code.VisibleIndex = 1;
            this.colPromotion_Code.Width = 93;
            // 
            // colRequiredBuyQuantity
            // 
            this.colRequiredBuyQuantity.FieldName = "RequiredBuyQuantity";
            this.colRequiredBuyQuantity.Name = "colRequiredBuyQuantity";
            this.colRequiredBuyQuantity.Visible = true;
            this.colRequiredBuyQuantity.VisibleIndex = 2;
            this.colRequiredBuyQuantity.Width = 122;
            // 
            // colGetQuantity
            // 
            this.colGetQuantity.FieldName = "GetQuantity";
            this.colGetQuantity.Name = "colGetQuantity";
            this.colGetQuantity.Visible = true;
            this.colGetQuantity.VisibleIndex = 3;
            this.colGetQuantity.Width = 73;
            // 
            // colPercentOffPrice
            // 
            this.colPercentOffPrice.FieldName = "PercentOffPrice";
            this.colPercentOffPrice.Name = "colPercentOffPrice";
            this.colPercentOffPrice.Visible = true;
            this.colPercentOffPrice.VisibleIndex = 4;
            this.colPercentOffPrice.Width = 83;
            // 
            // colTotalItemsInPromo
            // 
            this.colTotalItemsInPromo.FieldName = "TotalItemsInPromo";
            this.colTotalItemsInPromo.Name = "colTotalItemsInPromo";
            this.colTotalItemsInPromo.Visible = true;
            this.colTotalItemsInPromo.VisibleIndex = 5;
            this.colTotalItemsInPromo.Width = 69;
            // 
            // colAllowMultipleUse
            // 
            this.colAllowMultipleUse.FieldName = "AllowMultipleUse";
            this.colAllowMultipleUse.Name = "colAllowMultipleUse";
            this.colAllowMultipleUse.Visible = true;
            this.colAllowMultipleUse.VisibleIndex = 6;
            this.colAllowMultipleUse.Width = 69;
            // 
            // colLoyaltyPromo
            // 
            this.colLoyaltyPromo.FieldName = "LoyaltyPromo";
            this.colLoyaltyPromo.Name = "colLoyaltyPromo";
            this.colLoyaltyPromo.Visible = true;
            this.colLoyaltyPromo.VisibleIndex = 7;
            this.colLoyaltyPromo.Width = 69;
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 8;
            this.colCreateDate.Width = 98;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCreateType);
            this.flowLayoutPanel1.Controls.Add(this.btnEditType);
            this.flowLayoutPanel1.Controls.Add(this.btnRemoveType);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(788, 52);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // btnCreateType
            // 
            this.btnCreateType.Location = new System.Drawing.Point(681, 3);
            this.btnCreateType.Name = "btnCreateType";
            this.btnCreateType.Size = new System.Drawing.Size(104, 48);
            this.btnCreateType.TabIndex = 0;
            this.btnCreateType.Text = "Create Type";
            this.btnCreateType.Click += new System.EventHandler(this.btnCreateType_Click);
            // 
            // btnEditType
            // 
            this.btnEditType.Location = new System.Drawing.Point(571, 3);
            this.btnEditType.Name = "btnEditType";
            this.btnEditType.Size = new System.Drawing.Size(104, 48);
            this.btnEditType.TabIndex = 1;
            this.btnEditType.Text = "Edit Type";
            this.btnEditType.Click += new System.EventHandler(this.btnEditType_Click);
            // 
            // btnRemoveType
            // 
            this.btnRemoveType.Location = new System.Drawing.Point(461, 3);
            this.btnRemoveType.Name = "btnRemoveType";
            this.btnRemoveType.Size = new System.Drawing.Size(104, 48);
            this.btnRemoveType.TabIndex = 2;
            this.btnRemoveType.Text = "Remove Type";
            this.btnRemoveType.Click += new System.EventHandler(this.btnRemoveType_Click);
            // 
            // tabPagePromoCampaigns
            // 
            this.tabPagePromoCampaigns.Controls.Add(this.tableLayoutPanel2);
            this.tabPagePromoCampaigns.Name = "tabPagePromoCampaigns";
            this.tabPagePromoCampaigns.Size = new System.Drawing.Size(794, 422);
            this.tabPagePromoCampaigns.Text = "Promotion Campaigns";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.gcCampaigns, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.98104F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.01896F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(794, 422);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnCreateCampaign);
            this.flowLayoutPanel2.Controls.Add(this.btnEditCampaign);
            this.flowLayoutPanel2.Controls.Add(this.btnRemoveCampaign);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(788, 52);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // btnCreateCampaign
            // 
            this.btnCreateCampaign.Location = new System.Drawing.Point(679, 3);
            this.btnCreateCampaign.Name = "btnCreateCampaign";
            this.btnCreateCampaign.Size = new System.Drawing.Size(106, 48);
            this.btnCreateCampaign.TabIndex = 0;
            this.btnCreateCampaign.Text = "Create Campaign";
            this.btnCreateCampaign.Click += new System.EventHandler(this.btnCreateCampaign_Click);
            // 
            // btnEditCampaign
            // 
            this.btnEditCampaign.Location = new System.Drawing.Point(567, 3);
            this.btnEditCampaign.Name = "btnEditCampaign";
            this.btnEditCampaign.Size = new System.Drawing.Size(106, 48);
            this.btnEditCampaign.TabIndex = 1;
            this.btnEditCampaign.Text = "Edit Campaign";
            this.btnEditCampaign.Click += new System.EventHandler(this.btnEditCampaign_Click);
            // 
            // btnRemoveCampaign
            // 
            this.btnRemoveCampaign.Location = new System.Drawing.Point(455, 3);
            this.btnRemoveCampaign.Name = "btnRemoveCampaign";
            this.btnRemoveCampaign.Size = new System.Drawing.Size(106, 48);
            this.btnRemoveCampaign.TabIndex = 2;
            this.btnRemoveCampaign.Text = "Remove Campaign";
            this.btnRemoveCampaign.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // gcCampaigns
            // 
            this.gcCampaigns.DataSource = this.bsCampaigns;
            this.gcCampaigns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCampaigns.Location = new System.Drawing.Point(3, 61);
            this.gcCampaigns.MainView = this.gridView2;
            this.gcCampaigns.Name = "gcCampaigns";
            this.gcCampaigns.Size = new System.Drawing.Size(788, 358);
            this.gcCampaigns.TabIndex = 0;
            this.gcCampaigns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bsCampaigns
            // 
            this.bsCampaigns.DataSource = typeof(Model.UnMappedModels.PromotionCampaign);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colCampaignName,
            this.colStartDate,
            this.colEndDate});
            this.gridView2.GridControl = this.gcCampaigns;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 126;
            // 
            // colCampaignName
            // 
            this.colCampaignName.FieldName = "CampaignName";
            this.colCampaignName.Name = "colCampaignName";
            this.colCampaignName.Visible = true;
            this.colCampaignName.VisibleIndex = 1;
            this.colCampaignName.Width = 430;
            // 
            // colStartDate
            // 
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            this.colStartDate.Width = 115;
            // 
            // colEndDate
            // 
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            this.colEndDate.Width = 99;
            // 
            // ManagePromotions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ManagePromotions";
            this.Text = "Manage Promotions";
            this.Load += new System.EventHandler(this.ManagePromotions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPagePromoTypes.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPromotionTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tabPagePromoCampaigns.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCampaigns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCampaigns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPagePromoCampaigns;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraGrid.GridControl gcCampaigns;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabPage tabPagePromoTypes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gcPromotionTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCreateType;
        private DevExpress.XtraEditors.SimpleButton btnEditType;
        private DevExpress.XtraEditors.SimpleButton btnRemoveType;
        private System.Windows.Forms.BindingSource bsTypes;
        private System.Windows.Forms.BindingSource bsCampaigns;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnCreateCampaign;
        private DevExpress.XtraEditors.SimpleButton btnEditCampaign;
        private DevExpress.XtraEditors.SimpleButton btnRemoveCampaign;
        private DevExpress.XtraGrid.Columns.GridColumn colCampaignName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colPromotion_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colPromotion_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colRequiredBuyQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGetQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentOffPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalItemsInPromo;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowMultipleUse;
        private DevExpress.XtraGrid.Columns.GridColumn colLoyaltyPromo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
    }
}

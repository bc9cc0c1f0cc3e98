namespace WindowsApplication2.Reports {
    partial class xSalesOnHandPivot {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mReportDataPG = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mReportDataBS = new System.Windows.Forms.BindingSource();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartmentName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOnHand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOnOrder = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.buttonClearFilters = new DevExpress.XtraEditors.SimpleButton();
            this.textActiveFilterCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();

            ((System.ComponentModel.ISupportInitialize)(this.mReportDataPG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textActiveFilterCount.Properties)).BeginInit();
            this.SuspendLayout();

            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(844, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);

            this.mReportDataPG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReportDataPG.DataSource = this.mReportDataBS;
            this.mReportDataPG.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldDescription,
            this.fieldItemNumber,
            this.fieldStoreName,
            this.fieldDepartmentName,
            this.fieldQuantity,
            this.fieldOnHand,
            this.fieldOnOrder,
            this.fieldVendorName,
            this.fieldExtCost,
            this.fieldExtPrice,
            this.fieldSize,
            this.fieldAttribute});
            this.mReportDataPG.Location = new System.Drawing.Point(12, 12);
            this.mReportDataPG.Name = "mReportDataPG";
            this.mReportDataPG.Size = new System.Drawing.Size(826, 466);
            this.mReportDataPG.TabIndex = 1;
            this.mReportDataPG.FieldFilterChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.mReportDataPG_FieldFilterChanged);

            this.mReportDataBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cSalesByItem);

            this.fieldDescription.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)));
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;

            this.fieldItemNumber.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)));
            this.fieldItemNumber.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldItemNumber.AreaIndex = 1;
            this.fieldItemNumber.FieldName = "ItemNumber";
            this.fieldItemNumber.Name = "fieldItemNumber";
            this.fieldItemNumber.Options.AllowEdit = false;

            this.fieldStoreName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)));
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            this.fieldStoreName.Visible = false;

            this.fieldDepartmentName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)));
            this.fieldDepartmentName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDepartmentName.AreaIndex = 1;
            this.fieldDepartmentName.Caption = "Department";
            this.fieldDepartmentName.FieldName = "DepartmentName";
            this.fieldDepartmentName.Name = "fieldDepartmentName";
            this.fieldDepartmentName.Options.AllowEdit = false;
            this.fieldDepartmentName.Visible = false;

            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.AllowEdit = false;
            this.fieldQuantity.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.fieldOnHand.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOnHand.AreaIndex = 1;
            this.fieldOnHand.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOnHand.FieldName = "OnHand";
            this.fieldOnHand.Name = "fieldOnHand";
            this.fieldOnHand.Options.AllowEdit = false;
            this.fieldOnHand.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOnHand.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.fieldOnOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOnOrder.AreaIndex = 2;
            this.fieldOnOrder.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOnOrder.FieldName = "OnOrder";
            this.fieldOnOrder.Name = "fieldOnOrder";
            this.fieldOnOrder.Options.AllowEdit = false;
            this.fieldOnOrder.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOnOrder.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.fieldVendorName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)));
            this.fieldVendorName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendorName.AreaIndex = 1;
            this.fieldVendorName.FieldName = "VendorName";
            this.fieldVendorName.Name = "fieldVendorName";
            this.fieldVendorName.Options.AllowEdit = false;
            this.fieldVendorName.Visible = false;

            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost.AreaIndex = 3;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Options.AllowEdit = false;
            this.fieldExtCost.Visible = false;


            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.AreaIndex = 3;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Options.AllowEdit = false;

            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize.AreaIndex = 1;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Options.AllowEdit = false;
            this.fieldSize.Visible = false;

            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAttribute.AreaIndex = 1;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Options.AllowEdit = false;
            this.fieldAttribute.Visible = false;

            this.buttonClearFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearFilters.Location = new System.Drawing.Point(844, 149);
            this.buttonClearFilters.Name = "buttonClearFilters";
            this.buttonClearFilters.Size = new System.Drawing.Size(75, 23);
            this.buttonClearFilters.TabIndex = 2;
            this.buttonClearFilters.Text = "Clear Filters";
            this.buttonClearFilters.Click += new System.EventHandler(this.buttonClearFilters_Click);

            this.textActiveFilterCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textActiveFilterCount.Enabled = false;
            this.textActiveFilterCount.Location = new System.Drawing.Point(844, 123);
            this.textActiveFilterCount.Name = "textActiveFilterCount";
            this.textActiveFilterCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textActiveFilterCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textActiveFilterCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textActiveFilterCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textActiveFilterCount.Size = new System.Drawing.Size(75, 20);
            this.textActiveFilterCount.TabIndex = 3;

            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(844, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 26);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Active Filter \r\nCount";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 490);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textActiveFilterCount);
            this.Controls.Add(this.buttonClearFilters);
            this.Controls.Add(this.mReportDataPG);
            this.Controls.Add(this.buttonClose);
            this.Name = "xSalesOnHandPivot";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSalesOnHandPivot";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xSalesOnHandPivot_FormClosing);
            this.Load += new System.EventHandler(this.xSalesOnHandPivot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataPG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textActiveFilterCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraPivotGrid.PivotGridControl mReportDataPG;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartmentName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOnHand;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOnOrder;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraEditors.SimpleButton buttonClearFilters;
        private DevExpress.XtraEditors.TextEdit textActiveFilterCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}

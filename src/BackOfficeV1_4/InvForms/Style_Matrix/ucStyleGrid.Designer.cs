namespace BackOfficeV1_4.InvForms.Style_Matrix
{
    partial class ucStyleGrid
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelDesc4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelDesc3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelDesc2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldStoreNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMTDSales = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLYTDSales = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldYTDSales = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOnOrder = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMTDQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldYTDQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLYTDQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mStyleGridBS = new System.Windows.Forms.BindingSource();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStyleGridBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(0, 57);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(66, 13);
            this.labelControl11.TabIndex = 77;
            this.labelControl11.Text = "Description 4:";
            // 
            // labelDesc4
            // 
            this.labelDesc4.Location = new System.Drawing.Point(72, 57);
            this.labelDesc4.Name = "labelDesc4";
            this.labelDesc4.Size = new System.Drawing.Size(57, 13);
            this.labelDesc4.TabIndex = 76;
            this.labelDesc4.Text = "Description:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(0, 38);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(66, 13);
            this.labelControl9.TabIndex = 75;
            this.labelControl9.Text = "Description 3:";
            // 
            // labelDesc3
            // 
            this.labelDesc3.Location = new System.Drawing.Point(72, 38);
            this.labelDesc3.Name = "labelDesc3";
            this.labelDesc3.Size = new System.Drawing.Size(57, 13);
            this.labelDesc3.TabIndex = 74;
            this.labelDesc3.Text = "Description:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(0, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 73;
            this.labelControl1.Text = "Description 2:";
            // 
            // labelDesc2
            // 
            this.labelDesc2.Location = new System.Drawing.Point(72, 19);
            this.labelDesc2.Name = "labelDesc2";
            this.labelDesc2.Size = new System.Drawing.Size(57, 13);
            this.labelDesc2.TabIndex = 72;
            this.labelDesc2.Text = "Description:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(0, 95);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(38, 13);
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "Vendor:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(0, 76);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 13);
            this.labelControl6.TabIndex = 70;
            this.labelControl6.Text = "Category:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(0, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 13);
            this.labelControl7.TabIndex = 69;
            this.labelControl7.Text = "Description:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(72, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 68;
            this.labelControl4.Text = "Vendor:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(72, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 67;
            this.labelControl3.Text = "Category:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(72, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 66;
            this.labelControl2.Text = "Description:";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.Appearance.GrandTotalCell.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl1.Appearance.GrandTotalCell.Options.UseFont = true;
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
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
            this.fieldLYTDSales,
            this.fieldYTDSales,
            this.fieldOnOrder,
            this.fieldMTDQty,
            this.fieldYTDQty,
            this.fieldLYTDQty});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 114);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(1011, 494);
            this.pivotGridControl1.TabIndex = 65;
            // 
            // fieldStoreNum
            // 
            this.fieldStoreNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreNum.AreaIndex = 0;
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
            this.fieldMTDSales.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMTDSales.AreaIndex = 3;
            this.fieldMTDSales.FieldName = "MTDSales";
            this.fieldMTDSales.Name = "fieldMTDSales";
            this.fieldMTDSales.Options.AllowEdit = false;
            // 
            // fieldLYTDSales
            // 
            this.fieldLYTDSales.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLYTDSales.AreaIndex = 7;
            this.fieldLYTDSales.FieldName = "LYTDSales";
            this.fieldLYTDSales.Name = "fieldLYTDSales";
            this.fieldLYTDSales.Options.AllowEdit = false;
            // 
            // fieldYTDSales
            // 
            this.fieldYTDSales.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldYTDSales.AreaIndex = 5;
            this.fieldYTDSales.FieldName = "YTDSales";
            this.fieldYTDSales.Name = "fieldYTDSales";
            this.fieldYTDSales.Options.AllowEdit = false;
            // 
            // fieldOnOrder
            // 
            this.fieldOnOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOnOrder.AreaIndex = 1;
            this.fieldOnOrder.FieldName = "OnOrder";
            this.fieldOnOrder.Name = "fieldOnOrder";
            this.fieldOnOrder.Options.AllowEdit = false;
            // 
            // fieldMTDQty
            // 
            this.fieldMTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMTDQty.AreaIndex = 2;
            this.fieldMTDQty.CellFormat.FormatString = "g";
            this.fieldMTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMTDQty.FieldName = "MTDQty";
            this.fieldMTDQty.GrandTotalCellFormat.FormatString = "g";
            this.fieldMTDQty.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMTDQty.Name = "fieldMTDQty";
            // 
            // fieldYTDQty
            // 
            this.fieldYTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldYTDQty.AreaIndex = 4;
            this.fieldYTDQty.CellFormat.FormatString = "g";
            this.fieldYTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldYTDQty.FieldName = "YTDQty";
            this.fieldYTDQty.GrandTotalCellFormat.FormatString = "g";
            this.fieldYTDQty.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldYTDQty.Name = "fieldYTDQty";
            // 
            // fieldLYTDQty
            // 
            this.fieldLYTDQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLYTDQty.AreaIndex = 6;
            this.fieldLYTDQty.CellFormat.FormatString = "g";
            this.fieldLYTDQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldLYTDQty.FieldName = "LYTDQty";
            this.fieldLYTDQty.GrandTotalCellFormat.FormatString = "g";
            this.fieldLYTDQty.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldLYTDQty.Name = "fieldLYTDQty";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // ucStyleGrid
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelDesc4);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelDesc3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelDesc2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.pivotGridControl1);
            this.Name = "ucStyleGrid";
            this.Size = new System.Drawing.Size(1011, 609);
            this.Load += new System.EventHandler(this.ucStyleGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStyleGridBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelDesc4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelDesc3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelDesc2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMTDSales;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLYTDSales;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYTDSales;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOnOrder;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMTDQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYTDQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLYTDQty;
        private System.Windows.Forms.BindingSource mStyleGridBS;

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.SaveFileDialog exportDialog;

        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;

    }
}

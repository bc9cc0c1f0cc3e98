namespace WindowsApplication2.Pivot_UserControls
{
    partial class cPivotEmployee_UC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldCommissionEarned = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFullName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiptNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUsername = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWkstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSaleDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegionName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSpiffAmt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cPivotDataEmployee);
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
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldCommissionEarned,
            this.fieldFirstName,
            this.fieldFullName,
            this.fieldLastName,
            this.fieldReceiptNum,
            this.fieldStoreName,
            this.fieldUsername,
            this.fieldWkstName,
            this.fieldSaleDate,
            this.fieldSaleDate1,
            this.fieldSaleDate2,
            this.fieldSaleDate3,
            this.fieldSaleDate4,
            this.fieldRegionName,
            this.fieldSpiffAmt});
            this.pivotGridControl1.Location = new System.Drawing.Point(4, 34);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsData.CaseSensitive = false;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(796, 543);
            this.pivotGridControl1.TabIndex = 5;
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_PopupMenuShowing);
            // 
            // fieldCommissionEarned
            // 
            this.fieldCommissionEarned.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCommissionEarned.AreaIndex = 0;
            this.fieldCommissionEarned.FieldName = "CommissionEarned";
            this.fieldCommissionEarned.Name = "fieldCommissionEarned";
            this.fieldCommissionEarned.Visible = false;
            // 
            // fieldFirstName
            // 
            this.fieldFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFirstName.AreaIndex = 0;
            this.fieldFirstName.FieldName = "FirstName";
            this.fieldFirstName.Name = "fieldFirstName";
            this.fieldFirstName.Visible = false;
            // 
            // fieldFullName
            // 
            this.fieldFullName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFullName.AreaIndex = 0;
            this.fieldFullName.FieldName = "FullName";
            this.fieldFullName.Name = "fieldFullName";
            this.fieldFullName.Visible = false;
            // 
            // fieldLastName
            // 
            this.fieldLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastName.AreaIndex = 0;
            this.fieldLastName.FieldName = "LastName";
            this.fieldLastName.Name = "fieldLastName";
            this.fieldLastName.Visible = false;
            // 
            // fieldReceiptNum
            // 
            this.fieldReceiptNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiptNum.AreaIndex = 0;
            this.fieldReceiptNum.FieldName = "ReceiptNum";
            this.fieldReceiptNum.Name = "fieldReceiptNum";
            this.fieldReceiptNum.Visible = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Visible = false;
            // 
            // fieldUsername
            // 
            this.fieldUsername.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUsername.AreaIndex = 0;
            this.fieldUsername.FieldName = "Username";
            this.fieldUsername.Name = "fieldUsername";
            this.fieldUsername.Visible = false;
            // 
            // fieldWkstName
            // 
            this.fieldWkstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldWkstName.AreaIndex = 0;
            this.fieldWkstName.FieldName = "WkstName";
            this.fieldWkstName.Name = "fieldWkstName";
            this.fieldWkstName.Visible = false;
            // 
            // fieldSaleDate
            // 
            this.fieldSaleDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSaleDate.AreaIndex = 0;
            this.fieldSaleDate.FieldName = "SaleDate";
            this.fieldSaleDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldSaleDate.Name = "fieldSaleDate";
            this.fieldSaleDate.UnboundFieldName = "fieldSaleDate";
            this.fieldSaleDate.ValueFormat.FormatString = "d";
            this.fieldSaleDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldSaleDate.Visible = false;
            // 
            // fieldSaleDate1
            // 
            this.fieldSaleDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSaleDate1.AreaIndex = 0;
            this.fieldSaleDate1.Caption = "Sale Month";
            this.fieldSaleDate1.FieldName = "SaleDate";
            this.fieldSaleDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldSaleDate1.Name = "fieldSaleDate1";
            this.fieldSaleDate1.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fieldSaleDate1.UnboundFieldName = "fieldSaleDate1";
            this.fieldSaleDate1.Visible = false;
            // 
            // fieldSaleDate2
            // 
            this.fieldSaleDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSaleDate2.AreaIndex = 0;
            this.fieldSaleDate2.Caption = "Sale Year";
            this.fieldSaleDate2.FieldName = "SaleDate";
            this.fieldSaleDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldSaleDate2.Name = "fieldSaleDate2";
            this.fieldSaleDate2.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fieldSaleDate2.UnboundFieldName = "fieldSaleDate2";
            this.fieldSaleDate2.Visible = false;
            // 
            // fieldSaleDate3
            // 
            this.fieldSaleDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSaleDate3.AreaIndex = 0;
            this.fieldSaleDate3.Caption = "Sale Day";
            this.fieldSaleDate3.FieldName = "SaleDate";
            this.fieldSaleDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldSaleDate3.Name = "fieldSaleDate3";
            this.fieldSaleDate3.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fieldSaleDate3.UnboundFieldName = "fieldSaleDate3";
            this.fieldSaleDate3.Visible = false;
            // 
            // fieldSaleDate4
            // 
            this.fieldSaleDate4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSaleDate4.AreaIndex = 0;
            this.fieldSaleDate4.Caption = "Sale Day of Week";
            this.fieldSaleDate4.FieldName = "SaleDate";
            this.fieldSaleDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldSaleDate4.Name = "fieldSaleDate4";
            this.fieldSaleDate4.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fieldSaleDate4.UnboundFieldName = "fieldSaleDate4";
            this.fieldSaleDate4.Visible = false;
            // 
            // fieldRegionName
            // 
            this.fieldRegionName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRegionName.AreaIndex = 0;
            this.fieldRegionName.FieldName = "RegionName";
            this.fieldRegionName.Name = "fieldRegionName";
            this.fieldRegionName.Options.AllowEdit = false;
            this.fieldRegionName.Visible = false;
            // 
            // fieldSpiffAmt
            // 
            this.fieldSpiffAmt.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSpiffAmt.AreaIndex = 0;
            this.fieldSpiffAmt.FieldName = "SpiffAmt";
            this.fieldSpiffAmt.Name = "fieldSpiffAmt";
            this.fieldSpiffAmt.Options.AllowEdit = false;
            this.fieldSpiffAmt.Visible = false;
            // 
            // mLayoutName
            // 
            this.mLayoutName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLayoutName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mLayoutName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mLayoutName.Location = new System.Drawing.Point(4, 3);
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Size = new System.Drawing.Size(796, 25);
            this.mLayoutName.TabIndex = 3;
            this.mLayoutName.Text = "labelControl1";
            // 
            // cPivotEmployee_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mLayoutName);
            this.Name = "cPivotEmployee_UC";
            this.Size = new System.Drawing.Size(803, 580);
            this.Load += new System.EventHandler(this.cPivotEmployee_UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraEditors.LabelControl mLayoutName;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCommissionEarned;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFullName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUsername;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRegionName;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSpiffAmt;
    }
}

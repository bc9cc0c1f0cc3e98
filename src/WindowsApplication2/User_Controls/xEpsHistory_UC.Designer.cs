namespace WindowsApplication2.User_Controls
{
    partial class xEpsHistory_UC
    {
        private System.Windows.Forms.BindingSource mReceiptChargeBS;
        private DevExpress.XtraEditors.SimpleButton mDateRangeButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCardType;
        private DevExpress.XtraGrid.Columns.GridColumn colMaskedCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCardHolderName;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTransNum;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colVoided;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNum;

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
            this.mReceiptChargeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDateRangeButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaskedCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardHolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoided = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNum = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptChargeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // mReceiptChargeBS
            this.mReceiptChargeBS.DataSource = typeof(Model.ReceiptCharge);
            // mDateRangeButton
            this.mDateRangeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDateRangeButton.Appearance.Options.UseTextOptions = true;
            this.mDateRangeButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mDateRangeButton.Location = new System.Drawing.Point(779, 3);
            this.mDateRangeButton.Name = "mDateRangeButton";
            this.mDateRangeButton.Size = new System.Drawing.Size(75, 52);
            this.mDateRangeButton.TabIndex = 14;
            this.mDateRangeButton.Text = "Edit Date Range";
            this.mDateRangeButton.Click += new System.EventHandler(this.mDateRangeButton_Click);
            // mCloseButton
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(779, 61);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 52);
            this.mCloseButton.TabIndex = 13;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // gridControl1
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mReceiptChargeBS;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(770, 576);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // gridView1
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colAmount,
            this.colCardType,
            this.colMaskedCardNumber,
            this.colCardHolderName,
            this.colApprovalCode,
            this.colTransNum,
            this.colTimeStamp,
            this.colVoided,
            this.colDocumentNum});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // colStoreName
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.OptionsColumn.ReadOnly = true;
            // colAmount
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 70;
            // colCardType
            this.colCardType.FieldName = "CardType";
            this.colCardType.Name = "colCardType";
            this.colCardType.OptionsColumn.AllowEdit = false;
            this.colCardType.Visible = true;
            this.colCardType.VisibleIndex = 2;
            this.colCardType.Width = 77;
            // colMaskedCardNumber
            this.colMaskedCardNumber.FieldName = "MaskedCardNumber";
            this.colMaskedCardNumber.Name = "colMaskedCardNumber";
            this.colMaskedCardNumber.OptionsColumn.AllowEdit = false;
            this.colMaskedCardNumber.Visible = true;
            this.colMaskedCardNumber.VisibleIndex = 4;
            this.colMaskedCardNumber.Width = 100;
            // colCardHolderName
            this.colCardHolderName.FieldName = "CardHolderName";
            this.colCardHolderName.Name = "colCardHolderName";
            this.colCardHolderName.OptionsColumn.AllowEdit = false;
            this.colCardHolderName.Visible = true;
            this.colCardHolderName.VisibleIndex = 3;
            this.colCardHolderName.Width = 77;
            // colApprovalCode
            this.colApprovalCode.FieldName = "ApprovalCode";
            this.colApprovalCode.Name = "colApprovalCode";
            this.colApprovalCode.OptionsColumn.AllowEdit = false;
            this.colApprovalCode.Visible = true;
            this.colApprovalCode.VisibleIndex = 6;
            this.colApprovalCode.Width = 70;
            // colTransNum
            this.colTransNum.FieldName = "TransNum";
            this.colTransNum.Name = "colTransNum";
            this.colTransNum.OptionsColumn.AllowEdit = false;
            this.colTransNum.Visible = true;
            this.colTransNum.VisibleIndex = 7;
            this.colTransNum.Width = 70;
            // colTimeStamp
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 1;
            this.colTimeStamp.Width = 77;
            // colVoided
            this.colVoided.FieldName = "Voided";
            this.colVoided.Name = "colVoided";
            this.colVoided.OptionsColumn.AllowEdit = false;
            this.colVoided.Visible = true;
            this.colVoided.VisibleIndex = 8;
            this.colVoided.Width = 83;
            // colDocumentNum
            this.colDocumentNum.FieldName = "DocumentNum";
            this.colDocumentNum.Name = "colDocumentNum";
            this.colDocumentNum.OptionsColumn.AllowEdit = false;
            this.colDocumentNum.Visible = true;
            this.colDocumentNum.VisibleIndex = 0;
            this.colDocumentNum.Width = 128;
            // xEpsHistory_UC
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mDateRangeButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xEpsHistory_UC";
            this.Size = new System.Drawing.Size(857, 582);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptChargeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

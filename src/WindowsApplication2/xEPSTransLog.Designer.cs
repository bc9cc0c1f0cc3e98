namespace WindowsApplication2 {
    partial class xEPSTransLog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mReceiptChargeBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonFilter = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardHolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaskedCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoided = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonReprint = new DevExpress.XtraEditors.SimpleButton();
            this.textAmtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptChargeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmtTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mReceiptChargeBS
            // 
            this.mReceiptChargeBS.DataSource = typeof(Model.ReceiptCharge);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(785, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonFilter
            // 
            this.buttonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilter.Location = new System.Drawing.Point(785, 42);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonFilter.TabIndex = 1;
            this.buttonFilter.Text = "Change Filter";
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mReceiptChargeBS;
            this.gridControl1.Location = new System.Drawing.Point(13, 13);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(766, 552);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colDocumentNum,
            this.colCardHolderName,
            this.colMaskedCardNumber,
            this.colApprovalCode,
            this.colAmount,
            this.colTimeStamp,
            this.colTimeStamp1,
            this.colVoided});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            this.gridView1.GotFocus += new System.EventHandler(this.gridView1_GotFocus);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            // 
            // colDocumentNum
            // 
            this.colDocumentNum.Caption = "Doc Num";
            this.colDocumentNum.FieldName = "DocumentNum";
            this.colDocumentNum.Name = "colDocumentNum";
            this.colDocumentNum.OptionsColumn.AllowEdit = false;
            this.colDocumentNum.Visible = true;
            this.colDocumentNum.VisibleIndex = 0;
            this.colDocumentNum.Width = 138;
            // 
            // colCardHolderName
            // 
            this.colCardHolderName.FieldName = "CardHolderName";
            this.colCardHolderName.Name = "colCardHolderName";
            this.colCardHolderName.OptionsColumn.AllowEdit = false;
            this.colCardHolderName.Visible = true;
            this.colCardHolderName.VisibleIndex = 1;
            this.colCardHolderName.Width = 131;
            // 
            // colMaskedCardNumber
            // 
            this.colMaskedCardNumber.FieldName = "MaskedCardNumber";
            this.colMaskedCardNumber.Name = "colMaskedCardNumber";
            this.colMaskedCardNumber.OptionsColumn.AllowEdit = false;
            this.colMaskedCardNumber.Visible = true;
            this.colMaskedCardNumber.VisibleIndex = 2;
            this.colMaskedCardNumber.Width = 133;
            // 
            // colApprovalCode
            // 
            this.colApprovalCode.FieldName = "ApprovalCode";
            this.colApprovalCode.Name = "colApprovalCode";
            this.colApprovalCode.OptionsColumn.AllowEdit = false;
            this.colApprovalCode.Visible = true;
            this.colApprovalCode.VisibleIndex = 3;
            this.colApprovalCode.Width = 76;
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 80;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 5;
            this.colTimeStamp.Width = 67;
            // 
            // colTimeStamp1
            // 
            this.colTimeStamp1.Caption = "Time";
            this.colTimeStamp1.DisplayFormat.FormatString = "t";
            this.colTimeStamp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.FieldName = "TimeStamp";
            this.colTimeStamp1.GroupFormat.FormatString = "t";
            this.colTimeStamp1.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.Name = "colTimeStamp1";
            this.colTimeStamp1.OptionsColumn.AllowEdit = false;
            this.colTimeStamp1.Visible = true;
            this.colTimeStamp1.VisibleIndex = 6;
            this.colTimeStamp1.Width = 68;
            // 
            // colVoided
            // 
            this.colVoided.FieldName = "Voided";
            this.colVoided.Name = "colVoided";
            this.colVoided.Visible = true;
            this.colVoided.VisibleIndex = 7;
            this.colVoided.Width = 55;
            // 
            // buttonReprint
            // 
            this.buttonReprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReprint.Location = new System.Drawing.Point(785, 71);
            this.buttonReprint.Name = "buttonReprint";
            this.buttonReprint.Size = new System.Drawing.Size(75, 23);
            this.buttonReprint.TabIndex = 3;
            this.buttonReprint.Text = "Reprint";
            this.buttonReprint.Click += new System.EventHandler(this.buttonReprint_Click);
            // 
            // textAmtTotal
            // 
            this.textAmtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textAmtTotal.Enabled = false;
            this.textAmtTotal.Location = new System.Drawing.Point(784, 167);
            this.textAmtTotal.Name = "textAmtTotal";
            this.textAmtTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textAmtTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textAmtTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textAmtTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textAmtTotal.Size = new System.Drawing.Size(75, 20);
            this.textAmtTotal.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(785, 122);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 39);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Total Amount \r\nfor Selected \r\nDate Range";
            // 
            // xEPSTransLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 577);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textAmtTotal);
            this.Controls.Add(this.buttonReprint);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.buttonFilter);
            this.Controls.Add(this.buttonClose);
            this.Name = "xEPSTransLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xEPSTransLog";
            this.Load += new System.EventHandler(this.xEPSTransLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptChargeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmtTotal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonFilter;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCardHolderName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaskedCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp1;
        private DevExpress.XtraGrid.Columns.GridColumn colVoided;
        private DevExpress.XtraEditors.SimpleButton buttonReprint;
        private DevExpress.XtraEditors.TextEdit textAmtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}

namespace WindowsApplication2.Technician
{
    partial class xArAuditCompare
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditDocNameFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditValueChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExport = new DevExpress.XtraEditors.SimpleButton();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(919, 426);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceiptNumFull,
            this.colReceiptDateTime,
            this.colAmount,
            this.colTenderType,
            this.colAuditWkstName,
            this.colAuditDocNameFull,
            this.colAuditDocType,
            this.colAuditValueChange,
            this.colAuditTimeStamp,
            this.colCustomerId});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colReceiptNumFull
            // 
            this.colReceiptNumFull.Caption = "ReceiptNumFull";
            this.colReceiptNumFull.FieldName = "ReceiptNumFull";
            this.colReceiptNumFull.Name = "colReceiptNumFull";
            this.colReceiptNumFull.OptionsColumn.AllowEdit = false;
            this.colReceiptNumFull.Visible = true;
            this.colReceiptNumFull.VisibleIndex = 0;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.Caption = "ReceiptDateTime";
            this.colReceiptDateTime.DisplayFormat.FormatString = "g";
            this.colReceiptDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 1;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // colTenderType
            // 
            this.colTenderType.Caption = "TenderType";
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 3;
            // 
            // colAuditWkstName
            // 
            this.colAuditWkstName.Caption = "Audit Wkst";
            this.colAuditWkstName.FieldName = "AuditWkstName";
            this.colAuditWkstName.Name = "colAuditWkstName";
            this.colAuditWkstName.OptionsColumn.AllowEdit = false;
            this.colAuditWkstName.Visible = true;
            this.colAuditWkstName.VisibleIndex = 4;
            // 
            // colAuditDocNameFull
            // 
            this.colAuditDocNameFull.Caption = "Audt DocName";
            this.colAuditDocNameFull.FieldName = "AuditDocNameFull";
            this.colAuditDocNameFull.Name = "colAuditDocNameFull";
            this.colAuditDocNameFull.OptionsColumn.AllowEdit = false;
            this.colAuditDocNameFull.Visible = true;
            this.colAuditDocNameFull.VisibleIndex = 5;
            // 
            // colAuditDocType
            // 
            this.colAuditDocType.Caption = "AuditDocType";
            this.colAuditDocType.FieldName = "AuditDocType";
            this.colAuditDocType.Name = "colAuditDocType";
            this.colAuditDocType.OptionsColumn.AllowEdit = false;
            this.colAuditDocType.Visible = true;
            this.colAuditDocType.VisibleIndex = 6;
            // 
            // colAuditValueChange
            // 
            this.colAuditValueChange.Caption = "AuditValueChange";
            this.colAuditValueChange.FieldName = "AuditValueChange";
            this.colAuditValueChange.Name = "colAuditValueChange";
            this.colAuditValueChange.OptionsColumn.AllowEdit = false;
            this.colAuditValueChange.Visible = true;
            this.colAuditValueChange.VisibleIndex = 7;
            // 
            // colAuditTimeStamp
            // 
            this.colAuditTimeStamp.Caption = "AuditTimeStamp";
            this.colAuditTimeStamp.FieldName = "AuditTimeStamp";
            this.colAuditTimeStamp.Name = "colAuditTimeStamp";
            this.colAuditTimeStamp.OptionsColumn.AllowEdit = false;
            this.colAuditTimeStamp.Visible = true;
            this.colAuditTimeStamp.VisibleIndex = 8;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(937, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExport.Location = new System.Drawing.Point(937, 41);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 2;
            this.buttonExport.Text = "Export";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // colCustomerId
            // 
            this.colCustomerId.Caption = "CustomerId";
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 9;
            // 
            // xArAuditCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 450);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.gridControl1);
            this.Name = "xArAuditCompare";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AR Audit Compare";
            this.Load += new System.EventHandler(this.xArAuditCompare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditWkstName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditDocNameFull;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditValueChange;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditTimeStamp;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonExport;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
    }
}

namespace BackOfficeV1_4.InvForms
{
    partial class xTransferDefectList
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
            this.mDefectHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mDefectHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDefectHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDefectTransNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName_Src = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mDefectHeaderGC
            // 
            this.mDefectHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDefectHeaderGC.DataSource = this.mDefectHeaderBS;
            this.mDefectHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mDefectHeaderGC.MainView = this.mDefectHeaderGV;
            this.mDefectHeaderGC.Name = "mDefectHeaderGC";
            this.mDefectHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mDefectHeaderGC.Size = new System.Drawing.Size(885, 571);
            this.mDefectHeaderGC.TabIndex = 3;
            this.mDefectHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDefectHeaderGV});
            // 
            // mDefectHeaderBS
            // 
            this.mDefectHeaderBS.DataSource = typeof(Model.TransferDefectHeader);
            // 
            // mDefectHeaderGV
            // 
            this.mDefectHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDefectTransNum,
            this.colStoreName_Src,
            this.colTimeStamp,
            this.colTotalQuantity,
            this.colUsername});
            this.mDefectHeaderGV.GridControl = this.mDefectHeaderGC;
            this.mDefectHeaderGV.GroupCount = 1;
            this.mDefectHeaderGV.Name = "mDefectHeaderGV";
            this.mDefectHeaderGV.OptionsView.ShowDetailButtons = false;
            this.mDefectHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName_Src, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colDefectTransNum
            // 
            this.colDefectTransNum.FieldName = "DefectTransNum";
            this.colDefectTransNum.Name = "colDefectTransNum";
            this.colDefectTransNum.OptionsColumn.AllowEdit = false;
            this.colDefectTransNum.Visible = true;
            this.colDefectTransNum.VisibleIndex = 0;
            // 
            // colStoreName_Src
            // 
            this.colStoreName_Src.Caption = "Source Store";
            this.colStoreName_Src.FieldName = "StoreName_Src";
            this.colStoreName_Src.Name = "colStoreName_Src";
            this.colStoreName_Src.OptionsColumn.AllowEdit = false;
            this.colStoreName_Src.Visible = true;
            this.colStoreName_Src.VisibleIndex = 1;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 1;
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.FieldName = "TotalQuantity";
            this.colTotalQuantity.Name = "colTotalQuantity";
            this.colTotalQuantity.OptionsColumn.AllowEdit = false;
            this.colTotalQuantity.Visible = true;
            this.colTotalQuantity.VisibleIndex = 2;
            // 
            // colUsername
            // 
            this.colUsername.FieldName = "Username";
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.AllowEdit = false;
            this.colUsername.Visible = true;
            this.colUsername.VisibleIndex = 3;
            // 
            // mReceiveButton
            // 
            this.mReceiveButton.Location = new System.Drawing.Point(903, 12);
            this.mReceiveButton.Name = "mReceiveButton";
            this.mReceiveButton.Size = new System.Drawing.Size(75, 23);
            this.mReceiveButton.TabIndex = 5;
            this.mReceiveButton.Text = "Receive";
            this.mReceiveButton.Click += new System.EventHandler(this.mReceiveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(903, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 4;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xTransferDefectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 595);
            this.Controls.Add(this.mDefectHeaderGC);
            this.Controls.Add(this.mReceiveButton);
            this.Controls.Add(this.mCloseButton);
            this.MinimumSize = new System.Drawing.Size(1006, 633);
            this.Name = "xTransferDefectList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferDefectList";
            this.Load += new System.EventHandler(this.xTransferDefectList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderGV)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource mDefectHeaderBS;
        private DevExpress.XtraGrid.GridControl mDefectHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDefectHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDefectTransNum;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName_Src;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}

namespace BackOfficeV1_4.Reports
{
    partial class xReviewSoList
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
            this.mSoHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPreview = new DevExpress.XtraEditors.SimpleButton();
            this.checkViewCompleted = new DevExpress.XtraEditors.CheckEdit();
            this.mSoHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mSoHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkViewCancelled = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewCompleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewCancelled.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mSoHeaderBS
            // 
            this.mSoHeaderBS.DataSource = typeof(Model.SOHeader);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(748, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonFilter
            // 
            this.buttonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilter.Location = new System.Drawing.Point(748, 41);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonFilter.TabIndex = 1;
            this.buttonFilter.Text = "Change Dates";
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreview.Location = new System.Drawing.Point(748, 70);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 2;
            this.buttonPreview.Text = "View Details";
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // checkViewCompleted
            // 
            this.checkViewCompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewCompleted.Location = new System.Drawing.Point(748, 99);
            this.checkViewCompleted.Name = "checkViewCompleted";
            this.checkViewCompleted.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewCompleted.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewCompleted.Properties.Caption = "View Completed";
            this.checkViewCompleted.Size = new System.Drawing.Size(75, 30);
            this.checkViewCompleted.TabIndex = 3;
            this.checkViewCompleted.CheckedChanged += new System.EventHandler(this.checkViewCompleted_CheckedChanged);
            // 
            // mSoHeaderGC
            // 
            this.mSoHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSoHeaderGC.DataSource = this.mSoHeaderBS;
            this.mSoHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mSoHeaderGC.MainView = this.mSoHeaderGV;
            this.mSoHeaderGC.Name = "mSoHeaderGC";
            this.mSoHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mSoHeaderGC.Size = new System.Drawing.Size(730, 499);
            this.mSoHeaderGC.TabIndex = 4;
            this.mSoHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSoHeaderGV});
            // 
            // mSoHeaderGV
            // 
            this.mSoHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName,
            this.colWorkstation,
            this.colSoNumFull,
            this.colCustomerName,
            this.colOrderDate,
            this.colOrderCompleteDate,
            this.colTotal});
            this.mSoHeaderGV.GridControl = this.mSoHeaderGC;
            this.mSoHeaderGV.GroupCount = 1;
            this.mSoHeaderGV.Name = "mSoHeaderGV";
            this.mSoHeaderGV.OptionsView.ShowDetailButtons = false;
            this.mSoHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInvGroupName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrderDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.Caption = "Store Name";
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            // 
            // colWorkstation
            // 
            this.colWorkstation.Caption = "Wkst Name";
            this.colWorkstation.FieldName = "Workstation";
            this.colWorkstation.Name = "colWorkstation";
            this.colWorkstation.OptionsColumn.AllowEdit = false;
            this.colWorkstation.Visible = true;
            this.colWorkstation.VisibleIndex = 0;
            // 
            // colSoNumFull
            // 
            this.colSoNumFull.Caption = "So Num";
            this.colSoNumFull.FieldName = "SoNumFull";
            this.colSoNumFull.Name = "colSoNumFull";
            this.colSoNumFull.OptionsColumn.AllowEdit = false;
            this.colSoNumFull.Visible = true;
            this.colSoNumFull.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            // 
            // colOrderDate
            // 
            this.colOrderDate.DisplayFormat.FormatString = "d";
            this.colOrderDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 3;
            // 
            // colOrderCompleteDate
            // 
            this.colOrderCompleteDate.DisplayFormat.FormatString = "d";
            this.colOrderCompleteDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderCompleteDate.FieldName = "OrderCompleteDate";
            this.colOrderCompleteDate.Name = "colOrderCompleteDate";
            this.colOrderCompleteDate.OptionsColumn.AllowEdit = false;
            this.colOrderCompleteDate.Visible = true;
            this.colOrderCompleteDate.VisibleIndex = 4;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            // 
            // checkViewCancelled
            // 
            this.checkViewCancelled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewCancelled.Location = new System.Drawing.Point(748, 135);
            this.checkViewCancelled.Name = "checkViewCancelled";
            this.checkViewCancelled.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewCancelled.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewCancelled.Properties.Caption = "View Cancelled";
            this.checkViewCancelled.Size = new System.Drawing.Size(75, 30);
            this.checkViewCancelled.TabIndex = 5;
            this.checkViewCancelled.CheckedChanged += new System.EventHandler(this.checkViewCancelled_CheckedChanged);
            // 
            // xReviewSoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 523);
            this.Controls.Add(this.checkViewCancelled);
            this.Controls.Add(this.mSoHeaderGC);
            this.Controls.Add(this.checkViewCompleted);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonFilter);
            this.Controls.Add(this.buttonClose);
            this.Name = "xReviewSoList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReviewSoList";
            this.Load += new System.EventHandler(this.xReviewSoList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewCancelled.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mSoHeaderBS;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonFilter;
        private DevExpress.XtraEditors.SimpleButton buttonPreview;
        private DevExpress.XtraEditors.CheckEdit checkViewCompleted;
        private DevExpress.XtraGrid.GridControl mSoHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSoHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstation;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCompleteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.CheckEdit checkViewCancelled;
    }
}

namespace WindowsApplication2
{
    partial class xRMAList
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
            this.mRMAHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRMAHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mRMAHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRMANumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonGroupVendor = new DevExpress.XtraEditors.SimpleButton();
            this.buttonGroupClear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mRMAHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMAHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMAHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mRMAHeaderBS
            // 
            this.mRMAHeaderBS.DataSource = typeof(Model.RMAHeader);
            // 
            // mRMAHeaderGC
            // 
            this.mRMAHeaderGC.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.mRMAHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mRMAHeaderGC.DataSource = this.mRMAHeaderBS;
            this.mRMAHeaderGC.Location = new System.Drawing.Point(13, 13);
            this.mRMAHeaderGC.MainView = this.mRMAHeaderGV;
            this.mRMAHeaderGC.Name = "mRMAHeaderGC";
            this.mRMAHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mRMAHeaderGC.Size = new System.Drawing.Size(661, 527);
            this.mRMAHeaderGC.TabIndex = 0;
            this.mRMAHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mRMAHeaderGV});
            // 
            // mRMAHeaderGV
            // 
            this.mRMAHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRMANumFull,
            this.colVendorName,
            this.colVendorAbvName,
            this.colTimeStamp,
            this.colStoreName});
            this.mRMAHeaderGV.GridControl = this.mRMAHeaderGC;
            this.mRMAHeaderGV.Name = "mRMAHeaderGV";
            // 
            // colRMANumFull
            // 
            this.colRMANumFull.FieldName = "RMANumFull";
            this.colRMANumFull.Name = "colRMANumFull";
            this.colRMANumFull.OptionsColumn.AllowEdit = false;
            this.colRMANumFull.Visible = true;
            this.colRMANumFull.VisibleIndex = 0;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 2;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            this.colVendorAbvName.Visible = true;
            this.colVendorAbvName.VisibleIndex = 3;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 4;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(680, 12);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Size = new System.Drawing.Size(75, 23);
            this.mNewButton.TabIndex = 1;
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(680, 42);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Size = new System.Drawing.Size(75, 23);
            this.mEditButton.TabIndex = 2;
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(680, 72);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // buttonGroupVendor
            // 
            this.buttonGroupVendor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGroupVendor.Appearance.Options.UseTextOptions = true;
            this.buttonGroupVendor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonGroupVendor.Location = new System.Drawing.Point(680, 101);
            this.buttonGroupVendor.Name = "buttonGroupVendor";
            this.buttonGroupVendor.Size = new System.Drawing.Size(75, 41);
            this.buttonGroupVendor.TabIndex = 4;
            this.buttonGroupVendor.Text = "Group By Vendor";
            this.buttonGroupVendor.Click += new System.EventHandler(this.buttonGroupVendor_Click);
            // 
            // buttonGroupClear
            // 
            this.buttonGroupClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGroupClear.Appearance.Options.UseTextOptions = true;
            this.buttonGroupClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonGroupClear.Location = new System.Drawing.Point(680, 148);
            this.buttonGroupClear.Name = "buttonGroupClear";
            this.buttonGroupClear.Size = new System.Drawing.Size(75, 41);
            this.buttonGroupClear.TabIndex = 5;
            this.buttonGroupClear.Text = "Clear Grouping";
            this.buttonGroupClear.Click += new System.EventHandler(this.buttonGroupClear_Click);
            // 
            // xRMAList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 552);
            this.ControlBox = false;
            this.Controls.Add(this.buttonGroupClear);
            this.Controls.Add(this.buttonGroupVendor);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mRMAHeaderGC);
            this.MinimumSize = new System.Drawing.Size(783, 590);
            this.Name = "xRMAList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xRMAList";
            this.Load += new System.EventHandler(this.xRMAList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mRMAHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMAHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMAHeaderGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mRMAHeaderBS;
        private DevExpress.XtraGrid.GridControl mRMAHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mRMAHeaderGV;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colRMANumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraEditors.SimpleButton buttonGroupVendor;
        private DevExpress.XtraEditors.SimpleButton buttonGroupClear;
    }
}

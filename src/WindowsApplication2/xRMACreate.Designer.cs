namespace WindowsApplication2
{
    partial class xRMACreate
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
            this.mRMADetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRMADetailGC = new DevExpress.XtraGrid.GridControl();
            this.mRMADetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryMemoNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryDetailNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mVendor_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mTransNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mVendorRMANum_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mVendorAbvName_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryMemoNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDetailNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendor_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransNum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorRMANum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorAbvName_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mRMADetailBS
            // 
            this.mRMADetailBS.DataSource = typeof(Model.RMADetail);
            // 
            // mRMADetailGC
            // 
            this.mRMADetailGC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mRMADetailGC.DataSource = this.mRMADetailBS;
            this.mRMADetailGC.Location = new System.Drawing.Point(12, 136);
            this.mRMADetailGC.MainView = this.mRMADetailGV;
            this.mRMADetailGC.Name = "mRMADetailGC";
            this.mRMADetailGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDetailNotes,
            this.repositoryMemoNotes});
            this.mRMADetailGC.ShowOnlyPredefinedDetails = true;
            this.mRMADetailGC.Size = new System.Drawing.Size(774, 468);
            this.mRMADetailGC.TabIndex = 0;
            this.mRMADetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mRMADetailGV});
            // 
            // mRMADetailGV
            // 
            this.mRMADetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colQuantity,
            this.colVendorItemNum,
            this.colInventory,
            this.colInventory1,
            this.colUdf1,
            this.colUdf2,
            this.colUdf3,
            this.colUdf4,
            this.colUdf5,
            this.colAttribute2,
            this.colNotes});
            this.mRMADetailGV.GridControl = this.mRMADetailGC;
            this.mRMADetailGV.Name = "mRMADetailGV";
            this.mRMADetailGV.OptionsView.ShowDetailButtons = false;
            this.mRMADetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.OptionsColumn.ReadOnly = true;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 3;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.OptionsColumn.ReadOnly = true;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsColumn.ReadOnly = true;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 4;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.OptionsColumn.ReadOnly = true;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 0;
            // 
            // colInventory
            // 
            this.colInventory.Caption = "Cost";
            this.colInventory.FieldName = "Inventory.Cost";
            this.colInventory.Name = "colInventory";
            this.colInventory.OptionsColumn.AllowEdit = false;
            // 
            // colInventory1
            // 
            this.colInventory1.Caption = "Price";
            this.colInventory1.FieldName = "Inventory.Price";
            this.colInventory1.Name = "colInventory1";
            this.colInventory1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf1
            // 
            this.colUdf1.Caption = "UDF 1";
            this.colUdf1.FieldName = "Inventory.Udf1";
            this.colUdf1.Name = "colUdf1";
            this.colUdf1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf2
            // 
            this.colUdf2.Caption = "UDF 2";
            this.colUdf2.FieldName = "Inventory.Udf2";
            this.colUdf2.Name = "colUdf2";
            this.colUdf2.OptionsColumn.AllowEdit = false;
            // 
            // colUdf3
            // 
            this.colUdf3.Caption = "UDF 3";
            this.colUdf3.FieldName = "Inventory.Udf3";
            this.colUdf3.Name = "colUdf3";
            this.colUdf3.OptionsColumn.AllowEdit = false;
            // 
            // colUdf4
            // 
            this.colUdf4.Caption = "UDF 4";
            this.colUdf4.FieldName = "Inventory.Udf4";
            this.colUdf4.Name = "colUdf4";
            this.colUdf4.OptionsColumn.AllowEdit = false;
            // 
            // colUdf5
            // 
            this.colUdf5.Caption = "UDF 5";
            this.colUdf5.FieldName = "Inventory.Udf5";
            this.colUdf5.Name = "colUdf5";
            this.colUdf5.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute2
            // 
            this.colAttribute2.Caption = "Attribute 2";
            this.colAttribute2.FieldName = "Inventory.Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colNotes
            // 
            this.colNotes.ColumnEdit = this.repositoryMemoNotes;
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;
            // 
            // repositoryMemoNotes
            // 
            this.repositoryMemoNotes.AutoHeight = false;
            this.repositoryMemoNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryMemoNotes.Name = "repositoryMemoNotes";
            this.repositoryMemoNotes.PopupFormSize = new System.Drawing.Size(300, 100);
            this.repositoryMemoNotes.ShowIcon = false;
            // 
            // repositoryDetailNotes
            // 
            this.repositoryDetailNotes.Name = "repositoryDetailNotes";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(711, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 4;
            this.mSaveButton.Text = "Save/Print";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(711, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mVendor_TE
            // 
            this.mVendor_TE.Enabled = false;
            this.mVendor_TE.Location = new System.Drawing.Point(97, 65);
            this.mVendor_TE.Name = "mVendor_TE";
            this.mVendor_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mVendor_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mVendor_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mVendor_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mVendor_TE.Size = new System.Drawing.Size(226, 20);
            this.mVendor_TE.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(57, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Vendor";
            // 
            // mTransNum_TE
            // 
            this.mTransNum_TE.Enabled = false;
            this.mTransNum_TE.Location = new System.Drawing.Point(97, 12);
            this.mTransNum_TE.Name = "mTransNum_TE";
            this.mTransNum_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTransNum_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTransNum_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTransNum_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTransNum_TE.Size = new System.Drawing.Size(226, 20);
            this.mTransNum_TE.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Internal RMA #";
            // 
            // mVendorRMANum_TE
            // 
            this.mVendorRMANum_TE.Location = new System.Drawing.Point(97, 91);
            this.mVendorRMANum_TE.Name = "mVendorRMANum_TE";
            this.mVendorRMANum_TE.Size = new System.Drawing.Size(226, 20);
            this.mVendorRMANum_TE.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 94);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Vendor RMA #";
            // 
            // mVendorAbvName_TE
            // 
            this.mVendorAbvName_TE.Enabled = false;
            this.mVendorAbvName_TE.Location = new System.Drawing.Point(97, 39);
            this.mVendorAbvName_TE.Name = "mVendorAbvName_TE";
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mVendorAbvName_TE.Size = new System.Drawing.Size(226, 20);
            this.mVendorAbvName_TE.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 42);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Vendor Abv Name";
            // 
            // memoNotes
            // 
            this.memoNotes.Location = new System.Drawing.Point(386, 26);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new System.Drawing.Size(223, 85);
            this.memoNotes.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(386, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Comments";
            // 
            // xRMACreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 616);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.memoNotes);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mVendorAbvName_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mVendorRMANum_TE);
            this.Controls.Add(this.mVendor_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mTransNum_TE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mRMADetailGC);
            this.Name = "xRMACreate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xRMACreate";
            this.Load += new System.EventHandler(this.xRMACreate_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xRMACreate_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryMemoNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDetailNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendor_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransNum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorRMANum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorAbvName_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mRMADetailBS;
        private DevExpress.XtraGrid.GridControl mRMADetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mRMADetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.TextEdit mVendor_TE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mTransNum_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mVendorRMANum_TE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit mVendorAbvName_TE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf2;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf3;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf4;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf5;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryDetailNotes;
        private DevExpress.XtraEditors.MemoEdit memoNotes;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryMemoNotes;
    }
}

namespace WindowsApplication2.User_Controls
{
    partial class xPurchaseOrderFormV2
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboViewOption = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mGroupClearButton = new DevExpress.XtraEditors.SimpleButton();
            this.mChangeFilterButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGroupStoreButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.gcPOHeader = new DevExpress.XtraGrid.GridControl();
            this.gvPOHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSONumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmationNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDuePerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsPOHeader = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.comboViewOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPOHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPOHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPOHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDateRange
            // 
            this.labelDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDateRange.Location = new System.Drawing.Point(262, 368);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Size = new System.Drawing.Size(63, 13);
            this.labelDateRange.TabIndex = 48;
            this.labelDateRange.Text = "labelControl3";
            this.labelDateRange.Visible = false;
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDateRange.Location = new System.Drawing.Point(148, 363);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(108, 23);
            this.buttonDateRange.TabIndex = 47;
            this.buttonDateRange.Text = "Change Date Range";
            this.buttonDateRange.Visible = false;
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(3, 368);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "View";
            // 
            // comboViewOption
            // 
            this.comboViewOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboViewOption.Location = new System.Drawing.Point(35, 365);
            this.comboViewOption.Name = "comboViewOption";
            this.comboViewOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboViewOption.Properties.Items.AddRange(new object[] {
            "Open",
            "Planned",
            "Open and Planned",
            "Closed",
            "Cancelled",
            "Combined",
            "Back Order",
            "All"});
            this.comboViewOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboViewOption.Size = new System.Drawing.Size(107, 20);
            this.comboViewOption.TabIndex = 45;
            this.comboViewOption.EditValueChanged += new System.EventHandler(this.comboViewOption_EditValueChanged);
            // 
            // mGroupClearButton
            // 
            this.mGroupClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroupClearButton.Appearance.Options.UseTextOptions = true;
            this.mGroupClearButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mGroupClearButton.Location = new System.Drawing.Point(760, 199);
            this.mGroupClearButton.Name = "mGroupClearButton";
            this.mGroupClearButton.Size = new System.Drawing.Size(75, 43);
            this.mGroupClearButton.TabIndex = 54;
            this.mGroupClearButton.Text = "Clear Grouping";
            this.mGroupClearButton.Click += new System.EventHandler(this.mGroupClearButton_Click);
            // 
            // mChangeFilterButton
            // 
            this.mChangeFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mChangeFilterButton.Appearance.Options.UseTextOptions = true;
            this.mChangeFilterButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mChangeFilterButton.Location = new System.Drawing.Point(760, 248);
            this.mChangeFilterButton.Name = "mChangeFilterButton";
            this.mChangeFilterButton.Size = new System.Drawing.Size(75, 43);
            this.mChangeFilterButton.TabIndex = 53;
            this.mChangeFilterButton.Text = "Change Filter";
            this.mChangeFilterButton.Click += new System.EventHandler(this.mChangeFilterButton_Click);
            // 
            // mGroupStoreButton
            // 
            this.mGroupStoreButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroupStoreButton.Appearance.Options.UseTextOptions = true;
            this.mGroupStoreButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mGroupStoreButton.Location = new System.Drawing.Point(760, 150);
            this.mGroupStoreButton.Name = "mGroupStoreButton";
            this.mGroupStoreButton.Size = new System.Drawing.Size(75, 43);
            this.mGroupStoreButton.TabIndex = 52;
            this.mGroupStoreButton.Text = "Group By Store";
            this.mGroupStoreButton.Click += new System.EventHandler(this.mGroupStoreButton_Click);
            // 
            // mAddButton
            // 
            this.mAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddButton.Location = new System.Drawing.Point(760, 3);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(75, 43);
            this.mAddButton.TabIndex = 49;
            this.mAddButton.Text = "Add New PO";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(760, 101);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 43);
            this.mCloseButton.TabIndex = 51;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(760, 52);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Size = new System.Drawing.Size(75, 43);
            this.mEditButton.TabIndex = 50;
            this.mEditButton.Text = "View PO";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // gcPOHeader
            // 
            this.gcPOHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPOHeader.Location = new System.Drawing.Point(3, 3);
            this.gcPOHeader.MainView = this.gvPOHeader;
            this.gcPOHeader.Name = "gcPOHeader";
            this.gcPOHeader.ShowOnlyPredefinedDetails = true;
            this.gcPOHeader.Size = new System.Drawing.Size(751, 354);
            this.gcPOHeader.TabIndex = 55;
            this.gcPOHeader.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPOHeader});
            // 
            // gvPOHeader
            // 
            this.gvPOHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWkstName,
            this.colPoNum,
            this.colPoNumFull,
            this.colStoreName,
            this.colOrderDateTime,
            this.colVendor,
            this.colVendorAbvName,
            this.colUsername,
            this.colInactive,
            this.colStatus,
            this.colPrinted,
            this.colTerms,
            this.colItemCost,
            this.colSONumFull,
            this.colFreight,
            this.colTotal,
            this.colConfirmationNum,
            this.colCancelDate,
            this.colQuantity,
            this.colQtyFullfiled,
            this.colQtyDue,
            this.colQtyDuePerc});
            this.gvPOHeader.GridControl = this.gcPOHeader;
            this.gvPOHeader.Name = "gvPOHeader";
            this.gvPOHeader.OptionsView.ShowDetailButtons = false;
            // 
            // colWkstName
            // 
            this.colWkstName.Caption = "WkstName";
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            // 
            // colPoNum
            // 
            this.colPoNum.Caption = "PONum";
            this.colPoNum.FieldName = "PONum";
            this.colPoNum.Name = "colPoNum";
            this.colPoNum.OptionsColumn.AllowEdit = false;
            // 
            // colPoNumFull
            // 
            this.colPoNumFull.Caption = "PONumFull";
            this.colPoNumFull.FieldName = "PONumFull";
            this.colPoNumFull.Name = "colPoNumFull";
            this.colPoNumFull.OptionsColumn.AllowEdit = false;
            this.colPoNumFull.Visible = true;
            this.colPoNumFull.VisibleIndex = 1;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "StoreName";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colOrderDateTime
            // 
            this.colOrderDateTime.Caption = "Order Date";
            this.colOrderDateTime.FieldName = "OrderDateTime";
            this.colOrderDateTime.Name = "colOrderDateTime";
            this.colOrderDateTime.OptionsColumn.AllowEdit = false;
            this.colOrderDateTime.Visible = true;
            this.colOrderDateTime.VisibleIndex = 2;
            // 
            // colVendor
            // 
            this.colVendor.Caption = "Vendor";
            this.colVendor.FieldName = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 3;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.Caption = "Vendor AbvName";
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            // 
            // colUsername
            // 
            this.colUsername.Caption = "Username";
            this.colUsername.FieldName = "Username";
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.AllowEdit = false;
            this.colUsername.Visible = true;
            this.colUsername.VisibleIndex = 4;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Inactive";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // colPrinted
            // 
            this.colPrinted.Caption = "Printed";
            this.colPrinted.FieldName = "Printed";
            this.colPrinted.Name = "colPrinted";
            this.colPrinted.OptionsColumn.AllowEdit = false;
            // 
            // colTerms
            // 
            this.colTerms.Caption = "Terms";
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            this.colTerms.OptionsColumn.AllowEdit = false;
            this.colTerms.Visible = true;
            this.colTerms.VisibleIndex = 7;
            // 
            // colItemCost
            // 
            this.colItemCost.Caption = "ItemCost";
            this.colItemCost.FieldName = "ItemCost";
            this.colItemCost.Name = "colItemCost";
            this.colItemCost.OptionsColumn.AllowEdit = false;
            this.colItemCost.Visible = true;
            this.colItemCost.VisibleIndex = 8;
            // 
            // colSONumFull
            // 
            this.colSONumFull.Caption = "SONumFull";
            this.colSONumFull.FieldName = "SONumFull";
            this.colSONumFull.Name = "colSONumFull";
            this.colSONumFull.OptionsColumn.AllowEdit = false;
            // 
            // colFreight
            // 
            this.colFreight.Caption = "Freight";
            this.colFreight.FieldName = "Freight";
            this.colFreight.Name = "colFreight";
            this.colFreight.OptionsColumn.AllowEdit = false;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 9;
            // 
            // colConfirmationNum
            // 
            this.colConfirmationNum.Caption = "ConfirmationNum";
            this.colConfirmationNum.FieldName = "ConfirmationNum";
            this.colConfirmationNum.Name = "colConfirmationNum";
            this.colConfirmationNum.OptionsColumn.AllowEdit = false;
            // 
            // colCancelDate
            // 
            this.colCancelDate.Caption = "CancelDate";
            this.colCancelDate.FieldName = "CancelDate";
            this.colCancelDate.Name = "colCancelDate";
            this.colCancelDate.OptionsColumn.AllowEdit = false;
            this.colCancelDate.Visible = true;
            this.colCancelDate.VisibleIndex = 10;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 11;
            // 
            // colQtyFullfiled
            // 
            this.colQtyFullfiled.Caption = "QtyFullfiled";
            this.colQtyFullfiled.FieldName = "QtyFullfiled";
            this.colQtyFullfiled.Name = "colQtyFullfiled";
            this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
            this.colQtyFullfiled.Visible = true;
            this.colQtyFullfiled.VisibleIndex = 12;
            // 
            // colQtyDue
            // 
            this.colQtyDue.Caption = "QtyDue";
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.OptionsColumn.AllowEdit = false;
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 13;
            // 
            // colQtyDuePerc
            // 
            this.colQtyDuePerc.Caption = "QtyDuePerc";
            this.colQtyDuePerc.DisplayFormat.FormatString = "p";
            this.colQtyDuePerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtyDuePerc.FieldName = "QtyDuePerc";
            this.colQtyDuePerc.Name = "colQtyDuePerc";
            this.colQtyDuePerc.OptionsColumn.AllowEdit = false;
            this.colQtyDuePerc.Visible = true;
            this.colQtyDuePerc.VisibleIndex = 13;
            // 
            // xPurchaseOrderFormV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcPOHeader);
            this.Controls.Add(this.mGroupClearButton);
            this.Controls.Add(this.mChangeFilterButton);
            this.Controls.Add(this.mGroupStoreButton);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.labelDateRange);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboViewOption);
            this.Name = "xPurchaseOrderFormV2";
            this.Size = new System.Drawing.Size(838, 389);
            ((System.ComponentModel.ISupportInitialize)(this.comboViewOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPOHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPOHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPOHeader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelDateRange;
        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboViewOption;
        private DevExpress.XtraEditors.SimpleButton mGroupClearButton;
        private DevExpress.XtraEditors.SimpleButton mChangeFilterButton;
        private DevExpress.XtraEditors.SimpleButton mGroupStoreButton;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraGrid.GridControl gcPOHeader;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPOHeader;
        private System.Windows.Forms.BindingSource bsPOHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinted;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSONumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colFreight;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmationNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyFullfiled;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDue;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDuePerc;


        #endregion
    }
}

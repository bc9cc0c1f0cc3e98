namespace BackOfficeV1_4.InvForms
{
	partial class xTransferList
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
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.mTransferDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrigQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.mTransferHeaderGC = new DevExpress.XtraGrid.GridControl();
			this.mTransferHeaderBS = new System.Windows.Forms.BindingSource(this.components);
			this.mTransferHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTransferNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStoreNameSource = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStoreNameDestination = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTransferDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsShipped = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsReceived = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReceiveTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipStatonUrl = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repoHyperLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.buttonGroupClear = new DevExpress.XtraEditors.SimpleButton();
			this.buttonGroupDest = new DevExpress.XtraEditors.SimpleButton();
			this.buttonGroupSource = new DevExpress.XtraEditors.SimpleButton();
			this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnChangeFilter = new DevExpress.XtraEditors.SimpleButton();
			this.chkShowInactive = new DevExpress.XtraEditors.CheckEdit();
			this.comboLoadFilter = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mTransferDetailGV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repoHyperLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkShowInactive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboLoadFilter.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mTransferDetailGV
			// 
			this.mTransferDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSku,
			this.colDescription,
			this.colSize,
			this.colAttribute,
			this.colQuantity,
			this.colOrigQuantity,
			this.colDescription2,
			this.colDescription3,
			this.colDescription4,
			this.colUDF1,
			this.colUDF2,
			this.colUDF3,
			this.colUDF4,
			this.colUDF5});
			this.mTransferDetailGV.DetailHeight = 377;
			this.mTransferDetailGV.GridControl = this.mTransferHeaderGC;
			this.mTransferDetailGV.Name = "mTransferDetailGV";
			// 
			// colSku
			// 
			this.colSku.FieldName = "Sku";
			this.colSku.Name = "colSku";
			this.colSku.OptionsColumn.AllowEdit = false;
			this.colSku.Visible = true;
			this.colSku.VisibleIndex = 0;
			// 
			// colDescription
			// 
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowEdit = false;
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			// 
			// colSize
			// 
			this.colSize.FieldName = "Size";
			this.colSize.Name = "colSize";
			this.colSize.OptionsColumn.AllowEdit = false;
			this.colSize.Visible = true;
			this.colSize.VisibleIndex = 2;
			// 
			// colAttribute
			// 
			this.colAttribute.FieldName = "Attribute";
			this.colAttribute.Name = "colAttribute";
			this.colAttribute.OptionsColumn.AllowEdit = false;
			this.colAttribute.Visible = true;
			this.colAttribute.VisibleIndex = 3;
			// 
			// colQuantity
			// 
			this.colQuantity.FieldName = "Quantity";
			this.colQuantity.Name = "colQuantity";
			this.colQuantity.OptionsColumn.AllowEdit = false;
			this.colQuantity.Visible = true;
			this.colQuantity.VisibleIndex = 4;
			// 
			// colOrigQuantity
			// 
			this.colOrigQuantity.Caption = "Quantity Requested";
			this.colOrigQuantity.FieldName = "OrigQuantity";
			this.colOrigQuantity.Name = "colOrigQuantity";
			this.colOrigQuantity.OptionsColumn.AllowEdit = false;
			this.colOrigQuantity.Visible = true;
			this.colOrigQuantity.VisibleIndex = 5;
			// 
			// colDescription2
			// 
			this.colDescription2.FieldName = "Description2";
			this.colDescription2.Name = "colDescription2";
			this.colDescription2.OptionsColumn.AllowEdit = false;
			// 
			// colDescription3
			// 
			this.colDescription3.Caption = "Description3";
			this.colDescription3.FieldName = "Inventory.Description3";
			this.colDescription3.Name = "colDescription3";
			this.colDescription3.OptionsColumn.AllowEdit = false;
			// 
			// colDescription4
			// 
			this.colDescription4.Caption = "Description4";
			this.colDescription4.FieldName = "Inventory.Description4";
			this.colDescription4.Name = "colDescription4";
			this.colDescription4.OptionsColumn.AllowEdit = false;
			// 
			// colUDF1
			// 
			this.colUDF1.Caption = "UDF1";
			this.colUDF1.FieldName = "Inventory.UDF1";
			this.colUDF1.Name = "colUDF1";
			this.colUDF1.OptionsColumn.AllowEdit = false;
			// 
			// colUDF2
			// 
			this.colUDF2.Caption = "UDF2";
			this.colUDF2.FieldName = "Inventory.UDF2";
			this.colUDF2.Name = "colUDF2";
			this.colUDF2.OptionsColumn.AllowEdit = false;
			// 
			// colUDF3
			// 
			this.colUDF3.Caption = "UDF3";
			this.colUDF3.FieldName = "Inventory.UDF3";
			this.colUDF3.Name = "colUDF3";
			this.colUDF3.OptionsColumn.AllowEdit = false;
			// 
			// colUDF4
			// 
			this.colUDF4.Caption = "UDF4";
			this.colUDF4.FieldName = "Inventory.UDF4";
			this.colUDF4.Name = "colUDF4";
			this.colUDF4.OptionsColumn.AllowEdit = false;
			// 
			// colUDF5
			// 
			this.colUDF5.Caption = "UDF5";
			this.colUDF5.FieldName = "Inventory.UDF5";
			this.colUDF5.Name = "colUDF5";
			this.colUDF5.OptionsColumn.AllowEdit = false;
			// 
			// mTransferHeaderGC
			// 
			this.mTransferHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mTransferHeaderGC.DataSource = this.mTransferHeaderBS;
			gridLevelNode1.LevelTemplate = this.mTransferDetailGV;
			gridLevelNode1.RelationName = "TransferDetails";
			this.mTransferHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.mTransferHeaderGC.Location = new System.Drawing.Point(3, 3);
			this.mTransferHeaderGC.MainView = this.mTransferHeaderGV;
			this.mTransferHeaderGC.Name = "mTransferHeaderGC";
			this.mTransferHeaderGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repoHyperLink});
			this.mTransferHeaderGC.ShowOnlyPredefinedDetails = true;
			this.mTransferHeaderGC.Size = new System.Drawing.Size(695, 501);
			this.mTransferHeaderGC.TabIndex = 0;
			this.mTransferHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.mTransferHeaderGV,
			this.mTransferDetailGV});
			// 
			// mTransferHeaderBS
			// 
			this.mTransferHeaderBS.DataSource = typeof(Model.TransferHeader);
			// 
			// mTransferHeaderGV
			// 
			this.mTransferHeaderGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
			this.mTransferHeaderGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
			this.mTransferHeaderGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.mTransferHeaderGV.Appearance.FocusedRow.Options.UseBackColor = true;
			this.mTransferHeaderGV.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.mTransferHeaderGV.Appearance.FocusedRow.Options.UseForeColor = true;
			this.mTransferHeaderGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mTransferHeaderGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.mTransferHeaderGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.mTransferHeaderGV.Appearance.GroupRow.Options.UseBackColor = true;
			this.mTransferHeaderGV.Appearance.GroupRow.Options.UseBorderColor = true;
			this.mTransferHeaderGV.Appearance.GroupRow.Options.UseForeColor = true;
			this.mTransferHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colTransferNum,
			this.colStoreNameSource,
			this.colStoreNameDestination,
			this.colTransferDateTime,
			this.colIsShipped,
			this.colShipTimeStamp,
			this.colIsReceived,
			this.colReceiveTimeStamp,
			this.colCurrentStatus,
			this.colEmployeeName,
			this.colShipStatonUrl});
			this.mTransferHeaderGV.DetailHeight = 377;
			this.mTransferHeaderGV.GridControl = this.mTransferHeaderGC;
			this.mTransferHeaderGV.GroupRowHeight = 27;
			this.mTransferHeaderGV.Name = "mTransferHeaderGV";
			this.mTransferHeaderGV.RowHeight = 27;
			this.mTransferHeaderGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mTransferHeaderGV_FocusedRowChanged);
			// 
			// colTransferNum
			// 
			this.colTransferNum.FieldName = "TransferNum";
			this.colTransferNum.MaxWidth = 400;
			this.colTransferNum.MinWidth = 100;
			this.colTransferNum.Name = "colTransferNum";
			this.colTransferNum.OptionsColumn.AllowEdit = false;
			this.colTransferNum.OptionsColumn.ReadOnly = true;
			this.colTransferNum.Visible = true;
			this.colTransferNum.VisibleIndex = 0;
			this.colTransferNum.Width = 150;
			// 
			// colStoreNameSource
			// 
			this.colStoreNameSource.Caption = "Source Store";
			this.colStoreNameSource.FieldName = "StoreNameSource";
			this.colStoreNameSource.MinWidth = 100;
			this.colStoreNameSource.Name = "colStoreNameSource";
			this.colStoreNameSource.OptionsColumn.AllowEdit = false;
			this.colStoreNameSource.Visible = true;
			this.colStoreNameSource.VisibleIndex = 1;
			this.colStoreNameSource.Width = 105;
			// 
			// colStoreNameDestination
			// 
			this.colStoreNameDestination.Caption = "Dest Store";
			this.colStoreNameDestination.FieldName = "StoreNameDestination";
			this.colStoreNameDestination.MinWidth = 100;
			this.colStoreNameDestination.Name = "colStoreNameDestination";
			this.colStoreNameDestination.OptionsColumn.AllowEdit = false;
			this.colStoreNameDestination.Visible = true;
			this.colStoreNameDestination.VisibleIndex = 2;
			this.colStoreNameDestination.Width = 100;
			// 
			// colTransferDateTime
			// 
			this.colTransferDateTime.Caption = "Date";
			this.colTransferDateTime.FieldName = "TransferDateTime";
			this.colTransferDateTime.MaxWidth = 80;
			this.colTransferDateTime.MinWidth = 70;
			this.colTransferDateTime.Name = "colTransferDateTime";
			this.colTransferDateTime.OptionsColumn.AllowEdit = false;
			this.colTransferDateTime.Visible = true;
			this.colTransferDateTime.VisibleIndex = 3;
			this.colTransferDateTime.Width = 70;
			// 
			// colIsShipped
			// 
			this.colIsShipped.FieldName = "IsShipped";
			this.colIsShipped.MaxWidth = 80;
			this.colIsShipped.MinWidth = 70;
			this.colIsShipped.Name = "colIsShipped";
			this.colIsShipped.OptionsColumn.AllowEdit = false;
			this.colIsShipped.Width = 70;
			// 
			// colShipTimeStamp
			// 
			this.colShipTimeStamp.Caption = "Ship Date";
			this.colShipTimeStamp.FieldName = "ShipTimeStamp";
			this.colShipTimeStamp.MaxWidth = 80;
			this.colShipTimeStamp.MinWidth = 70;
			this.colShipTimeStamp.Name = "colShipTimeStamp";
			this.colShipTimeStamp.OptionsColumn.AllowEdit = false;
			this.colShipTimeStamp.Width = 70;
			// 
			// colIsReceived
			// 
			this.colIsReceived.FieldName = "IsReceived";
			this.colIsReceived.MaxWidth = 80;
			this.colIsReceived.MinWidth = 70;
			this.colIsReceived.Name = "colIsReceived";
			this.colIsReceived.OptionsColumn.AllowEdit = false;
			this.colIsReceived.Width = 70;
			// 
			// colReceiveTimeStamp
			// 
			this.colReceiveTimeStamp.Caption = "Receive Date";
			this.colReceiveTimeStamp.FieldName = "ReceiveTimeStamp";
			this.colReceiveTimeStamp.MaxWidth = 80;
			this.colReceiveTimeStamp.MinWidth = 70;
			this.colReceiveTimeStamp.Name = "colReceiveTimeStamp";
			this.colReceiveTimeStamp.OptionsColumn.AllowEdit = false;
			this.colReceiveTimeStamp.Width = 70;
			// 
			// colCurrentStatus
			// 
			this.colCurrentStatus.FieldName = "CurrentStatus";
			this.colCurrentStatus.Name = "colCurrentStatus";
			this.colCurrentStatus.OptionsColumn.AllowEdit = false;
			this.colCurrentStatus.Visible = true;
			this.colCurrentStatus.VisibleIndex = 5;
			// 
			// colEmployeeName
			// 
			this.colEmployeeName.FieldName = "EmployeeName";
			this.colEmployeeName.Name = "colEmployeeName";
			this.colEmployeeName.OptionsColumn.AllowEdit = false;
			this.colEmployeeName.Visible = true;
			this.colEmployeeName.VisibleIndex = 4;
			// 
			// colShipStatonUrl
			// 
			this.colShipStatonUrl.Caption = "Shipment Tracking Url";
			this.colShipStatonUrl.ColumnEdit = this.repoHyperLink;
			this.colShipStatonUrl.FieldName = "ShipStationUrl";
			this.colShipStatonUrl.Name = "colShipStatonUrl";
			this.colShipStatonUrl.OptionsColumn.ReadOnly = true;
			this.colShipStatonUrl.Visible = true;
			this.colShipStatonUrl.VisibleIndex = 6;
			// 
			// repoHyperLink
			// 
			this.repoHyperLink.AutoHeight = false;
			this.repoHyperLink.Name = "repoHyperLink";
			this.repoHyperLink.ReadOnly = true;
			// 
			// groupControl1
			// 
			this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl1.Controls.Add(this.buttonGroupClear);
			this.groupControl1.Controls.Add(this.buttonGroupDest);
			this.groupControl1.Controls.Add(this.buttonGroupSource);
			this.groupControl1.Location = new System.Drawing.Point(704, 97);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(85, 123);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = "Group By";
			// 
			// buttonGroupClear
			// 
			this.buttonGroupClear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGroupClear.Location = new System.Drawing.Point(5, 88);
			this.buttonGroupClear.Name = "buttonGroupClear";
			this.buttonGroupClear.Size = new System.Drawing.Size(75, 25);
			this.buttonGroupClear.TabIndex = 2;
			this.buttonGroupClear.Text = "Clear";
			this.buttonGroupClear.Click += new System.EventHandler(this.buttonGroupClear_Click);
			// 
			// buttonGroupDest
			// 
			this.buttonGroupDest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGroupDest.Location = new System.Drawing.Point(5, 57);
			this.buttonGroupDest.Name = "buttonGroupDest";
			this.buttonGroupDest.Size = new System.Drawing.Size(75, 25);
			this.buttonGroupDest.TabIndex = 1;
			this.buttonGroupDest.Text = "Dest Store";
			this.buttonGroupDest.Click += new System.EventHandler(this.buttonGroupDest_Click);
			// 
			// buttonGroupSource
			// 
			this.buttonGroupSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGroupSource.Location = new System.Drawing.Point(5, 26);
			this.buttonGroupSource.Name = "buttonGroupSource";
			this.buttonGroupSource.Size = new System.Drawing.Size(75, 25);
			this.buttonGroupSource.TabIndex = 0;
			this.buttonGroupSource.Text = "Source Store";
			this.buttonGroupSource.Click += new System.EventHandler(this.buttonGroupSource_Click);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonEdit.Location = new System.Drawing.Point(704, 34);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(85, 25);
			this.buttonEdit.TabIndex = 2;
			this.buttonEdit.Text = "Edit";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAdd.Location = new System.Drawing.Point(704, 3);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(85, 25);
			this.buttonAdd.TabIndex = 3;
			this.buttonAdd.Text = "Add";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// btnChangeFilter
			// 
			this.btnChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnChangeFilter.Location = new System.Drawing.Point(704, 226);
			this.btnChangeFilter.Name = "btnChangeFilter";
			this.btnChangeFilter.Size = new System.Drawing.Size(85, 25);
			this.btnChangeFilter.TabIndex = 4;
			this.btnChangeFilter.Text = "Change Filter";
			this.btnChangeFilter.Click += new System.EventHandler(this.btnChangeFilter_Click);
			// 
			// chkShowInactive
			// 
			this.chkShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkShowInactive.Location = new System.Drawing.Point(709, 257);
			this.chkShowInactive.Name = "chkShowInactive";
			this.chkShowInactive.Properties.Appearance.Options.UseTextOptions = true;
			this.chkShowInactive.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkShowInactive.Properties.Caption = "Show Cancelled";
			this.chkShowInactive.Size = new System.Drawing.Size(75, 32);
			this.chkShowInactive.TabIndex = 5;
			this.chkShowInactive.CheckedChanged += new System.EventHandler(this.chkShowInactive_CheckedChanged);
			// 
			// comboLoadFilter
			// 
			this.comboLoadFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.comboLoadFilter.Location = new System.Drawing.Point(36, 510);
			this.comboLoadFilter.Name = "comboLoadFilter";
			this.comboLoadFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboLoadFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboLoadFilter.Size = new System.Drawing.Size(191, 20);
			this.comboLoadFilter.TabIndex = 6;
			this.comboLoadFilter.EditValueChanged += new System.EventHandler(this.comboLoadFilter_EditValueChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl1.Location = new System.Drawing.Point(4, 514);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(29, 14);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Show";
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Location = new System.Drawing.Point(704, 66);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(85, 25);
			this.buttonClose.TabIndex = 8;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// xTransferList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.comboLoadFilter);
			this.Controls.Add(this.chkShowInactive);
			this.Controls.Add(this.btnChangeFilter);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.buttonEdit);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.mTransferHeaderGC);
			this.Name = "xTransferList";
			this.Size = new System.Drawing.Size(792, 535);
			this.Load += new System.EventHandler(this.xTransferList_Load);
			((System.ComponentModel.ISupportInitialize)(this.mTransferDetailGV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repoHyperLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkShowInactive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboLoadFilter.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.BindingSource mTransferHeaderBS;
		private DevExpress.XtraGrid.GridControl mTransferHeaderGC;
		private DevExpress.XtraGrid.Views.Grid.GridView mTransferHeaderGV;
		private DevExpress.XtraGrid.Columns.GridColumn colStoreNameSource;
		private DevExpress.XtraGrid.Columns.GridColumn colStoreNameDestination;
		private DevExpress.XtraGrid.Columns.GridColumn colTransferDateTime;
		private DevExpress.XtraGrid.Columns.GridColumn colIsShipped;
		private DevExpress.XtraGrid.Columns.GridColumn colShipTimeStamp;
		private DevExpress.XtraGrid.Columns.GridColumn colIsReceived;
		private DevExpress.XtraGrid.Columns.GridColumn colReceiveTimeStamp;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton buttonGroupClear;
		private DevExpress.XtraEditors.SimpleButton buttonGroupDest;
		private DevExpress.XtraEditors.SimpleButton buttonGroupSource;
		private DevExpress.XtraEditors.SimpleButton buttonEdit;
		private DevExpress.XtraEditors.SimpleButton buttonAdd;
		private DevExpress.XtraGrid.Columns.GridColumn colTransferNum;
		private DevExpress.XtraEditors.SimpleButton btnChangeFilter;
		private DevExpress.XtraEditors.CheckEdit chkShowInactive;
		private DevExpress.XtraEditors.ComboBoxEdit comboLoadFilter;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton buttonClose;
		private DevExpress.XtraGrid.Views.Grid.GridView mTransferDetailGV;
		private DevExpress.XtraGrid.Columns.GridColumn colSku;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colSize;
		private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
		private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colOrigQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrentStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
		private DevExpress.XtraGrid.Columns.GridColumn colShipStatonUrl;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repoHyperLink;
	}
}

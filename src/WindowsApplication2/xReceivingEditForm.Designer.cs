namespace WindowsApplication2
{
    partial class xReceivingEditForm
    {
        /// <summary>
        /// The receiving laid out plainly: the order's store, number, vendor and ship-to address at
        /// the top left, invoice, freight, print options, scan and discount at the top right, the
        /// order's lines (with the quantity to receive now) in the middle, totals and buttons below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mPOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiveHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceivingHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiveDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mLocationBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.mSODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCompanyAddressStoreNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mPONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPONumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mVendorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.mAddressesAddress1LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesAddress1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesAddress2LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesCityLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesCityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesStateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesZipLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesZipTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mLocationIdTB = new DevExpress.XtraEditors.TextEdit();
            this.mPONumTB = new DevExpress.XtraEditors.TextEdit();
            this.mVendorCodeTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressIdTB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textInvoiceNum = new DevExpress.XtraEditors.TextEdit();
            this.mTotalFreightLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTotalFreightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboPriceOnPo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPrintDocOnReceive = new DevExpress.XtraEditors.CheckEdit();
            this.mPrintLablesOnReceive_CE = new DevExpress.XtraEditors.CheckEdit();
            this.checkPickTicket = new DevExpress.XtraEditors.CheckEdit();
            this.mImportCountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupScanItem = new DevExpress.XtraEditors.GroupControl();
            this.textScanItem = new DevExpress.XtraEditors.TextEdit();
            this.buttonScanItem = new DevExpress.XtraEditors.SimpleButton();
            this.labelScanItem = new DevExpress.XtraEditors.LabelControl();
            this.groupGenDiscount = new DevExpress.XtraEditors.GroupControl();
            this.spinGenDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.buttonAddDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvTaxId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreferedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreferedMarginPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectiveMarginPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalItemCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalLineItems = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiveCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalPoCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiveCost = new DevExpress.XtraEditors.TextEdit();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.scTechnician = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            System.Windows.Forms.Panel top = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 215 };
            System.Windows.Forms.Panel bottom = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 80 };
            // the order: store, number, vendor, ship-to address
            this.mCompanyAddressStoreNumLabelControl.Text = "Workstation";
            this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(10, 13);
            this.mCompanyAddressStoreNumTextEdit.Location = new System.Drawing.Point(90, 10);
            this.mCompanyAddressStoreNumTextEdit.Size = new System.Drawing.Size(220, 20);
            this.mPONumLabelControl.Text = "PO #";
            this.mPONumLabelControl.Location = new System.Drawing.Point(10, 39);
            this.mPONumTextEdit.Location = new System.Drawing.Point(90, 36);
            this.mPONumTextEdit.Size = new System.Drawing.Size(220, 20);
            this.mVendorLabelControl.Text = "Vendor";
            this.mVendorLabelControl.Location = new System.Drawing.Point(10, 65);
            this.mVendorLookUpEdit.Location = new System.Drawing.Point(90, 62);
            this.mVendorLookUpEdit.Size = new System.Drawing.Size(220, 20);
            this.mVendorLookUpEdit.Properties.DataSource = this.mVendorBS;
            this.mVendorLookUpEdit.Properties.DisplayMember = "Company";
            this.mVendorLookUpEdit.Properties.ValueMember = "VendorCode";
            top.Controls.AddRange(new System.Windows.Forms.Control[] { this.mCompanyAddressStoreNumLabelControl, this.mCompanyAddressStoreNumTextEdit, this.mPONumLabelControl, this.mPONumTextEdit, this.mVendorLabelControl, this.mVendorLookUpEdit });
            this.groupControl1.Text = "Ship To";
            this.groupControl1.Location = new System.Drawing.Point(10, 88);
            this.groupControl1.Size = new System.Drawing.Size(300, 120);
            System.Windows.Forms.Control[][] address = {
                new System.Windows.Forms.Control[] { this.mAddressesAddress1LabelControl, this.mAddressesAddress1TextEdit },
                new System.Windows.Forms.Control[] { this.mAddressesAddress2LabelControl, this.mAddressesAddress2TextEdit },
                new System.Windows.Forms.Control[] { this.mAddressesZipCodesCityLabelControl, this.mAddressesZipCodesCityTextEdit },
                new System.Windows.Forms.Control[] { this.mAddressesZipCodesStateLabelControl, this.mAddressesZipCodesStateTextEdit },
                new System.Windows.Forms.Control[] { this.mAddressesZipCodesZipLabelControl, this.mAddressesZipCodesZipTextEdit } };
            string[] addressLabels = { "Address", "", "City", "State", "Zip" };
            for (int i = 0; i < address.Length; i++)
            {
                address[i][0].Text = addressLabels[i];
                address[i][0].Location = new System.Drawing.Point(8, 25 + i * 19);
                address[i][1].Location = new System.Drawing.Point(70, 22 + i * 19);
                address[i][1].Size = new System.Drawing.Size(220, 18);
                this.groupControl1.Controls.AddRange(address[i]);
            }
            top.Controls.Add(this.groupControl1);
            // the order's keys, kept for the receiving (not shown)
            foreach (DevExpress.XtraEditors.TextEdit key in new[] { this.mLocationIdTB, this.mPONumTB, this.mVendorCodeTB, this.mAddressIdTB })
            {
                key.Visible = false;
                top.Controls.Add(key);
            }
            // invoice, freight and print options
            this.labelControl1.Text = "Invoice #";
            this.labelControl1.Location = new System.Drawing.Point(330, 13);
            this.textInvoiceNum.Location = new System.Drawing.Point(410, 10);
            this.textInvoiceNum.Size = new System.Drawing.Size(150, 20);
            this.mTotalFreightLabelControl.Text = "Freight";
            this.mTotalFreightLabelControl.Location = new System.Drawing.Point(330, 39);
            this.mTotalFreightTextEdit.Location = new System.Drawing.Point(410, 36);
            this.mTotalFreightTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mTotalFreightTextEdit.EditValueChanged += new System.EventHandler(this.mTotalFreightTextEdit_EditValueChanged);
            this.labelControl4.Text = "Price On PO";
            this.labelControl4.Location = new System.Drawing.Point(330, 65);
            this.comboPriceOnPo.Location = new System.Drawing.Point(410, 62);
            this.comboPriceOnPo.Size = new System.Drawing.Size(150, 20);
            this.comboPriceOnPo.Properties.Items.AddRange(new object[] { "Don't Show", "Retail Price", "Store Price" });
            this.checkPrintDocOnReceive.Properties.Caption = "Print receiving";
            this.checkPrintDocOnReceive.Location = new System.Drawing.Point(330, 90);
            this.checkPrintDocOnReceive.Size = new System.Drawing.Size(230, 20);
            this.mPrintLablesOnReceive_CE.Properties.Caption = "Print labels of the items received";
            this.mPrintLablesOnReceive_CE.Location = new System.Drawing.Point(330, 112);
            this.mPrintLablesOnReceive_CE.Size = new System.Drawing.Size(230, 20);
            this.checkPickTicket.Properties.Caption = "Print pick ticket";
            this.checkPickTicket.Location = new System.Drawing.Point(330, 134);
            this.checkPickTicket.Size = new System.Drawing.Size(230, 20);
            this.mImportCountsButton.Text = "Import Counts";
            this.mImportCountsButton.Location = new System.Drawing.Point(330, 170);
            this.mImportCountsButton.Size = new System.Drawing.Size(110, 26);
            this.mImportCountsButton.Click += new System.EventHandler(this.mImportCountsButton_Click);
            top.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.textInvoiceNum, this.mTotalFreightLabelControl, this.mTotalFreightTextEdit, this.labelControl4, this.comboPriceOnPo, this.checkPrintDocOnReceive, this.mPrintLablesOnReceive_CE, this.checkPickTicket, this.mImportCountsButton });
            // scan items and discount
            this.groupScanItem.Text = "Scan Item";
            this.groupScanItem.Location = new System.Drawing.Point(580, 8);
            this.groupScanItem.Size = new System.Drawing.Size(260, 90);
            this.textScanItem.Location = new System.Drawing.Point(8, 28);
            this.textScanItem.Size = new System.Drawing.Size(160, 20);
            this.textScanItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textScanItem_KeyPress);
            this.buttonScanItem.Text = "Scan";
            this.buttonScanItem.Location = new System.Drawing.Point(176, 26);
            this.buttonScanItem.Size = new System.Drawing.Size(70, 24);
            this.buttonScanItem.Click += new System.EventHandler(this.buttonScanItem_Click);
            this.labelScanItem.Text = "Each scan receives one unit.";
            this.labelScanItem.Location = new System.Drawing.Point(8, 58);
            this.groupScanItem.Controls.AddRange(new System.Windows.Forms.Control[] { this.textScanItem, this.buttonScanItem, this.labelScanItem });
            this.groupGenDiscount.Text = "Discount";
            this.groupGenDiscount.Location = new System.Drawing.Point(580, 106);
            this.groupGenDiscount.Size = new System.Drawing.Size(260, 64);
            this.spinGenDiscount.Location = new System.Drawing.Point(8, 28);
            this.spinGenDiscount.Size = new System.Drawing.Size(120, 20);
            this.buttonAddDiscount.Text = "Add Discount";
            this.buttonAddDiscount.Location = new System.Drawing.Point(136, 26);
            this.buttonAddDiscount.Size = new System.Drawing.Size(110, 24);
            this.buttonAddDiscount.Click += new System.EventHandler(this.buttonAddDiscount_Click);
            this.groupGenDiscount.Controls.AddRange(new System.Windows.Forms.Control[] { this.spinGenDiscount, this.buttonAddDiscount });
            top.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupScanItem, this.groupGenDiscount });
            // lines
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.DataSource = this.mPODetailBS;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.Add(this.gridView1);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            object[][] columns = {
                new object[] { this.colItemNum, "ItemNumber", "Item #", true, false },
                new object[] { this.colDescription, "Description", "Description", true, false },
                new object[] { this.colInventory, "Inventory.Description2", "Description 2", false, false },
                new object[] { this.colInventory1, "Inventory.Description3", "Description 3", false, false },
                new object[] { this.colInventory2, "Inventory.Description4", "Description 4", false, false },
                new object[] { this.colInventory3, "Inventory.Sku", "Sku", false, false },
                new object[] { this.colVendorItemNumber, "VendorItemNumber", "Vendor Item #", true, false },
                new object[] { this.colItemSize, "ItemSize", "Size", true, false },
                new object[] { this.colItemAttribute, "ItemAttribute", "Attribute", true, false },
                new object[] { this.colAttribute2, "Inventory.Attribute2", "Attribute 2", false, false },
                new object[] { this.colCost, "Cost", "Cost", true, true },
                new object[] { this.colQuantity, "Quantity", "Ordered", true, false },
                new object[] { this.colQtyFullfiled, "QtyFullfiled", "Received", true, false },
                new object[] { this.colInvTaxId, "QtyDue", "Due", true, false },
                new object[] { this.gridColumn1, "QtyReceiveTemp", "Receive Now", true, true },
                new object[] { this.colExtCost, "ExtCost", "Ext Cost", true, false },
                new object[] { this.colRetailPrice, "RetailPrice", "Retail Price", true, false },
                new object[] { this.colNewPrice, "NewPrice", "New Price", false, true },
                new object[] { this.colPreferedPrice, "PreferedPrice", "Preferred Price", false, false },
                new object[] { this.colPreferedMarginPerc, "PreferedMarginPerc", "Preferred Margin %", false, false },
                new object[] { this.colEffectiveMarginPerc, "EffectiveMarginPerc", "Effective Margin %", false, false },
                new object[] { this.colReceiveNotes, "ReceiveNotes", "Notes", true, true } };
            int visibleIndex = 0;
            foreach (object[] c in columns)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = (DevExpress.XtraGrid.Columns.GridColumn)c[0];
                column.FieldName = (string)c[1];
                column.Caption = (string)c[2];
                column.Visible = (bool)c[3];
                if (column.Visible) column.VisibleIndex = visibleIndex++;
                column.OptionsColumn.AllowEdit = (bool)c[4];
                this.gridView1.Columns.Add(column);
            }
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // totals and buttons
            System.Windows.Forms.Control[][] totals = {
                new System.Windows.Forms.Control[] { this.labelControl5, this.textTotalItemCount },
                new System.Windows.Forms.Control[] { this.labelControl6, this.textTotalLineItems },
                new System.Windows.Forms.Control[] { this.labelControl7, this.textTotalReceiveCount },
                new System.Windows.Forms.Control[] { this.labelControl2, this.textTotalPoCost },
                new System.Windows.Forms.Control[] { this.labelControl3, this.textTotalReceiveCost } };
            string[] totalLabels = { "Ordered", "Lines", "Receiving", "PO Cost", "Receive Cost" };
            for (int i = 0; i < totals.Length; i++)
            {
                totals[i][0].Text = totalLabels[i];
                totals[i][0].Location = new System.Drawing.Point(10 + i * 165, 11);
                totals[i][1].Location = new System.Drawing.Point(85 + i * 165, 8);
                totals[i][1].Size = new System.Drawing.Size(75, 20);
                ((DevExpress.XtraEditors.TextEdit)totals[i][1]).Properties.ReadOnly = true;
                bottom.Controls.AddRange(totals[i]);
            }
            this.mAcceptButton.Text = "Receive";
            this.mAcceptButton.Location = new System.Drawing.Point(10, 42);
            this.mAcceptButton.Size = new System.Drawing.Size(110, 28);
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(130, 42);
            this.mCloseButton.Size = new System.Drawing.Size(110, 28);
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            bottom.Controls.AddRange(new System.Windows.Forms.Control[] { this.mAcceptButton, this.mCloseButton });
            // technician shortcut (Ctrl+Shift+T): quantities are not processed
            this.barManager1.Form = this;
            this.barManager1.Items.Add(this.scTechnician);
            this.scTechnician.Caption = "scTechnician";
            this.scTechnician.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control);
            this.scTechnician.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scTechnician_ItemClick);
            // xReceivingEditForm
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            this.Load += new System.EventHandler(this.xReceivingEditForm_Load);
            this.ResumeLayout(false);
        }
    }
}

namespace BackOfficeV1_4.PurchaseForms
{
    partial class xPurchaseEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dateShipByDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.spinFreight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dateCancelDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dateOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.textPoNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textWkstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.mPoDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPoDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mPoDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprintLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprintPickTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colUdf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvendItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textTotal = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkConsolidate = new DevExpress.XtraEditors.CheckEdit();
            this.buttonItemRemove = new DevExpress.XtraEditors.SimpleButton();
            this.buttonItemList = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textQuantity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textBarcode = new DevExpress.XtraEditors.TextEdit();
            this.textItemCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textItemLines = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelShipAddress = new DevExpress.XtraEditors.LabelControl();
            this.buttonReceiveDue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReceive = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.checkPrintOnReceive = new DevExpress.XtraEditors.CheckEdit();
            this.checkPickTicket = new DevExpress.XtraEditors.CheckEdit();
            this.groupPrintPickTicket = new DevExpress.XtraEditors.GroupControl();
            this.buttonPickTicketNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPickTicketAll = new DevExpress.XtraEditors.SimpleButton();
            this.groupPrintLabel = new DevExpress.XtraEditors.GroupControl();
            this.buttonPrintLabelNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrintLabelAll = new DevExpress.XtraEditors.SimpleButton();
            this.checkPrintLabel = new DevExpress.XtraEditors.CheckEdit();
            this.groupCounts = new DevExpress.XtraEditors.GroupControl();
            this.buttonCountsExport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCountsImport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVoidPo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMarkShipped = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMarkOpen = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEmail = new DevExpress.XtraEditors.SimpleButton();
            this.checkCreateAsPlanned = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.memoPoMessage = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.memoNotesInternal = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateShipByDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShipByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPoNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkConsolidate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOnReceive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPickTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintPickTicket)).BeginInit();
            this.groupPrintPickTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintLabel)).BeginInit();
            this.groupPrintLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCounts)).BeginInit();
            this.groupCounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateAsPlanned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoPoMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotesInternal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(1036, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dateShipByDate);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.spinFreight);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.dateCancelDate);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.dateOrderDate);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lookupVendor);
            this.panelControl1.Controls.Add(this.textPoNum);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.textWkstName);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.textStoreName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(448, 114);
            this.panelControl1.TabIndex = 1;
            // 
            // dateShipByDate
            // 
            this.dateShipByDate.EditValue = null;
            this.dateShipByDate.Location = new System.Drawing.Point(338, 5);
            this.dateShipByDate.Name = "dateShipByDate";
            this.dateShipByDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateShipByDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateShipByDate.Size = new System.Drawing.Size(100, 20);
            this.dateShipByDate.TabIndex = 14;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(271, 8);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(64, 13);
            this.labelControl13.TabIndex = 13;
            this.labelControl13.Text = "Start Ship On";
            // 
            // spinFreight
            // 
            this.spinFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFreight.Location = new System.Drawing.Point(338, 83);
            this.spinFreight.Name = "spinFreight";
            this.spinFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFreight.Size = new System.Drawing.Size(100, 20);
            this.spinFreight.TabIndex = 12;
            this.spinFreight.EditValueChanged += new System.EventHandler(this.spinFreight_EditValueChanged);
            this.spinFreight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spinFreight_KeyPress);
            this.spinFreight.Leave += new System.EventHandler(this.spinFreight_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(271, 86);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(34, 13);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "Freight";
            // 
            // dateCancelDate
            // 
            this.dateCancelDate.EditValue = null;
            this.dateCancelDate.Location = new System.Drawing.Point(338, 57);
            this.dateCancelDate.Name = "dateCancelDate";
            this.dateCancelDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateCancelDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCancelDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCancelDate.Size = new System.Drawing.Size(100, 20);
            this.dateCancelDate.TabIndex = 10;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(271, 60);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(58, 13);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "Cancel Date";
            // 
            // dateOrderDate
            // 
            this.dateOrderDate.EditValue = null;
            this.dateOrderDate.Location = new System.Drawing.Point(338, 28);
            this.dateOrderDate.Name = "dateOrderDate";
            this.dateOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderDate.Size = new System.Drawing.Size(100, 20);
            this.dateOrderDate.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(271, 31);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(54, 13);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "Order Date";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 86);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Vendor";
            // 
            // lookupVendor
            // 
            this.lookupVendor.Location = new System.Drawing.Point(73, 83);
            this.lookupVendor.Name = "lookupVendor";
            this.lookupVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorAbvName", "Abv Name")});
            this.lookupVendor.Properties.DataSource = this.mVendorBS;
            this.lookupVendor.Properties.DisplayMember = "Company";
            this.lookupVendor.Properties.ValueMember = "VendorCode";
            this.lookupVendor.Size = new System.Drawing.Size(178, 20);
            this.lookupVendor.TabIndex = 2;
            this.lookupVendor.EditValueChanged += new System.EventHandler(this.lookupVendor_EditValueChanged);
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // textPoNum
            // 
            this.textPoNum.Enabled = false;
            this.textPoNum.Location = new System.Drawing.Point(73, 57);
            this.textPoNum.Name = "textPoNum";
            this.textPoNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textPoNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textPoNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textPoNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textPoNum.Size = new System.Drawing.Size(178, 20);
            this.textPoNum.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "PO Num";
            // 
            // textWkstName
            // 
            this.textWkstName.Enabled = false;
            this.textWkstName.Location = new System.Drawing.Point(73, 31);
            this.textWkstName.Name = "textWkstName";
            this.textWkstName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textWkstName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textWkstName.Size = new System.Drawing.Size(178, 20);
            this.textWkstName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Wkst Name";
            // 
            // textStoreName
            // 
            this.textStoreName.Enabled = false;
            this.textStoreName.Location = new System.Drawing.Point(73, 5);
            this.textStoreName.Name = "textStoreName";
            this.textStoreName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreName.Size = new System.Drawing.Size(178, 20);
            this.textStoreName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Store Name";
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(1036, 41);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // mPoDetailBS
            // 
            this.mPoDetailBS.DataSource = typeof(Model.PODetail);
            // 
            // mPoDetailGC
            // 
            this.mPoDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mPoDetailGC.DataSource = this.mPoDetailBS;
            this.mPoDetailGC.Location = new System.Drawing.Point(12, 220);
            this.mPoDetailGC.MainView = this.mPoDetailGV;
            this.mPoDetailGC.Name = "mPoDetailGC";
            this.mPoDetailGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoNotes});
            this.mPoDetailGC.ShowOnlyPredefinedDetails = true;
            this.mPoDetailGC.Size = new System.Drawing.Size(1159, 364);
            this.mPoDetailGC.TabIndex = 3;
            this.mPoDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPoDetailGV});
            // 
            // mPoDetailGV
            // 
            this.mPoDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colDescription2,
            this.colCost,
            this.colQuantity,
            this.colExtCost,
            this.colTempQty,
            this.colQtyDue,
            this.colprintLabel,
            this.colprintPickTicket,
            this.colSize,
            this.colAttribute,
            this.colQtyFullfiled,
            this.colMfgPartNum,
            this.colNotes,
            this.colUdf1,
            this.colUdf2,
            this.colUdf3,
            this.colUdf4,
            this.colUdf5,
            this.colvendItemNum});
            this.mPoDetailGV.GridControl = this.mPoDetailGC;
            this.mPoDetailGV.Name = "mPoDetailGV";
            this.mPoDetailGV.OptionsView.ShowDetailButtons = false;
            this.mPoDetailGV.OptionsView.ShowGroupPanel = false;
            this.mPoDetailGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mPoDetailGV_CellValueChanged);
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "Item Number";
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            this.colItemNumber.Width = 154;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 154;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            this.colDescription2.Width = 154;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.MaxWidth = 80;
            this.colCost.MinWidth = 80;
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 3;
            this.colCost.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MaxWidth = 80;
            this.colQuantity.MinWidth = 80;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 80;
            // 
            // colExtCost
            // 
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.MaxWidth = 80;
            this.colExtCost.MinWidth = 80;
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 5;
            this.colExtCost.Width = 80;
            // 
            // colTempQty
            // 
            this.colTempQty.Caption = "Rcvd Qty";
            this.colTempQty.FieldName = "TempQty";
            this.colTempQty.MaxWidth = 60;
            this.colTempQty.MinWidth = 60;
            this.colTempQty.Name = "colTempQty";
            this.colTempQty.OptionsColumn.ShowInCustomizationForm = false;
            this.colTempQty.Width = 60;
            // 
            // colQtyDue
            // 
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.MaxWidth = 60;
            this.colQtyDue.MinWidth = 60;
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.OptionsColumn.AllowEdit = false;
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 6;
            this.colQtyDue.Width = 60;
            // 
            // colprintLabel
            // 
            this.colprintLabel.Caption = "Label";
            this.colprintLabel.FieldName = "printLabel";
            this.colprintLabel.MaxWidth = 60;
            this.colprintLabel.MinWidth = 60;
            this.colprintLabel.Name = "colprintLabel";
            this.colprintLabel.Width = 60;
            // 
            // colprintPickTicket
            // 
            this.colprintPickTicket.Caption = "Pick Ticket";
            this.colprintPickTicket.FieldName = "printPickTicket";
            this.colprintPickTicket.MaxWidth = 60;
            this.colprintPickTicket.MinWidth = 60;
            this.colprintPickTicket.Name = "colprintPickTicket";
            this.colprintPickTicket.Width = 60;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Inventory.Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Inventory.Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            // 
            // colQtyFullfiled
            // 
            this.colQtyFullfiled.FieldName = "QtyFullfiled";
            this.colQtyFullfiled.Name = "colQtyFullfiled";
            this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.Caption = "Mfg Part Num";
            this.colMfgPartNum.FieldName = "Inventory.MfgPartNum";
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            // 
            // colNotes
            // 
            this.colNotes.ColumnEdit = this.repoNotes;
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;
            // 
            // repoNotes
            // 
            this.repoNotes.AutoHeight = false;
            this.repoNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoNotes.MaxLength = 100;
            this.repoNotes.Name = "repoNotes";
            this.repoNotes.ShowIcon = false;
            // 
            // colUdf1
            // 
            this.colUdf1.FieldName = "Udf1";
            this.colUdf1.Name = "colUdf1";
            this.colUdf1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf2
            // 
            this.colUdf2.FieldName = "Udf2";
            this.colUdf2.Name = "colUdf2";
            this.colUdf2.OptionsColumn.AllowEdit = false;
            // 
            // colUdf3
            // 
            this.colUdf3.FieldName = "Udf3";
            this.colUdf3.Name = "colUdf3";
            this.colUdf3.OptionsColumn.AllowEdit = false;
            // 
            // colUdf4
            // 
            this.colUdf4.FieldName = "Udf4";
            this.colUdf4.Name = "colUdf4";
            this.colUdf4.OptionsColumn.AllowEdit = false;
            // 
            // colUdf5
            // 
            this.colUdf5.FieldName = "Udf5";
            this.colUdf5.Name = "colUdf5";
            this.colUdf5.OptionsColumn.AllowEdit = false;
            // 
            // colvendItemNum
            // 
            this.colvendItemNum.Caption = "VendorItemNum";
            this.colvendItemNum.FieldName = "vendItemNum";
            this.colvendItemNum.Name = "colvendItemNum";
            this.colvendItemNum.OptionsColumn.AllowEdit = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(1063, 590);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Total Cost";
            // 
            // textTotal
            // 
            this.textTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotal.EditValue = "";
            this.textTotal.Enabled = false;
            this.textTotal.Location = new System.Drawing.Point(1063, 608);
            this.textTotal.Name = "textTotal";
            this.textTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotal.Size = new System.Drawing.Size(108, 20);
            this.textTotal.TabIndex = 5;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.checkConsolidate);
            this.panelControl2.Controls.Add(this.buttonItemRemove);
            this.panelControl2.Controls.Add(this.buttonItemList);
            this.panelControl2.Controls.Add(this.buttonAddItem);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.textQuantity);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.textBarcode);
            this.panelControl2.Location = new System.Drawing.Point(921, 128);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(250, 86);
            this.panelControl2.TabIndex = 12;
            // 
            // checkConsolidate
            // 
            this.checkConsolidate.Location = new System.Drawing.Point(159, 6);
            this.checkConsolidate.Name = "checkConsolidate";
            this.checkConsolidate.Properties.Caption = "Consolidate";
            this.checkConsolidate.Size = new System.Drawing.Size(85, 20);
            this.checkConsolidate.TabIndex = 16;
            this.checkConsolidate.CheckedChanged += new System.EventHandler(this.checkConsolidate_CheckedChanged);
            // 
            // buttonItemRemove
            // 
            this.buttonItemRemove.Location = new System.Drawing.Point(169, 57);
            this.buttonItemRemove.Name = "buttonItemRemove";
            this.buttonItemRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonItemRemove.TabIndex = 15;
            this.buttonItemRemove.Text = "Remove Item";
            this.buttonItemRemove.Click += new System.EventHandler(this.buttonItemRemove_Click);
            // 
            // buttonItemList
            // 
            this.buttonItemList.Location = new System.Drawing.Point(88, 57);
            this.buttonItemList.Name = "buttonItemList";
            this.buttonItemList.Size = new System.Drawing.Size(75, 23);
            this.buttonItemList.TabIndex = 14;
            this.buttonItemList.Text = "Item List";
            this.buttonItemList.Click += new System.EventHandler(this.buttonItemList_Click);
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Location = new System.Drawing.Point(7, 57);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(75, 23);
            this.buttonAddItem.TabIndex = 4;
            this.buttonAddItem.Text = "Add Item";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(4, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(42, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Quantity";
            // 
            // textQuantity
            // 
            this.textQuantity.Location = new System.Drawing.Point(52, 31);
            this.textQuantity.Name = "textQuantity";
            this.textQuantity.Size = new System.Drawing.Size(100, 20);
            this.textQuantity.TabIndex = 3;
            this.textQuantity.Enter += new System.EventHandler(this.textQuantity_Enter);
            this.textQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textQuantity_KeyPress);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(39, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Barcode";
            // 
            // textBarcode
            // 
            this.textBarcode.Location = new System.Drawing.Point(52, 5);
            this.textBarcode.Name = "textBarcode";
            this.textBarcode.Size = new System.Drawing.Size(100, 20);
            this.textBarcode.TabIndex = 1;
            this.textBarcode.Enter += new System.EventHandler(this.textBarcode_Enter);
            this.textBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcode_KeyPress);
            // 
            // textItemCount
            // 
            this.textItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemCount.EditValue = "";
            this.textItemCount.Enabled = false;
            this.textItemCount.Location = new System.Drawing.Point(949, 608);
            this.textItemCount.Name = "textItemCount";
            this.textItemCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textItemCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textItemCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textItemCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textItemCount.Size = new System.Drawing.Size(108, 20);
            this.textItemCount.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(949, 590);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(54, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "Item Count";
            // 
            // textItemLines
            // 
            this.textItemLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemLines.EditValue = "";
            this.textItemLines.Enabled = false;
            this.textItemLines.Location = new System.Drawing.Point(835, 608);
            this.textItemLines.Name = "textItemLines";
            this.textItemLines.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textItemLines.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textItemLines.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textItemLines.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textItemLines.Size = new System.Drawing.Size(108, 20);
            this.textItemLines.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(835, 590);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(49, 13);
            this.labelControl9.TabIndex = 15;
            this.labelControl9.Text = "Line Items";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelShipAddress);
            this.groupControl1.Location = new System.Drawing.Point(12, 132);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(284, 82);
            this.groupControl1.TabIndex = 17;
            this.groupControl1.Text = "Ship Address";
            // 
            // labelShipAddress
            // 
            this.labelShipAddress.Location = new System.Drawing.Point(12, 24);
            this.labelShipAddress.Name = "labelShipAddress";
            this.labelShipAddress.Size = new System.Drawing.Size(65, 39);
            this.labelShipAddress.TabIndex = 0;
            this.labelShipAddress.Text = "Address 1\r\nAddress 2\r\nCity State Zip";
            // 
            // buttonReceiveDue
            // 
            this.buttonReceiveDue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReceiveDue.Location = new System.Drawing.Point(1036, 99);
            this.buttonReceiveDue.Name = "buttonReceiveDue";
            this.buttonReceiveDue.Size = new System.Drawing.Size(80, 23);
            this.buttonReceiveDue.TabIndex = 19;
            this.buttonReceiveDue.Text = "Receive Due";
            this.buttonReceiveDue.Visible = false;
            this.buttonReceiveDue.Click += new System.EventHandler(this.buttonReceiveDue_Click);
            // 
            // buttonReceive
            // 
            this.buttonReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReceive.Location = new System.Drawing.Point(1036, 70);
            this.buttonReceive.Name = "buttonReceive";
            this.buttonReceive.Size = new System.Drawing.Size(80, 23);
            this.buttonReceive.TabIndex = 18;
            this.buttonReceive.Text = "Rcv Partial";
            this.buttonReceive.Visible = false;
            this.buttonReceive.Click += new System.EventHandler(this.buttonReceive_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Location = new System.Drawing.Point(950, 12);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(80, 23);
            this.buttonPrint.TabIndex = 20;
            this.buttonPrint.Text = "Save and Print";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // checkPrintOnReceive
            // 
            this.checkPrintOnReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPrintOnReceive.Location = new System.Drawing.Point(744, 30);
            this.checkPrintOnReceive.Name = "checkPrintOnReceive";
            this.checkPrintOnReceive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkPrintOnReceive.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkPrintOnReceive.Properties.Caption = "Print on Receive";
            this.checkPrintOnReceive.Size = new System.Drawing.Size(101, 20);
            this.checkPrintOnReceive.TabIndex = 21;
            this.checkPrintOnReceive.Visible = false;
            // 
            // checkPickTicket
            // 
            this.checkPickTicket.Location = new System.Drawing.Point(5, 23);
            this.checkPickTicket.Name = "checkPickTicket";
            this.checkPickTicket.Properties.Caption = "Print";
            this.checkPickTicket.Size = new System.Drawing.Size(76, 20);
            this.checkPickTicket.TabIndex = 22;
            this.checkPickTicket.Visible = false;
            // 
            // groupPrintPickTicket
            // 
            this.groupPrintPickTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPrintPickTicket.Controls.Add(this.buttonPickTicketNone);
            this.groupPrintPickTicket.Controls.Add(this.buttonPickTicketAll);
            this.groupPrintPickTicket.Controls.Add(this.checkPickTicket);
            this.groupPrintPickTicket.Location = new System.Drawing.Point(851, 55);
            this.groupPrintPickTicket.Name = "groupPrintPickTicket";
            this.groupPrintPickTicket.Size = new System.Drawing.Size(88, 71);
            this.groupPrintPickTicket.TabIndex = 23;
            this.groupPrintPickTicket.Text = "Pick Ticket";
            this.groupPrintPickTicket.Visible = false;
            // 
            // buttonPickTicketNone
            // 
            this.buttonPickTicketNone.Location = new System.Drawing.Point(46, 43);
            this.buttonPickTicketNone.Name = "buttonPickTicketNone";
            this.buttonPickTicketNone.Size = new System.Drawing.Size(35, 23);
            this.buttonPickTicketNone.TabIndex = 24;
            this.buttonPickTicketNone.Text = "None";
            this.buttonPickTicketNone.Click += new System.EventHandler(this.buttonPickTicketNone_Click);
            // 
            // buttonPickTicketAll
            // 
            this.buttonPickTicketAll.Location = new System.Drawing.Point(5, 43);
            this.buttonPickTicketAll.Name = "buttonPickTicketAll";
            this.buttonPickTicketAll.Size = new System.Drawing.Size(35, 23);
            this.buttonPickTicketAll.TabIndex = 23;
            this.buttonPickTicketAll.Text = "All";
            this.buttonPickTicketAll.Click += new System.EventHandler(this.buttonPickTicketAll_Click);
            // 
            // groupPrintLabel
            // 
            this.groupPrintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPrintLabel.Controls.Add(this.buttonPrintLabelNone);
            this.groupPrintLabel.Controls.Add(this.buttonPrintLabelAll);
            this.groupPrintLabel.Controls.Add(this.checkPrintLabel);
            this.groupPrintLabel.Location = new System.Drawing.Point(758, 55);
            this.groupPrintLabel.Name = "groupPrintLabel";
            this.groupPrintLabel.Size = new System.Drawing.Size(87, 71);
            this.groupPrintLabel.TabIndex = 24;
            this.groupPrintLabel.Text = "Labels";
            this.groupPrintLabel.Visible = false;
            // 
            // buttonPrintLabelNone
            // 
            this.buttonPrintLabelNone.Location = new System.Drawing.Point(46, 43);
            this.buttonPrintLabelNone.Name = "buttonPrintLabelNone";
            this.buttonPrintLabelNone.Size = new System.Drawing.Size(35, 23);
            this.buttonPrintLabelNone.TabIndex = 24;
            this.buttonPrintLabelNone.Text = "None";
            this.buttonPrintLabelNone.Click += new System.EventHandler(this.buttonPrintLabelNone_Click);
            // 
            // buttonPrintLabelAll
            // 
            this.buttonPrintLabelAll.Location = new System.Drawing.Point(5, 43);
            this.buttonPrintLabelAll.Name = "buttonPrintLabelAll";
            this.buttonPrintLabelAll.Size = new System.Drawing.Size(35, 23);
            this.buttonPrintLabelAll.TabIndex = 23;
            this.buttonPrintLabelAll.Text = "All";
            this.buttonPrintLabelAll.Click += new System.EventHandler(this.buttonPrintLabelAll_Click);
            // 
            // checkPrintLabel
            // 
            this.checkPrintLabel.Location = new System.Drawing.Point(5, 23);
            this.checkPrintLabel.Name = "checkPrintLabel";
            this.checkPrintLabel.Properties.Caption = "Print";
            this.checkPrintLabel.Size = new System.Drawing.Size(76, 20);
            this.checkPrintLabel.TabIndex = 22;
            // 
            // groupCounts
            // 
            this.groupCounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCounts.Controls.Add(this.buttonCountsExport);
            this.groupCounts.Controls.Add(this.buttonCountsImport);
            this.groupCounts.Location = new System.Drawing.Point(826, 173);
            this.groupCounts.Name = "groupCounts";
            this.groupCounts.Size = new System.Drawing.Size(89, 41);
            this.groupCounts.TabIndex = 25;
            this.groupCounts.Text = "Counts";
            // 
            // buttonCountsExport
            // 
            this.buttonCountsExport.Location = new System.Drawing.Point(44, 18);
            this.buttonCountsExport.Name = "buttonCountsExport";
            this.buttonCountsExport.Size = new System.Drawing.Size(44, 23);
            this.buttonCountsExport.TabIndex = 1;
            this.buttonCountsExport.Text = "Export";
            this.buttonCountsExport.Click += new System.EventHandler(this.buttonCountsExport_Click);
            // 
            // buttonCountsImport
            // 
            this.buttonCountsImport.Location = new System.Drawing.Point(0, 18);
            this.buttonCountsImport.Name = "buttonCountsImport";
            this.buttonCountsImport.Size = new System.Drawing.Size(44, 23);
            this.buttonCountsImport.TabIndex = 0;
            this.buttonCountsImport.Text = "Import";
            this.buttonCountsImport.Click += new System.EventHandler(this.buttonCountsImport_Click);
            // 
            // buttonVoidPo
            // 
            this.buttonVoidPo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVoidPo.Location = new System.Drawing.Point(950, 41);
            this.buttonVoidPo.Name = "buttonVoidPo";
            this.buttonVoidPo.Size = new System.Drawing.Size(80, 23);
            this.buttonVoidPo.TabIndex = 26;
            this.buttonVoidPo.Text = "Cancel PO";
            this.buttonVoidPo.Click += new System.EventHandler(this.buttonVoidPo_Click);
            // 
            // buttonMarkShipped
            // 
            this.buttonMarkShipped.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMarkShipped.Location = new System.Drawing.Point(950, 99);
            this.buttonMarkShipped.Name = "buttonMarkShipped";
            this.buttonMarkShipped.Size = new System.Drawing.Size(80, 23);
            this.buttonMarkShipped.TabIndex = 27;
            this.buttonMarkShipped.Text = "Mark Shipped";
            this.buttonMarkShipped.Click += new System.EventHandler(this.buttonMarkShipped_Click);
            // 
            // buttonMarkOpen
            // 
            this.buttonMarkOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMarkOpen.Location = new System.Drawing.Point(950, 70);
            this.buttonMarkOpen.Name = "buttonMarkOpen";
            this.buttonMarkOpen.Size = new System.Drawing.Size(80, 23);
            this.buttonMarkOpen.TabIndex = 28;
            this.buttonMarkOpen.Text = "Mark Open";
            this.buttonMarkOpen.Click += new System.EventHandler(this.buttonMarkOpen_Click);
            // 
            // buttonEmail
            // 
            this.buttonEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEmail.Location = new System.Drawing.Point(864, 12);
            this.buttonEmail.Name = "buttonEmail";
            this.buttonEmail.Size = new System.Drawing.Size(80, 23);
            this.buttonEmail.TabIndex = 29;
            this.buttonEmail.Text = "Email";
            this.buttonEmail.Click += new System.EventHandler(this.buttonEmail_Click);
            // 
            // checkCreateAsPlanned
            // 
            this.checkCreateAsPlanned.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCreateAsPlanned.Location = new System.Drawing.Point(744, 5);
            this.checkCreateAsPlanned.Name = "checkCreateAsPlanned";
            this.checkCreateAsPlanned.Properties.Appearance.Options.UseTextOptions = true;
            this.checkCreateAsPlanned.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkCreateAsPlanned.Properties.Caption = "Create As Planned";
            this.checkCreateAsPlanned.Size = new System.Drawing.Size(114, 20);
            this.checkCreateAsPlanned.TabIndex = 30;
            this.checkCreateAsPlanned.Visible = false;
            this.checkCreateAsPlanned.CheckedChanged += new System.EventHandler(this.checkCreateAsPlanned_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.memoPoMessage);
            this.groupControl2.Location = new System.Drawing.Point(466, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(272, 99);
            this.groupControl2.TabIndex = 31;
            this.groupControl2.Text = "PO Message";
            // 
            // memoPoMessage
            // 
            this.memoPoMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoPoMessage.Location = new System.Drawing.Point(2, 23);
            this.memoPoMessage.Name = "memoPoMessage";
            this.memoPoMessage.Size = new System.Drawing.Size(268, 74);
            this.memoPoMessage.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.memoNotesInternal);
            this.groupControl3.Location = new System.Drawing.Point(466, 117);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(272, 97);
            this.groupControl3.TabIndex = 32;
            this.groupControl3.Text = "Internal Comment";
            // 
            // memoNotesInternal
            // 
            this.memoNotesInternal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoNotesInternal.Location = new System.Drawing.Point(2, 23);
            this.memoNotesInternal.Name = "memoNotesInternal";
            this.memoNotesInternal.Size = new System.Drawing.Size(268, 72);
            this.memoNotesInternal.TabIndex = 0;
            // 
            // xPurchaseEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 640);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.checkCreateAsPlanned);
            this.Controls.Add(this.buttonEmail);
            this.Controls.Add(this.buttonMarkOpen);
            this.Controls.Add(this.buttonMarkShipped);
            this.Controls.Add(this.buttonVoidPo);
            this.Controls.Add(this.groupCounts);
            this.Controls.Add(this.groupPrintLabel);
            this.Controls.Add(this.groupPrintPickTicket);
            this.Controls.Add(this.checkPrintOnReceive);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonReceiveDue);
            this.Controls.Add(this.buttonReceive);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.textItemLines);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textItemCount);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textTotal);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.mPoDetailGC);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(1129, 616);
            this.Name = "xPurchaseEdit";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xPurchaseEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xPurchaseEdit_FormClosing);
            this.Load += new System.EventHandler(this.xPurchaseEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateShipByDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShipByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPoNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkConsolidate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOnReceive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPickTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintPickTicket)).EndInit();
            this.groupPrintPickTicket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintLabel)).EndInit();
            this.groupPrintLabel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCounts)).EndInit();
            this.groupCounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateAsPlanned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoPoMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoNotesInternal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textWkstName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textPoNum;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookupVendor;
        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private System.Windows.Forms.BindingSource mPoDetailBS;
        private DevExpress.XtraGrid.GridControl mPoDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mPoDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textTotal;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraEditors.SimpleButton buttonItemRemove;
        private DevExpress.XtraEditors.SimpleButton buttonItemList;
        private DevExpress.XtraEditors.CheckEdit checkConsolidate;
        private DevExpress.XtraEditors.TextEdit textItemCount;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textItemLines;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dateCancelDate;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit dateOrderDate;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelShipAddress;
        private DevExpress.XtraEditors.SimpleButton buttonReceiveDue;
        private DevExpress.XtraEditors.SimpleButton buttonReceive;
        private DevExpress.XtraGrid.Columns.GridColumn colTempQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDue;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private DevExpress.XtraEditors.CheckEdit checkPrintOnReceive;
        private DevExpress.XtraEditors.CheckEdit checkPickTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colprintLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colprintPickTicket;
        private DevExpress.XtraEditors.GroupControl groupPrintPickTicket;
        private DevExpress.XtraEditors.SimpleButton buttonPickTicketNone;
        private DevExpress.XtraEditors.SimpleButton buttonPickTicketAll;
        private DevExpress.XtraEditors.GroupControl groupPrintLabel;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabelNone;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabelAll;
        private DevExpress.XtraEditors.CheckEdit checkPrintLabel;
        private DevExpress.XtraEditors.GroupControl groupCounts;
        private DevExpress.XtraEditors.SimpleButton buttonCountsExport;
        private DevExpress.XtraEditors.SimpleButton buttonCountsImport;
        private DevExpress.XtraEditors.SimpleButton buttonVoidPo;
        private DevExpress.XtraEditors.SimpleButton buttonMarkShipped;
        private DevExpress.XtraEditors.SimpleButton buttonMarkOpen;
        private DevExpress.XtraEditors.SpinEdit spinFreight;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton buttonEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyFullfiled;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraEditors.CheckEdit checkCreateAsPlanned;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.MemoEdit memoPoMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repoNotes;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.MemoEdit memoNotesInternal;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf2;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf3;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf4;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf5;
        private DevExpress.XtraGrid.Columns.GridColumn colvendItemNum;
        private DevExpress.XtraEditors.DateEdit dateShipByDate;
        private DevExpress.XtraEditors.LabelControl labelControl13;
    }
}

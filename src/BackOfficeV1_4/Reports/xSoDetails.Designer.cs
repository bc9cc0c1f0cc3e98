namespace BackOfficeV1_4.Reports
{
    partial class xSoDetails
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.textSoNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textOrderDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textCompleteDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textCashier = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textCustomer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabItems = new DevExpress.XtraTab.XtraTabPage();
            this.mSoDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mSoDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSoDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabDeposits = new DevExpress.XtraTab.XtraTabPage();
            this.mSoPaymentGC = new DevExpress.XtraGrid.GridControl();
            this.mSoPaymentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSoPaymentGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.textTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textDeposits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.buttonPickTicket = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPreview = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSoNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompleteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSoDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoDetailGV)).BeginInit();
            this.tabDeposits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSoPaymentGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoPaymentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoPaymentGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDeposits.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Store Name";
            // 
            // textStoreName
            // 
            this.textStoreName.Enabled = false;
            this.textStoreName.Location = new System.Drawing.Point(83, 12);
            this.textStoreName.Name = "textStoreName";
            this.textStoreName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreName.Size = new System.Drawing.Size(166, 20);
            this.textStoreName.TabIndex = 1;
            // 
            // textSoNum
            // 
            this.textSoNum.Enabled = false;
            this.textSoNum.Location = new System.Drawing.Point(83, 38);
            this.textSoNum.Name = "textSoNum";
            this.textSoNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textSoNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textSoNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textSoNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textSoNum.Size = new System.Drawing.Size(166, 20);
            this.textSoNum.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "SO Number";
            // 
            // textOrderDate
            // 
            this.textOrderDate.Enabled = false;
            this.textOrderDate.Location = new System.Drawing.Point(83, 64);
            this.textOrderDate.Name = "textOrderDate";
            this.textOrderDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOrderDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOrderDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOrderDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOrderDate.Size = new System.Drawing.Size(166, 20);
            this.textOrderDate.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Order Date";
            // 
            // textCompleteDate
            // 
            this.textCompleteDate.Enabled = false;
            this.textCompleteDate.Location = new System.Drawing.Point(83, 90);
            this.textCompleteDate.Name = "textCompleteDate";
            this.textCompleteDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCompleteDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCompleteDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCompleteDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCompleteDate.Size = new System.Drawing.Size(166, 20);
            this.textCompleteDate.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Complete Date";
            // 
            // textCashier
            // 
            this.textCashier.Enabled = false;
            this.textCashier.Location = new System.Drawing.Point(83, 116);
            this.textCashier.Name = "textCashier";
            this.textCashier.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCashier.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCashier.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCashier.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCashier.Size = new System.Drawing.Size(166, 20);
            this.textCashier.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Cashier";
            // 
            // textCustomer
            // 
            this.textCustomer.Enabled = false;
            this.textCustomer.Location = new System.Drawing.Point(83, 142);
            this.textCustomer.Name = "textCustomer";
            this.textCustomer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustomer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustomer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustomer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustomer.Size = new System.Drawing.Size(166, 20);
            this.textCustomer.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(31, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Customer";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 168);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabItems;
            this.xtraTabControl1.Size = new System.Drawing.Size(605, 284);
            this.xtraTabControl1.TabIndex = 12;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabItems,
            this.tabDeposits});
            // 
            // tabItems
            // 
            this.tabItems.Controls.Add(this.mSoDetailGC);
            this.tabItems.Name = "tabItems";
            this.tabItems.Size = new System.Drawing.Size(599, 256);
            this.tabItems.Text = "Items";
            // 
            // mSoDetailGC
            // 
            this.mSoDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSoDetailGC.DataSource = this.mSoDetailBS;
            this.mSoDetailGC.Location = new System.Drawing.Point(3, 3);
            this.mSoDetailGC.MainView = this.mSoDetailGV;
            this.mSoDetailGC.Name = "mSoDetailGC";
            this.mSoDetailGC.ShowOnlyPredefinedDetails = true;
            this.mSoDetailGC.Size = new System.Drawing.Size(593, 250);
            this.mSoDetailGC.TabIndex = 0;
            this.mSoDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSoDetailGV});
            // 
            // mSoDetailBS
            // 
            this.mSoDetailBS.DataSource = typeof(Model.SODetail);
            // 
            // mSoDetailGV
            // 
            this.mSoDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colQuantity,
            this.colPrice,
            this.colExtPrice});
            this.mSoDetailGV.GridControl = this.mSoDetailGC;
            this.mSoDetailGV.Name = "mSoDetailGV";
            this.mSoDetailGV.OptionsView.ShowDetailButtons = false;
            this.mSoDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            // 
            // colExtPrice
            // 
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 4;
            // 
            // tabDeposits
            // 
            this.tabDeposits.Controls.Add(this.mSoPaymentGC);
            this.tabDeposits.Name = "tabDeposits";
            this.tabDeposits.Size = new System.Drawing.Size(599, 256);
            this.tabDeposits.Text = "Deposits";
            // 
            // mSoPaymentGC
            // 
            this.mSoPaymentGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSoPaymentGC.DataSource = this.mSoPaymentBS;
            this.mSoPaymentGC.Location = new System.Drawing.Point(3, 3);
            this.mSoPaymentGC.MainView = this.mSoPaymentGV;
            this.mSoPaymentGC.Name = "mSoPaymentGC";
            this.mSoPaymentGC.ShowOnlyPredefinedDetails = true;
            this.mSoPaymentGC.Size = new System.Drawing.Size(593, 275);
            this.mSoPaymentGC.TabIndex = 0;
            this.mSoPaymentGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSoPaymentGV});
            // 
            // mSoPaymentBS
            // 
            this.mSoPaymentBS.DataSource = typeof(Model.SOPayment);
            // 
            // mSoPaymentGV
            // 
            this.mSoPaymentGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentDate,
            this.colTenderType,
            this.colAmount});
            this.mSoPaymentGV.GridControl = this.mSoPaymentGC;
            this.mSoPaymentGV.Name = "mSoPaymentGV";
            this.mSoPaymentGV.OptionsView.ShowDetailButtons = false;
            this.mSoPaymentGV.OptionsView.ShowGroupPanel = false;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.DisplayFormat.FormatString = "d";
            this.colPaymentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPaymentDate.FieldName = "PaymentDate";
            this.colPaymentDate.Name = "colPaymentDate";
            this.colPaymentDate.OptionsColumn.AllowEdit = false;
            this.colPaymentDate.Visible = true;
            this.colPaymentDate.VisibleIndex = 0;
            // 
            // colTenderType
            // 
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 1;
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(542, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // textTotal
            // 
            this.textTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotal.Enabled = false;
            this.textTotal.Location = new System.Drawing.Point(517, 458);
            this.textTotal.Name = "textTotal";
            this.textTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotal.Size = new System.Drawing.Size(95, 20);
            this.textTotal.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(487, 461);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Total";
            // 
            // textDeposits
            // 
            this.textDeposits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textDeposits.Enabled = false;
            this.textDeposits.Location = new System.Drawing.Point(364, 458);
            this.textDeposits.Name = "textDeposits";
            this.textDeposits.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textDeposits.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textDeposits.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textDeposits.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textDeposits.Size = new System.Drawing.Size(95, 20);
            this.textDeposits.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(290, 461);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Total Deposits";
            // 
            // buttonPickTicket
            // 
            this.buttonPickTicket.Location = new System.Drawing.Point(542, 41);
            this.buttonPickTicket.Name = "buttonPickTicket";
            this.buttonPickTicket.Size = new System.Drawing.Size(75, 23);
            this.buttonPickTicket.TabIndex = 18;
            this.buttonPickTicket.Text = "Pick Ticket";
            this.buttonPickTicket.Click += new System.EventHandler(this.buttonPickTicket_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(542, 70);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 19;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // xSoDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 489);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonPickTicket);
            this.Controls.Add(this.textDeposits);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textTotal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.textCustomer);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textCashier);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textCompleteDate);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textOrderDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textSoNum);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textStoreName);
            this.Controls.Add(this.labelControl1);
            this.Name = "xSoDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSoDetails";
            this.Load += new System.EventHandler(this.xSoDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSoNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompleteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mSoDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoDetailGV)).EndInit();
            this.tabDeposits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mSoPaymentGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoPaymentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoPaymentGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDeposits.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.TextEdit textSoNum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textOrderDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textCompleteDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textCashier;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabItems;
        private DevExpress.XtraGrid.GridControl mSoDetailGC;
        private System.Windows.Forms.BindingSource mSoDetailBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mSoDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraTab.XtraTabPage tabDeposits;
        private DevExpress.XtraGrid.GridControl mSoPaymentGC;
        private System.Windows.Forms.BindingSource mSoPaymentBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mSoPaymentGV;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.TextEdit textTotal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textDeposits;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton buttonPickTicket;
        private DevExpress.XtraEditors.SimpleButton buttonPreview;
    }
}

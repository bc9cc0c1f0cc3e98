namespace BackOfficeV1_4.CustForms {
    public partial class xCustEdit : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3() {
            labelControl31.Location = new System.Drawing.Point(420, 434);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(10, 13);
            labelControl31.TabIndex = 9;
            labelControl31.Text = "to";
            // 
            // dateRecEnd
            // 
            this.dateRecEnd.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dateRecEnd.EditValue = null;
            this.dateRecEnd.Location = new System.Drawing.Point(436, 430);
            this.dateRecEnd.Name = "dateRecEnd";
            this.dateRecEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRecEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRecEnd.Size = new System.Drawing.Size(85, 20);
            this.dateRecEnd.TabIndex = 8;
            this.dateRecEnd.DateTimeChanged += new System.EventHandler(this.dateRec_DateTimeChanged);
            // 
            // dateRecStart
            // 
            this.dateRecStart.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dateRecStart.EditValue = null;
            this.dateRecStart.Location = new System.Drawing.Point(331, 430);
            this.dateRecStart.Name = "dateRecStart";
            this.dateRecStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRecStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRecStart.Size = new System.Drawing.Size(85, 20);
            this.dateRecStart.TabIndex = 7;
            this.dateRecStart.DateTimeChanged += new System.EventHandler(this.dateRec_DateTimeChanged);
            // 
            // checkRecRange
            // 
            this.checkRecRange.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkRecRange.Location = new System.Drawing.Point(305, 431);
            this.checkRecRange.Name = "checkRecRange";
            this.checkRecRange.Properties.Caption = "";
            this.checkRecRange.Properties.RadioGroupIndex = 1;
            this.checkRecRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRecRange.Size = new System.Drawing.Size(16, 19);
            this.checkRecRange.TabIndex = 6;
            this.checkRecRange.TabStop = false;
            this.checkRecRange.CheckedChanged += new System.EventHandler(this.checkRec_CheckedChanged);
            // 
            // buttonReprintSel
            // 
            this.buttonReprintSel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonReprintSel.Location = new System.Drawing.Point(743, 3);
            this.buttonReprintSel.Name = "buttonReprintSel";
            this.buttonReprintSel.Size = new System.Drawing.Size(83, 23);
            this.buttonReprintSel.TabIndex = 4;
            this.buttonReprintSel.Text = "Reprint Single";
            this.buttonReprintSel.Click += new System.EventHandler(this.buttonReprintSel_Click);
            // 
            // checkRecAllSales
            // 
            this.checkRecAllSales.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkRecAllSales.Location = new System.Drawing.Point(237, 431);
            this.checkRecAllSales.Name = "checkRecAllSales";
            this.checkRecAllSales.Properties.Caption = "All Sales";
            this.checkRecAllSales.Properties.RadioGroupIndex = 1;
            this.checkRecAllSales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRecAllSales.Size = new System.Drawing.Size(63, 19);
            this.checkRecAllSales.TabIndex = 3;
            this.checkRecAllSales.TabStop = false;
            this.checkRecAllSales.CheckedChanged += new System.EventHandler(this.checkRec_CheckedChanged);
            // 
            // checkRec90Days
            // 
            this.checkRec90Days.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkRec90Days.Location = new System.Drawing.Point(144, 431);
            this.checkRec90Days.Name = "checkRec90Days";
            this.checkRec90Days.Properties.Caption = "Last 90 Days";
            this.checkRec90Days.Properties.RadioGroupIndex = 1;
            this.checkRec90Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRec90Days.Size = new System.Drawing.Size(87, 19);
            this.checkRec90Days.TabIndex = 2;
            this.checkRec90Days.TabStop = false;
            this.checkRec90Days.CheckedChanged += new System.EventHandler(this.checkRec_CheckedChanged);
            // 
            // checkRec60Days
            // 
            this.checkRec60Days.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkRec60Days.Location = new System.Drawing.Point(53, 431);
            this.checkRec60Days.Name = "checkRec60Days";
            this.checkRec60Days.Properties.Caption = "Last 60 Days";
            this.checkRec60Days.Properties.RadioGroupIndex = 1;
            this.checkRec60Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRec60Days.Size = new System.Drawing.Size(87, 19);
            this.checkRec60Days.TabIndex = 1;
            this.checkRec60Days.TabStop = false;
            this.checkRec60Days.CheckedChanged += new System.EventHandler(this.checkRec_CheckedChanged);
            // 
            // checkRecMtd
            // 
            this.checkRecMtd.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkRecMtd.EditValue = true;
            this.checkRecMtd.Location = new System.Drawing.Point(5, 431);
            this.checkRecMtd.Name = "checkRecMtd";
            this.checkRecMtd.Properties.Caption = "MTD";
            this.checkRecMtd.Properties.RadioGroupIndex = 1;
            this.checkRecMtd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRecMtd.Size = new System.Drawing.Size(45, 19);
            this.checkRecMtd.TabIndex = 0;
            this.checkRecMtd.CheckedChanged += new System.EventHandler(this.checkRec_CheckedChanged);
            // 
            // tabSalesOrders
            // 
            this.tabSalesOrders.Controls.Add(this.btnSOReprint);
            this.tabSalesOrders.Controls.Add(this.cmbSalesOrderCompleteStatus);
            this.tabSalesOrders.Controls.Add(this.labelControl34);
            this.tabSalesOrders.Controls.Add(this.gcSalesOrder);
            this.tabSalesOrders.Controls.Add(this.txtSalesOrdersTotal);
            this.tabSalesOrders.Controls.Add(this.labelControl32);
            this.tabSalesOrders.Controls.Add(this.dateOrderEnd);
            this.tabSalesOrders.Controls.Add(this.dateOrderStart);
            this.tabSalesOrders.Controls.Add(this.checkDateRange);
            this.tabSalesOrders.Controls.Add(this.checkAllSalesOrders);
            this.tabSalesOrders.Controls.Add(this.checkLast90Days);
            this.tabSalesOrders.Controls.Add(this.checkLast60Days);
            this.tabSalesOrders.Controls.Add(this.checkSOMTD);
            this.tabSalesOrders.Name = "tabSalesOrders";
            this.tabSalesOrders.Size = new System.Drawing.Size(765, 420);
            this.tabSalesOrders.Text = "Sales Orders";
            // 
            // btnSOReprint
            // 
            this.btnSOReprint.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSOReprint.Location = new System.Drawing.Point(743, 6);
            this.btnSOReprint.Name = "btnSOReprint";
            this.btnSOReprint.Size = new System.Drawing.Size(83, 23);
            this.btnSOReprint.TabIndex = 26;
            this.btnSOReprint.Text = "Reprint Single";
            this.btnSOReprint.Click += new System.EventHandler(this.buttonReprintSel_Click);
            // 
            // cmbSalesOrderCompleteStatus
            // 
            this.cmbSalesOrderCompleteStatus.FormattingEnabled = true;
            this.cmbSalesOrderCompleteStatus.Items.AddRange(new object[] {
            "Complete/Not Completed",
            "Complete",
            "Not Completed"});
            this.cmbSalesOrderCompleteStatus.Location = new System.Drawing.Point(520, 430);
            this.cmbSalesOrderCompleteStatus.Name = "cmbSalesOrderCompleteStatus";
            this.cmbSalesOrderCompleteStatus.Size = new System.Drawing.Size(150, 21);
            this.cmbSalesOrderCompleteStatus.TabIndex = 25;
            this.cmbSalesOrderCompleteStatus.SelectedIndexChanged += new System.EventHandler(this.cmbSalesOrderCompleteStatus_SelectedIndexChanged);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(692, 433);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(28, 13);
            this.labelControl34.TabIndex = 22;
            this.labelControl34.Text = "Total:";
            // 
            // gcSalesOrder
            // 
            this.gcSalesOrder.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right);
            this.gcSalesOrder.DataSource = this.mSaleOrderBS;
            this.gcSalesOrder.Location = new System.Drawing.Point(3, 32);
            this.gcSalesOrder.MainView = this.mSalesOrdersGV;
            this.gcSalesOrder.Name = "gcSalesOrder";
            this.gcSalesOrder.ShowOnlyPredefinedDetails = true;
            this.gcSalesOrder.Size = new System.Drawing.Size(823, 395);
            this.gcSalesOrder.TabIndex = 20;
            this.gcSalesOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSalesOrdersGV,
            this.gridView2});
            // 
            // mSaleOrderBS
            // 
            this.mSaleOrderBS.DataSource = typeof(Model.SOHeader);
            // 
            // mSalesOrdersGV
            // 
            this.mSalesOrdersGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerName1,
            this.colWorkstation,
            this.colSONum1,
            this.colOrderDate,
            this.colOrderComplete1,
            this.colOrderCompleteDate1,
            this.colSubTotalAdj2,
            this.colTax1,
            this.colTotal1});
            this.mSalesOrdersGV.GridControl = this.gcSalesOrder;
            this.mSalesOrdersGV.Name = "mSalesOrdersGV";
            this.mSalesOrdersGV.OptionsBehavior.ReadOnly = true;
            this.mSalesOrdersGV.OptionsCustomization.AllowGroup = false;
            this.mSalesOrdersGV.OptionsView.ShowDetailButtons = false;
            this.mSalesOrdersGV.OptionsView.ShowGroupPanel = false;
            // 
            // colCustomerName1
            // 
            this.colCustomerName1.FieldName = "CustomerName";
            this.colCustomerName1.Name = "colCustomerName1";
            this.colCustomerName1.OptionsColumn.AllowEdit = false;
            this.colCustomerName1.OptionsColumn.AllowFocus = false;
            this.colCustomerName1.OptionsColumn.AllowMove = false;
            this.colCustomerName1.OptionsColumn.AllowShowHide = false;
            this.colCustomerName1.OptionsColumn.AllowSize = false;
            this.colCustomerName1.OptionsColumn.ReadOnly = true;
            this.colCustomerName1.Visible = true;
            this.colCustomerName1.VisibleIndex = 2;
            // 
            // colWorkstation
            // 
            this.colWorkstation.FieldName = "Workstation";
            this.colWorkstation.Name = "colWorkstation";
            this.colWorkstation.OptionsColumn.AllowEdit = false;
            this.colWorkstation.OptionsColumn.AllowFocus = false;
            this.colWorkstation.OptionsColumn.AllowMove = false;
            this.colWorkstation.OptionsColumn.AllowShowHide = false;
            this.colWorkstation.OptionsColumn.AllowSize = false;
            this.colWorkstation.OptionsColumn.ReadOnly = true;
            this.colWorkstation.Visible = true;
            this.colWorkstation.VisibleIndex = 1;
            // 
            // colSONum1
            // 
            this.colSONum1.FieldName = "SONum";
            this.colSONum1.Name = "colSONum1";
            this.colSONum1.OptionsColumn.AllowEdit = false;
            this.colSONum1.OptionsColumn.AllowFocus = false;
            this.colSONum1.OptionsColumn.AllowMove = false;
            this.colSONum1.OptionsColumn.AllowShowHide = false;
            this.colSONum1.OptionsColumn.AllowSize = false;
            this.colSONum1.OptionsColumn.ReadOnly = true;
            this.colSONum1.Visible = true;
            this.colSONum1.VisibleIndex = 0;
            // 
            // colOrderDate
            // 
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.OptionsColumn.AllowFocus = false;
            this.colOrderDate.OptionsColumn.AllowMove = false;
            this.colOrderDate.OptionsColumn.AllowShowHide = false;
            this.colOrderDate.OptionsColumn.AllowSize = false;
            this.colOrderDate.OptionsColumn.ReadOnly = true;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 5;
            // 
            // colOrderComplete1
            // 
            this.colOrderComplete1.FieldName = "OrderComplete";
            this.colOrderComplete1.Name = "colOrderComplete1";
            this.colOrderComplete1.OptionsColumn.AllowEdit = false;
            this.colOrderComplete1.OptionsColumn.AllowFocus = false;
            this.colOrderComplete1.OptionsColumn.AllowMove = false;
            this.colOrderComplete1.OptionsColumn.AllowShowHide = false;
            this.colOrderComplete1.OptionsColumn.AllowSize = false;
            this.colOrderComplete1.OptionsColumn.ReadOnly = true;
            this.colOrderComplete1.Visible = true;
            this.colOrderComplete1.VisibleIndex = 3;
            // 
            // colOrderCompleteDate1
            // 
            this.colOrderCompleteDate1.FieldName = "OrderCompleteDate";
            this.colOrderCompleteDate1.Name = "colOrderCompleteDate1";
            this.colOrderCompleteDate1.OptionsColumn.AllowEdit = false;
            this.colOrderCompleteDate1.OptionsColumn.AllowFocus = false;
            this.colOrderCompleteDate1.OptionsColumn.AllowMove = false;
            this.colOrderCompleteDate1.OptionsColumn.AllowShowHide = false;
            this.colOrderCompleteDate1.OptionsColumn.AllowSize = false;
            this.colOrderCompleteDate1.OptionsColumn.ReadOnly = true;
            this.colOrderCompleteDate1.Visible = true;
            this.colOrderCompleteDate1.VisibleIndex = 4;
            // 
            // colSubTotalAdj2
            // 
            this.colSubTotalAdj2.FieldName = "SubTotalAdj";
            this.colSubTotalAdj2.Name = "colSubTotalAdj2";
            this.colSubTotalAdj2.OptionsColumn.AllowEdit = false;
            this.colSubTotalAdj2.OptionsColumn.AllowFocus = false;
            this.colSubTotalAdj2.OptionsColumn.AllowMove = false;
            this.colSubTotalAdj2.OptionsColumn.AllowShowHide = false;
            this.colSubTotalAdj2.OptionsColumn.AllowSize = false;
            this.colSubTotalAdj2.OptionsColumn.ReadOnly = true;
            this.colSubTotalAdj2.Visible = true;
            this.colSubTotalAdj2.VisibleIndex = 6;
            // 
            // colTax1
            // 
            this.colTax1.FieldName = "Tax";
            this.colTax1.Name = "colTax1";
            this.colTax1.OptionsColumn.AllowEdit = false;
            this.colTax1.OptionsColumn.AllowFocus = false;
            this.colTax1.OptionsColumn.AllowMove = false;
            this.colTax1.OptionsColumn.AllowShowHide = false;
            this.colTax1.OptionsColumn.AllowSize = false;
            this.colTax1.OptionsColumn.ReadOnly = true;
            this.colTax1.Visible = true;
            this.colTax1.VisibleIndex = 7;
            // 
            // colTotal1
            // 
            this.colTotal1.FieldName = "Total";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.OptionsColumn.AllowEdit = false;
            this.colTotal1.OptionsColumn.AllowFocus = false;
            this.colTotal1.OptionsColumn.AllowMove = false;
            this.colTotal1.OptionsColumn.AllowShowHide = false;
            this.colTotal1.OptionsColumn.AllowSize = false;
            this.colTotal1.OptionsColumn.ReadOnly = true;
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 8;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcSalesOrder;
            this.gridView2.Name = "gridView2";
            // 
            // txtSalesOrdersTotal
            // 
            this.txtSalesOrdersTotal.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtSalesOrdersTotal.Enabled = false;
            this.txtSalesOrdersTotal.Location = new System.Drawing.Point(726, 430);
            this.txtSalesOrdersTotal.Name = "txtSalesOrdersTotal";
            this.txtSalesOrdersTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtSalesOrdersTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtSalesOrdersTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSalesOrdersTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesOrdersTotal.Size = new System.Drawing.Size(100, 20);
            this.txtSalesOrdersTotal.TabIndex = 19;
            // 
            // labelControl32
            // 
            this.labelControl32.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelControl32.Location = new System.Drawing.Point(417, 434);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(10, 13);
            this.labelControl32.TabIndex = 18;
            this.labelControl32.Text = "to";
            // 
            // dateOrderEnd
            // 
            this.dateOrderEnd.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dateOrderEnd.EditValue = null;
            this.dateOrderEnd.Location = new System.Drawing.Point(432, 430);
            this.dateOrderEnd.Name = "dateOrderEnd";
            this.dateOrderEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderEnd.Size = new System.Drawing.Size(85, 20);
            this.dateOrderEnd.TabIndex = 17;
            this.dateOrderEnd.DateTimeChanged += new System.EventHandler(this.dateOrderEnd_DateTimeChanged);
            // 
            // dateOrderStart
            // 
            this.dateOrderStart.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dateOrderStart.EditValue = null;
            this.dateOrderStart.Location = new System.Drawing.Point(329, 430);
            this.dateOrderStart.Name = "dateOrderStart";
            this.dateOrderStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderStart.Size = new System.Drawing.Size(85, 20);
            this.dateOrderStart.TabIndex = 16;
            this.dateOrderStart.DateTimeChanged += new System.EventHandler(this.dateOrderStart_DateTimeChanged);
            // 
            // checkDateRange
            // 
            this.checkDateRange.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkDateRange.Location = new System.Drawing.Point(307, 431);
            this.checkDateRange.Name = "checkDateRange";
            this.checkDateRange.Properties.Caption = "";
            this.checkDateRange.Properties.RadioGroupIndex = 2;
            this.checkDateRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkDateRange.Size = new System.Drawing.Size(16, 19);
            this.checkDateRange.TabIndex = 15;
            this.checkDateRange.TabStop = false;
            this.checkDateRange.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // checkAllSalesOrders
            // 
            this.checkAllSalesOrders.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkAllSalesOrders.Location = new System.Drawing.Point(238, 431);
            this.checkAllSalesOrders.Name = "checkAllSalesOrders";
            this.checkAllSalesOrders.Properties.Caption = "All Sales";
            this.checkAllSalesOrders.Properties.RadioGroupIndex = 2;
            this.checkAllSalesOrders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkAllSalesOrders.Size = new System.Drawing.Size(63, 19);
            this.checkAllSalesOrders.TabIndex = 14;
            this.checkAllSalesOrders.TabStop = false;
            this.checkAllSalesOrders.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // checkLast90Days
            // 
            this.checkLast90Days.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkLast90Days.Location = new System.Drawing.Point(145, 431);
            this.checkLast90Days.Name = "checkLast90Days";
            this.checkLast90Days.Properties.Caption = "Last 90 Days";
            this.checkLast90Days.Properties.RadioGroupIndex = 2;
            this.checkLast90Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkLast90Days.Size = new System.Drawing.Size(87, 19);
            this.checkLast90Days.TabIndex = 13;
            this.checkLast90Days.TabStop = false;
            this.checkLast90Days.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // checkLast60Days
            // 
            this.checkLast60Days.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkLast60Days.Location = new System.Drawing.Point(52, 431);
            this.checkLast60Days.Name = "checkLast60Days";
            this.checkLast60Days.Properties.Caption = "Last 60 Days";
            this.checkLast60Days.Properties.RadioGroupIndex = 2;
            this.checkLast60Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkLast60Days.Size = new System.Drawing.Size(87, 19);
            this.checkLast60Days.TabIndex = 12;
            this.checkLast60Days.TabStop = false;
            this.checkLast60Days.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // checkSOMTD
            // 
            this.checkSOMTD.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkSOMTD.EditValue = true;
            this.checkSOMTD.Location = new System.Drawing.Point(3, 431);
            this.checkSOMTD.Name = "checkSOMTD";
            this.checkSOMTD.Properties.Caption = "MTD";
            this.checkSOMTD.Properties.RadioGroupIndex = 2;
            this.checkSOMTD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkSOMTD.Size = new System.Drawing.Size(45, 19);
            this.checkSOMTD.TabIndex = 11;
            this.checkSOMTD.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // tabServiceOrders
            // 
            this.tabServiceOrders.Controls.Add(this.btnServiceOrderReprint);
            this.tabServiceOrders.Controls.Add(this.cmbServiceOrderStatus);
            this.tabServiceOrders.Controls.Add(this.txtServicesTotal);
            this.tabServiceOrders.Controls.Add(this.labelControl35);
            this.tabServiceOrders.Controls.Add(this.dateServiceEnd);
            this.tabServiceOrders.Controls.Add(this.labelControl33);
            this.tabServiceOrders.Controls.Add(this.dateServiceStart);
            this.tabServiceOrders.Controls.Add(this.checkServiceDateRange);
            this.tabServiceOrders.Controls.Add(this.checkAllServices);
            this.tabServiceOrders.Controls.Add(this.checkServiceLast90Days);
            this.tabServiceOrders.Controls.Add(this.checkServiceLast60Days);
            this.tabServiceOrders.Controls.Add(this.checkServiceMTD);
            this.tabServiceOrders.Controls.Add(this.gridControl3);
            this.tabServiceOrders.Name = "tabServiceOrders";
            this.tabServiceOrders.Size = new System.Drawing.Size(765, 420);
            this.tabServiceOrders.Text = "Service Orders";
            // 
            // btnServiceOrderReprint
            // 
            this.btnServiceOrderReprint.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnServiceOrderReprint.Location = new System.Drawing.Point(742, 3);
            this.btnServiceOrderReprint.Name = "btnServiceOrderReprint";
            this.btnServiceOrderReprint.Size = new System.Drawing.Size(83, 23);
            this.btnServiceOrderReprint.TabIndex = 25;
            this.btnServiceOrderReprint.Text = "Reprint Single";
            this.btnServiceOrderReprint.Click += new System.EventHandler(this.buttonReprintSel_Click);
            // 
            // cmbServiceOrderStatus
            // 
            this.cmbServiceOrderStatus.FormattingEnabled = true;
            this.cmbServiceOrderStatus.Items.AddRange(new object[] {
            "Complete/Not Completed",
            "Complete",
            "Not Completed"});
            this.cmbServiceOrderStatus.Location = new System.Drawing.Point(543, 430);
            this.cmbServiceOrderStatus.Name = "cmbServiceOrderStatus";
            this.cmbServiceOrderStatus.Size = new System.Drawing.Size(150, 21);
            this.cmbServiceOrderStatus.TabIndex = 24;
            this.cmbServiceOrderStatus.SelectedIndexChanged += new System.EventHandler(this.cmbServiceOrderStatus_SelectedIndexChanged);
            // 
            // txtServicesTotal
            // 
            this.txtServicesTotal.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtServicesTotal.Location = new System.Drawing.Point(745, 431);
            this.txtServicesTotal.Name = "txtServicesTotal";
            this.txtServicesTotal.Size = new System.Drawing.Size(80, 20);
            this.txtServicesTotal.TabIndex = 9;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(711, 435);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(28, 13);
            this.labelControl35.TabIndex = 10;
            this.labelControl35.Text = "Total:";
            // 
            // dateServiceEnd
            // 
            this.dateServiceEnd.EditValue = null;
            this.dateServiceEnd.Location = new System.Drawing.Point(437, 431);
            this.dateServiceEnd.Name = "dateServiceEnd";
            this.dateServiceEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServiceEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServiceEnd.Size = new System.Drawing.Size(100, 20);
            this.dateServiceEnd.TabIndex = 8;
            this.dateServiceEnd.DateTimeChanged += new System.EventHandler(this.dateServiceEnd_DateTimeChanged);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(420, 435);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(10, 13);
            this.labelControl33.TabIndex = 7;
            this.labelControl33.Text = "to";
            // 
            // dateServiceStart
            // 
            this.dateServiceStart.EditValue = null;
            this.dateServiceStart.Location = new System.Drawing.Point(317, 431);
            this.dateServiceStart.Name = "dateServiceStart";
            this.dateServiceStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServiceStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServiceStart.Size = new System.Drawing.Size(100, 20);
            this.dateServiceStart.TabIndex = 6;
            this.dateServiceStart.DateTimeChanged += new System.EventHandler(this.dateServiceStart_DateTimeChanged);
            // 
            // checkServiceDateRange
            // 
            this.checkServiceDateRange.Location = new System.Drawing.Point(295, 432);
            this.checkServiceDateRange.Name = "checkServiceDateRange";
            this.checkServiceDateRange.Properties.Caption = "";
            this.checkServiceDateRange.Properties.RadioGroupIndex = 3;
            this.checkServiceDateRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkServiceDateRange.Size = new System.Drawing.Size(16, 19);
            this.checkServiceDateRange.TabIndex = 5;
            this.checkServiceDateRange.TabStop = false;
            this.checkServiceDateRange.CheckStateChanged += new System.EventHandler(this.checkService_Click);
            // 
            // checkAllServices
            // 
            this.checkAllServices.Location = new System.Drawing.Point(227, 432);
            this.checkAllServices.Name = "checkAllServices";
            this.checkAllServices.Properties.Caption = "All Sales";
            this.checkAllServices.Properties.RadioGroupIndex = 3;
            this.checkAllServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkAllServices.Size = new System.Drawing.Size(63, 19);
            this.checkAllServices.TabIndex = 4;
            this.checkAllServices.TabStop = false;
            this.checkAllServices.CheckStateChanged += new System.EventHandler(this.checkService_Click);
            // 
            // checkServiceLast90Days
            // 
            this.checkServiceLast90Days.Location = new System.Drawing.Point(137, 432);
            this.checkServiceLast90Days.Name = "checkServiceLast90Days";
            this.checkServiceLast90Days.Properties.Caption = "Last 90 Days";
            this.checkServiceLast90Days.Properties.RadioGroupIndex = 3;
            this.checkServiceLast90Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkServiceLast90Days.Size = new System.Drawing.Size(87, 19);
            this.checkServiceLast90Days.TabIndex = 3;
            this.checkServiceLast90Days.TabStop = false;
            this.checkServiceLast90Days.CheckStateChanged += new System.EventHandler(this.checkService_Click);
            // 
            // checkServiceLast60Days
            // 
            this.checkServiceLast60Days.Location = new System.Drawing.Point(47, 432);
            this.checkServiceLast60Days.Name = "checkServiceLast60Days";
            this.checkServiceLast60Days.Properties.Caption = "Last 60 days";
            this.checkServiceLast60Days.Properties.RadioGroupIndex = 3;
            this.checkServiceLast60Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkServiceLast60Days.Size = new System.Drawing.Size(87, 19);
            this.checkServiceLast60Days.TabIndex = 2;
            this.checkServiceLast60Days.TabStop = false;
            this.checkServiceLast60Days.CheckStateChanged += new System.EventHandler(this.checkService_Click);
            // 
            // checkServiceMTD
            // 
            this.checkServiceMTD.Location = new System.Drawing.Point(3, 432);
            this.checkServiceMTD.Name = "checkServiceMTD";
            this.checkServiceMTD.Properties.Caption = "MTD";
            this.checkServiceMTD.Properties.RadioGroupIndex = 3;
            this.checkServiceMTD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkServiceMTD.Size = new System.Drawing.Size(45, 19);
            this.checkServiceMTD.TabIndex = 0;
            this.checkServiceMTD.TabStop = false;
            this.checkServiceMTD.CheckStateChanged += new System.EventHandler(this.checkService_Click);
            // 
            // gridControl3
            // 
            this.gridControl3.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right);
            this.gridControl3.DataSource = this.mServiceOrderBS;
            this.gridControl3.Location = new System.Drawing.Point(3, 32);
            this.gridControl3.MainView = this.mServiceOrdersGV;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ShowOnlyPredefinedDetails = true;
            this.gridControl3.Size = new System.Drawing.Size(822, 397);
            this.gridControl3.TabIndex = 11;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mServiceOrdersGV});
            // 
            // mServiceOrderBS
            // 
            this.mServiceOrderBS.DataSource = typeof(Model.ServiceHeader);
            // 
            // mServiceOrdersGV
            // 
            this.mServiceOrdersGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName1,
            this.colWkstName1,
            this.colServiceNum,
            this.colStartDate,
            this.colIsComplete,
            this.colCompleteDate,
            this.colSubTotalActualAdj,
            this.colTaxActual,
            this.colTotalActual});
            this.mServiceOrdersGV.GridControl = this.gridControl3;
            this.mServiceOrdersGV.Name = "mServiceOrdersGV";
            this.mServiceOrdersGV.OptionsBehavior.ReadOnly = true;
            this.mServiceOrdersGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName1
            // 
            this.colStoreName1.FieldName = "StoreName";
            this.colStoreName1.Name = "colStoreName1";
            this.colStoreName1.OptionsColumn.AllowEdit = false;
            this.colStoreName1.OptionsColumn.AllowFocus = false;
            this.colStoreName1.OptionsColumn.AllowMove = false;
            this.colStoreName1.OptionsColumn.AllowShowHide = false;
            this.colStoreName1.OptionsColumn.AllowSize = false;
            this.colStoreName1.OptionsColumn.ReadOnly = true;
            this.colStoreName1.Visible = true;
            this.colStoreName1.VisibleIndex = 0;
            // 
            // colWkstName1
            // 
            this.colWkstName1.FieldName = "WkstName";
            this.colWkstName1.Name = "colWkstName1";
            this.colWkstName1.OptionsColumn.AllowEdit = false;
            this.colWkstName1.OptionsColumn.AllowFocus = false;
            this.colWkstName1.OptionsColumn.AllowMove = false;
            this.colWkstName1.OptionsColumn.AllowShowHide = false;
            this.colWkstName1.OptionsColumn.AllowSize = false;
            this.colWkstName1.OptionsColumn.ReadOnly = true;
            this.colWkstName1.Visible = true;
            this.colWkstName1.VisibleIndex = 1;
            // 
            // colServiceNum
            // 
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Name = "colServiceNum";
            this.colServiceNum.OptionsColumn.AllowEdit = false;
            this.colServiceNum.OptionsColumn.AllowFocus = false;
            this.colServiceNum.OptionsColumn.AllowMove = false;
            this.colServiceNum.OptionsColumn.AllowShowHide = false;
            this.colServiceNum.OptionsColumn.AllowSize = false;
            this.colServiceNum.OptionsColumn.ReadOnly = true;
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 2;
            // 
            // colStartDate
            // 
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.OptionsColumn.AllowFocus = false;
            this.colStartDate.OptionsColumn.AllowMove = false;
            this.colStartDate.OptionsColumn.AllowShowHide = false;
            this.colStartDate.OptionsColumn.AllowSize = false;
            this.colStartDate.OptionsColumn.ReadOnly = true;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 3;
            // 
            // colIsComplete
            // 
            this.colIsComplete.FieldName = "IsComplete";
            this.colIsComplete.Name = "colIsComplete";
            this.colIsComplete.OptionsColumn.AllowEdit = false;
            this.colIsComplete.OptionsColumn.AllowFocus = false;
            this.colIsComplete.OptionsColumn.AllowMove = false;
            this.colIsComplete.OptionsColumn.AllowShowHide = false;
            this.colIsComplete.OptionsColumn.AllowSize = false;
            this.colIsComplete.OptionsColumn.ReadOnly = true;
            this.colIsComplete.Visible = true;
            this.colIsComplete.VisibleIndex = 4;
            // 
            // colCompleteDate
            // 
            this.colCompleteDate.FieldName = "CompleteDate";
            this.colCompleteDate.Name = "colCompleteDate";
            this.colCompleteDate.OptionsColumn.AllowEdit = false;
            this.colCompleteDate.OptionsColumn.AllowFocus = false;
            this.colCompleteDate.OptionsColumn.AllowMove = false;
            this.colCompleteDate.OptionsColumn.AllowShowHide = false;
            this.colCompleteDate.OptionsColumn.AllowSize = false;
            this.colCompleteDate.OptionsColumn.ReadOnly = true;
            this.colCompleteDate.Visible = true;
            this.colCompleteDate.VisibleIndex = 5;
            // 
            // colSubTotalActualAdj
            // 
            this.colSubTotalActualAdj.FieldName = "SubTotalActualAdj";
            this.colSubTotalActualAdj.Name = "colSubTotalActualAdj";
            this.colSubTotalActualAdj.OptionsColumn.AllowEdit = false;
            this.colSubTotalActualAdj.OptionsColumn.AllowFocus = false;
            this.colSubTotalActualAdj.OptionsColumn.AllowMove = false;
            this.colSubTotalActualAdj.OptionsColumn.AllowShowHide = false;
            this.colSubTotalActualAdj.OptionsColumn.AllowSize = false;
            this.colSubTotalActualAdj.OptionsColumn.ReadOnly = true;
            this.colSubTotalActualAdj.Visible = true;
            this.colSubTotalActualAdj.VisibleIndex = 6;
            // 
            // colTaxActual
            // 
            this.colTaxActual.FieldName = "TaxActual";
            this.colTaxActual.Name = "colTaxActual";
            this.colTaxActual.OptionsColumn.AllowEdit = false;
            this.colTaxActual.OptionsColumn.AllowFocus = false;
            this.colTaxActual.OptionsColumn.AllowMove = false;
            this.colTaxActual.OptionsColumn.AllowShowHide = false;
            this.colTaxActual.OptionsColumn.AllowSize = false;
            this.colTaxActual.OptionsColumn.ReadOnly = true;
            this.colTaxActual.Visible = true;
            this.colTaxActual.VisibleIndex = 7;
            // 
            // colTotalActual
            // 
            this.colTotalActual.FieldName = "TotalActual";
            this.colTotalActual.Name = "colTotalActual";
            this.colTotalActual.OptionsColumn.AllowEdit = false;
            this.colTotalActual.OptionsColumn.AllowFocus = false;
            this.colTotalActual.OptionsColumn.AllowMove = false;
            this.colTotalActual.OptionsColumn.AllowShowHide = false;
            this.colTotalActual.OptionsColumn.AllowSize = false;
            this.colTotalActual.OptionsColumn.ReadOnly = true;
            this.colTotalActual.Visible = true;
            this.colTotalActual.VisibleIndex = 8;
            // 
            // tabItemsSold
            // 
            this.tabItemsSold.Controls.Add(this.labelControl37);
            this.tabItemsSold.Controls.Add(this.dateItemsSold_end);
            this.tabItemsSold.Controls.Add(this.dateItemsSold_start);
            this.tabItemsSold.Controls.Add(this.checkItemsSold_range);
            this.tabItemsSold.Controls.Add(this.checkItemsSold_all);
            this.tabItemsSold.Controls.Add(this.checkItemsSold_90days);
            this.tabItemsSold.Controls.Add(this.checkItemsSold_60days);
            this.tabItemsSold.Controls.Add(this.checkItemsSold_mtd);
            this.tabItemsSold.Controls.Add(this.itemsSoldGC);
            this.tabItemsSold.Name = "tabItemsSold";
            this.tabItemsSold.Size = new System.Drawing.Size(765, 420);
            this.tabItemsSold.Text = "Items Sold";
            // 
            // labelControl37
            // 
            this.labelControl37.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.labelControl37.Location = new System.Drawing.Point(419, 436);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(10, 13);
            this.labelControl37.TabIndex = 17;
            this.labelControl37.Text = "to";
            // 
            // dateItemsSold_end
            // 
            this.dateItemsSold_end.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dateItemsSold_end.EditValue = null;
            this.dateItemsSold_end.Location = new System.Drawing.Point(435, 432);
            this.dateItemsSold_end.Name = "dateItemsSold_end";
            this.dateItemsSold_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateItemsSold_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateItemsSold_end.Size = new System.Drawing.Size(85, 20);
            this.dateItemsSold_end.TabIndex = 16;
            this.dateItemsSold_end.EditValueChanged += new System.EventHandler(this.dateItemsSold_start_EditValueChanged);
            // 
            // dateItemsSold_start
            // 
            this.dateItemsSold_start.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dateItemsSold_start.EditValue = null;
            this.dateItemsSold_start.Location = new System.Drawing.Point(330, 432);
            this.dateItemsSold_start.Name = "dateItemsSold_start";
            this.dateItemsSold_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateItemsSold_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateItemsSold_start.Size = new System.Drawing.Size(85, 20);
            this.dateItemsSold_start.TabIndex = 15;
            this.dateItemsSold_start.EditValueChanged += new System.EventHandler(this.dateItemsSold_start_EditValueChanged);
            // 
            // checkItemsSold_range
            // 
            this.checkItemsSold_range.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkItemsSold_range.Location = new System.Drawing.Point(304, 433);
            this.checkItemsSold_range.Name = "checkItemsSold_range";
            this.checkItemsSold_range.Properties.Caption = "";
            this.checkItemsSold_range.Properties.RadioGroupIndex = 4;
            this.checkItemsSold_range.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkItemsSold_range.Size = new System.Drawing.Size(18, 19);
            this.checkItemsSold_range.TabIndex = 14;
            this.checkItemsSold_range.TabStop = false;
            this.checkItemsSold_range.CheckedChanged += new System.EventHandler(this.checkItemsSold_mtd_CheckedChanged);
            // 
            // checkItemsSold_all
            // 
            this.checkItemsSold_all.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkItemsSold_all.Location = new System.Drawing.Point(235, 433);
            this.checkItemsSold_all.Name = "checkItemsSold_all";
            this.checkItemsSold_all.Properties.Caption = "All Sales";
            this.checkItemsSold_all.Properties.RadioGroupIndex = 4;
            this.checkItemsSold_all.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkItemsSold_all.Size = new System.Drawing.Size(63, 19);
            this.checkItemsSold_all.TabIndex = 13;
            this.checkItemsSold_all.TabStop = false;
            this.checkItemsSold_all.CheckedChanged += new System.EventHandler(this.checkItemsSold_mtd_CheckedChanged);
            // 
            // checkItemsSold_90days
            // 
            this.checkItemsSold_90days.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkItemsSold_90days.Location = new System.Drawing.Point(142, 433);
            this.checkItemsSold_90days.Name = "checkItemsSold_90days";
            this.checkItemsSold_90days.Properties.Caption = "Last 90 Days";
            this.checkItemsSold_90days.Properties.RadioGroupIndex = 4;
            this.checkItemsSold_90days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkItemsSold_90days.Size = new System.Drawing.Size(87, 19);
            this.checkItemsSold_90days.TabIndex = 12;
            this.checkItemsSold_90days.TabStop = false;
            this.checkItemsSold_90days.CheckedChanged += new System.EventHandler(this.checkItemsSold_mtd_CheckedChanged);
            // 
            // checkItemsSold_60days
            // 
            this.checkItemsSold_60days.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkItemsSold_60days.Location = new System.Drawing.Point(51, 433);
            this.checkItemsSold_60days.Name = "checkItemsSold_60days";
            this.checkItemsSold_60days.Properties.Caption = "Last 60 Days";
            this.checkItemsSold_60days.Properties.RadioGroupIndex = 4;
            this.checkItemsSold_60days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkItemsSold_60days.Size = new System.Drawing.Size(87, 19);
            this.checkItemsSold_60days.TabIndex = 11;
            this.checkItemsSold_60days.TabStop = false;
            this.checkItemsSold_60days.CheckedChanged += new System.EventHandler(this.checkItemsSold_mtd_CheckedChanged);
            // 
            // checkItemsSold_mtd
            // 
            this.checkItemsSold_mtd.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkItemsSold_mtd.EditValue = true;
            this.checkItemsSold_mtd.Location = new System.Drawing.Point(3, 433);
            this.checkItemsSold_mtd.Name = "checkItemsSold_mtd";
            this.checkItemsSold_mtd.Properties.Caption = "MTD";
            this.checkItemsSold_mtd.Properties.RadioGroupIndex = 4;
            this.checkItemsSold_mtd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkItemsSold_mtd.Size = new System.Drawing.Size(45, 19);
            this.checkItemsSold_mtd.TabIndex = 10;
            this.checkItemsSold_mtd.CheckedChanged += new System.EventHandler(this.checkItemsSold_mtd_CheckedChanged);
            // 
            // itemsSoldGC
            // 
            this.itemsSoldGC.DataSource = this.itemsSoldBS;
            this.itemsSoldGC.Location = new System.Drawing.Point(3, 8);
            this.itemsSoldGC.MainView = this.itemsSoldGV;
            this.itemsSoldGC.Name = "itemsSoldGC";
            this.itemsSoldGC.ShowOnlyPredefinedDetails = true;
            this.itemsSoldGC.Size = new System.Drawing.Size(827, 418);
            this.itemsSoldGC.TabIndex = 0;
            this.itemsSoldGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsSoldGV});
            // 
            // itemsSoldGV
            // 
            this.itemsSoldGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemsSold_storeName,
            this.colItemsSold_WkstName,
            this.colItemsSold_docType,
            this.colItemsSold_receiptNum,
            this.colItemsSold_receiptNumFull,
            this.colItemsSold_sku,
            this.colItemsSold_descrip,
            this.colItemsSold_cost,
            this.colItemsSold_price,
            this.colItemsSold_qty,
            this.colItemsSold_extCost,
            this.colItemsSold_extPrice,
            this.colItemsSold_saleDate});
            this.itemsSoldGV.GridControl = this.itemsSoldGC;
            this.itemsSoldGV.Name = "itemsSoldGV";
            // 
            // colItemsSold_storeName
            // 
            this.colItemsSold_storeName.Caption = "StoreName";
            this.colItemsSold_storeName.FieldName = "StoreName";
            this.colItemsSold_storeName.Name = "colItemsSold_storeName";
            this.colItemsSold_storeName.OptionsColumn.AllowEdit = false;
            this.colItemsSold_storeName.Visible = true;
            this.colItemsSold_storeName.VisibleIndex = 0;
            // 
            // colItemsSold_WkstName
            // 
            this.colItemsSold_WkstName.Caption = "WkstName";
            this.colItemsSold_WkstName.FieldName = "WkstName";
            this.colItemsSold_WkstName.Name = "colItemsSold_WkstName";
            this.colItemsSold_WkstName.OptionsColumn.AllowEdit = false;
            this.colItemsSold_WkstName.Visible = true;
            this.colItemsSold_WkstName.VisibleIndex = 1;
            // 
            // colItemsSold_docType
            // 
            this.colItemsSold_docType.Caption = "DocType";
            this.colItemsSold_docType.FieldName = "DocType";
            this.colItemsSold_docType.Name = "colItemsSold_docType";
            this.colItemsSold_docType.OptionsColumn.AllowEdit = false;
            this.colItemsSold_docType.Visible = true;
            this.colItemsSold_docType.VisibleIndex = 2;
            // 
            // colItemsSold_receiptNum
            // 
            this.colItemsSold_receiptNum.Caption = "DocNum";
            this.colItemsSold_receiptNum.FieldName = "ReceiptNum";
            this.colItemsSold_receiptNum.Name = "colItemsSold_receiptNum";
            this.colItemsSold_receiptNum.OptionsColumn.AllowEdit = false;
            this.colItemsSold_receiptNum.Visible = true;
            this.colItemsSold_receiptNum.VisibleIndex = 3;
            // 
            // colItemsSold_receiptNumFull
            // 
            this.colItemsSold_receiptNumFull.Caption = "DocNumFull";
            this.colItemsSold_receiptNumFull.FieldName = "ReceiptNumFull";
            this.colItemsSold_receiptNumFull.Name = "colItemsSold_receiptNumFull";
            this.colItemsSold_receiptNumFull.OptionsColumn.AllowEdit = false;
            // 
            // colItemsSold_sku
            // 
            this.colItemsSold_sku.Caption = "Sku";
            this.colItemsSold_sku.FieldName = "Barcode";
            this.colItemsSold_sku.Name = "colItemsSold_sku";
            this.colItemsSold_sku.OptionsColumn.AllowEdit = false;
            this.colItemsSold_sku.Visible = true;
            this.colItemsSold_sku.VisibleIndex = 4;
            // 
            // colItemsSold_descrip
            // 
            this.colItemsSold_descrip.Caption = "Description";
            this.colItemsSold_descrip.FieldName = "Description";
            this.colItemsSold_descrip.Name = "colItemsSold_descrip";
            this.colItemsSold_descrip.OptionsColumn.AllowEdit = false;
            this.colItemsSold_descrip.Visible = true;
            this.colItemsSold_descrip.VisibleIndex = 5;
            // 
            // colItemsSold_cost
            // 
            this.colItemsSold_cost.Caption = "Cost";
            this.colItemsSold_cost.FieldName = "Cost";
            this.colItemsSold_cost.Name = "colItemsSold_cost";
            this.colItemsSold_cost.OptionsColumn.AllowEdit = false;
            // 
            // colItemsSold_price
            // 
            this.colItemsSold_price.Caption = "Price";
            this.colItemsSold_price.FieldName = "Price";
            this.colItemsSold_price.Name = "colItemsSold_price";
            this.colItemsSold_price.OptionsColumn.AllowEdit = false;
            this.colItemsSold_price.Visible = true;
            this.colItemsSold_price.VisibleIndex = 6;
            // 
            // colItemsSold_qty
            // 
            this.colItemsSold_qty.Caption = "Quantity";
            this.colItemsSold_qty.FieldName = "Quantity";
            this.colItemsSold_qty.Name = "colItemsSold_qty";
            this.colItemsSold_qty.OptionsColumn.AllowEdit = false;
            this.colItemsSold_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "SUM={0:0.##}")});
            this.colItemsSold_qty.Visible = true;
            this.colItemsSold_qty.VisibleIndex = 7;
            // 
            // colItemsSold_extCost
            // 
            this.colItemsSold_extCost.Caption = "ExtCost";
            this.colItemsSold_extCost.FieldName = "ExtCost";
            this.colItemsSold_extCost.Name = "colItemsSold_extCost";
            this.colItemsSold_extCost.OptionsColumn.AllowEdit = false;
            this.colItemsSold_extCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtCost", "SUM={0:0.##}")});
            // 
            // colItemsSold_extPrice
            // 
            this.colItemsSold_extPrice.Caption = "ExtPrice";
            this.colItemsSold_extPrice.FieldName = "ExtPrice";
            this.colItemsSold_extPrice.Name = "colItemsSold_extPrice";
            this.colItemsSold_extPrice.OptionsColumn.AllowEdit = false;
            this.colItemsSold_extPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtPrice", "SUM={0:0.##}")});
            this.colItemsSold_extPrice.Visible = true;
            this.colItemsSold_extPrice.VisibleIndex = 8;
            // 
            // colItemsSold_saleDate
            // 
            this.colItemsSold_saleDate.Caption = "SaleDate";
            this.colItemsSold_saleDate.FieldName = "SaleDate";
            this.colItemsSold_saleDate.Name = "colItemsSold_saleDate";
            this.colItemsSold_saleDate.OptionsColumn.AllowEdit = false;
        }
    }
}

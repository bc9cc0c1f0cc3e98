namespace WindowsApplication2
{
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart6()
        {
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.mSecAddress_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.mSecAddress_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.mSecAddress_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.mSecAddress_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSecAddress_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mSecAddress_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSecAddress_GV.Appearance.Preview.Options.UseFont = true;
            this.mSecAddress_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.Row.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.Row.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSecAddress_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mSecAddress_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colTaxGroupName,
            this.colNickname});
            this.mSecAddress_GV.GridControl = this.mSecAddress_GC;
            this.mSecAddress_GV.Name = "mSecAddress_GV";
            this.mSecAddress_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mSecAddress_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mSecAddress_GV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.mSecAddress_GV.OptionsView.ShowDetailButtons = false;
            this.mSecAddress_GV.OptionsView.ShowGroupPanel = false;
            this.mSecAddress_GV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mSecAddress_GV_CellValueChanged);
            this.mSecAddress_GV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mSecAddress_GV_CellValueChanging);
            this.mSecAddress_GV.GotFocus += new System.EventHandler(this.mSecAddress_GV_GotFocus);
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 1;
            this.colAddress1.Width = 152;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 2;
            this.colAddress2.Width = 152;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 3;
            this.colCity.Width = 116;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 4;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 5;
            this.colZip.Width = 81;
            // 
            // colTaxGroupName
            // 
            this.colTaxGroupName.Caption = "Tax Rate";
            this.colTaxGroupName.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colTaxGroupName.FieldName = "TaxGroupId";
            this.colTaxGroupName.Name = "colTaxGroupName";
            this.colTaxGroupName.Visible = true;
            this.colTaxGroupName.VisibleIndex = 6;
            this.colTaxGroupName.Width = 78;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaxGroup", "Tax Rate")});
            this.repositoryItemLookUpEdit1.DataSource = this.mTaxGroupBS;
            this.repositoryItemLookUpEdit1.DisplayMember = "TaxGroup";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "[Not Set]";
            this.repositoryItemLookUpEdit1.ValueMember = "TaxGroupId";
            this.repositoryItemLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit1_ButtonClick);
            // 
            // colNickname
            // 
            this.colNickname.FieldName = "Nickname";
            this.colNickname.Name = "colNickname";
            this.colNickname.Visible = true;
            this.colNickname.VisibleIndex = 0;
            this.colNickname.Width = 92;
            // 
            // tabReceipts
            // 
            this.tabReceipts.Controls.Add(this.labelControl30);
            this.tabReceipts.Controls.Add(this.deReceiptEnd);
            this.tabReceipts.Controls.Add(this.deReceiptStart);
            this.tabReceipts.Controls.Add(this.checkReceiptDateRange);
            this.tabReceipts.Controls.Add(this.tabControlReceipts);
            this.tabReceipts.Controls.Add(this.mSalesMTDCB);
            this.tabReceipts.Controls.Add(this.mSales60CB);
            this.tabReceipts.Controls.Add(this.mSales90CB);
            this.tabReceipts.Controls.Add(this.mSalesAllCB);
            this.tabReceipts.Controls.Add(this.mTotalSalesTE);
            this.tabReceipts.Controls.Add(this.labelControl1);
            this.tabReceipts.Name = "tabReceipts";
            this.tabReceipts.Size = new System.Drawing.Size(775, 502);
            this.tabReceipts.Text = "Receipts";
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl30.Location = new System.Drawing.Point(442, 472);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(10, 13);
            this.labelControl30.TabIndex = 135;
            this.labelControl30.Text = "to";
            // 
            // deReceiptEnd
            // 
            this.deReceiptEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deReceiptEnd.EditValue = null;
            this.deReceiptEnd.Location = new System.Drawing.Point(458, 469);
            this.deReceiptEnd.MenuManager = this.barManager1;
            this.deReceiptEnd.Name = "deReceiptEnd";
            this.deReceiptEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceiptEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceiptEnd.Size = new System.Drawing.Size(80, 20);
            this.deReceiptEnd.TabIndex = 134;
            this.deReceiptEnd.DateTimeChanged += new System.EventHandler(this.deReceiptEnd_DateTimeChanged);
            // 
            // deReceiptStart
            // 
            this.deReceiptStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deReceiptStart.EditValue = null;
            this.deReceiptStart.Location = new System.Drawing.Point(356, 469);
            this.deReceiptStart.MenuManager = this.barManager1;
            this.deReceiptStart.Name = "deReceiptStart";
            this.deReceiptStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceiptStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceiptStart.Size = new System.Drawing.Size(80, 20);
            this.deReceiptStart.TabIndex = 133;
            this.deReceiptStart.DateTimeChanged += new System.EventHandler(this.deReceiptStart_DateTimeChanged);
            // 
            // checkReceiptDateRange
            // 
            this.checkReceiptDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkReceiptDateRange.Location = new System.Drawing.Point(330, 469);
            this.checkReceiptDateRange.Name = "checkReceiptDateRange";
            this.checkReceiptDateRange.Properties.Caption = "";
            this.checkReceiptDateRange.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkReceiptDateRange.Properties.RadioGroupIndex = 1;
            this.checkReceiptDateRange.Size = new System.Drawing.Size(20, 19);
            this.checkReceiptDateRange.TabIndex = 132;
            this.checkReceiptDateRange.TabStop = false;
            this.checkReceiptDateRange.CheckedChanged += new System.EventHandler(this.checkReceiptDateRange_CheckedChanged);
            // 
            // tabControlReceipts
            // 
            this.tabControlReceipts.Location = new System.Drawing.Point(5, 3);
            this.tabControlReceipts.Name = "tabControlReceipts";
            this.tabControlReceipts.SelectedTabPage = this.tabReceiptHeaders;
            this.tabControlReceipts.Size = new System.Drawing.Size(764, 460);
            this.tabControlReceipts.TabIndex = 131;
            this.tabControlReceipts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabReceiptHeaders,
            this.tabItemsSold});
            // 
            // tabReceiptHeaders
            // 
            this.tabReceiptHeaders.Controls.Add(this.buttonExportReceipts);
            this.tabReceiptHeaders.Controls.Add(this.buttonReceiptReprintAll);
            this.tabReceiptHeaders.Controls.Add(this.buttonShowItemsSold);
            this.tabReceiptHeaders.Controls.Add(this.mPrintReceiptButton);
            this.tabReceiptHeaders.Controls.Add(this.checkStoreCreditReceipt);
            this.tabReceiptHeaders.Controls.Add(this.mReceiptHeaderGC);
            this.tabReceiptHeaders.Name = "tabReceiptHeaders";
            this.tabReceiptHeaders.Size = new System.Drawing.Size(758, 432);
            this.tabReceiptHeaders.Text = "xtraTabPage1";
            // 
            // buttonExportReceipts
            // 
            this.buttonExportReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportReceipts.Appearance.Options.UseTextOptions = true;
            this.buttonExportReceipts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonExportReceipts.Location = new System.Drawing.Point(303, 3);
            this.buttonExportReceipts.Name = "buttonExportReceipts";
            this.buttonExportReceipts.Size = new System.Drawing.Size(83, 23);
            this.buttonExportReceipts.TabIndex = 194;
            this.buttonExportReceipts.Text = "Export";
            this.buttonExportReceipts.Click += new System.EventHandler(this.buttonExportReceipts_Click);
            // 
            // buttonReceiptReprintAll
            // 
            this.buttonReceiptReprintAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReceiptReprintAll.Appearance.Options.UseTextOptions = true;
            this.buttonReceiptReprintAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonReceiptReprintAll.Location = new System.Drawing.Point(392, 3);
            this.buttonReceiptReprintAll.Name = "buttonReceiptReprintAll";
            this.buttonReceiptReprintAll.Size = new System.Drawing.Size(83, 23);
            this.buttonReceiptReprintAll.TabIndex = 193;
            this.buttonReceiptReprintAll.Text = "Reprint All";
            this.buttonReceiptReprintAll.Click += new System.EventHandler(this.buttonReceiptReprintAll_Click);
            // 
            // buttonShowItemsSold
            // 
            this.buttonShowItemsSold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShowItemsSold.Appearance.Options.UseTextOptions = true;
            this.buttonShowItemsSold.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShowItemsSold.Location = new System.Drawing.Point(621, 3);
            this.buttonShowItemsSold.Name = "buttonShowItemsSold";
            this.buttonShowItemsSold.Size = new System.Drawing.Size(134, 23);
            this.buttonShowItemsSold.TabIndex = 192;
            this.buttonShowItemsSold.Text = "Show Items Sold";
            this.buttonShowItemsSold.Click += new System.EventHandler(this.buttonShowItemsSold_Click);
            // 
            // mPrintReceiptButton
            // 
            this.mPrintReceiptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintReceiptButton.Appearance.Options.UseTextOptions = true;
            this.mPrintReceiptButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPrintReceiptButton.Location = new System.Drawing.Point(481, 3);
            this.mPrintReceiptButton.Name = "mPrintReceiptButton";
            this.mPrintReceiptButton.Size = new System.Drawing.Size(134, 23);
            this.mPrintReceiptButton.TabIndex = 0;
            this.mPrintReceiptButton.Text = "Reprint Selected Receipt";
            this.mPrintReceiptButton.Click += new System.EventHandler(this.mPrintReceiptButton_Click);
            // 
            // checkStoreCreditReceipt
            // 
            this.checkStoreCreditReceipt.Location = new System.Drawing.Point(5, 3);
            this.checkStoreCreditReceipt.Name = "checkStoreCreditReceipt";
            this.checkStoreCreditReceipt.Properties.Caption = "View Store Credit Activity";
            this.checkStoreCreditReceipt.Size = new System.Drawing.Size(150, 19);
            this.checkStoreCreditReceipt.TabIndex = 6;
            this.checkStoreCreditReceipt.CheckedChanged += new System.EventHandler(this.checkStoreCreditReceipt_CheckedChanged);
            // 
            // tabItemsSold
            // 
            this.tabItemsSold.Controls.Add(this.buttonExportReceiptItems);
            this.tabItemsSold.Controls.Add(this.listCustItemsSoldGC);
            this.tabItemsSold.Controls.Add(this.buttonShowReceiptHeaders);
            this.tabItemsSold.Name = "tabItemsSold";
            this.tabItemsSold.Size = new System.Drawing.Size(758, 432);
            this.tabItemsSold.Text = "xtraTabPage2";
            // 
            // buttonExportReceiptItems
            // 
            this.buttonExportReceiptItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportReceiptItems.Appearance.Options.UseTextOptions = true;
            this.buttonExportReceiptItems.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonExportReceiptItems.Location = new System.Drawing.Point(533, 4);
            this.buttonExportReceiptItems.Name = "buttonExportReceiptItems";
            this.buttonExportReceiptItems.Size = new System.Drawing.Size(83, 23);
            this.buttonExportReceiptItems.TabIndex = 196;
            this.buttonExportReceiptItems.Text = "Export";
            this.buttonExportReceiptItems.Click += new System.EventHandler(this.buttonExportReceiptItems_Click);
            // 
            // buttonShowReceiptHeaders
            // 
            this.buttonShowReceiptHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShowReceiptHeaders.Appearance.Options.UseTextOptions = true;
            this.buttonShowReceiptHeaders.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShowReceiptHeaders.Location = new System.Drawing.Point(622, 4);
            this.buttonShowReceiptHeaders.Name = "buttonShowReceiptHeaders";
            this.buttonShowReceiptHeaders.Size = new System.Drawing.Size(134, 23);
            this.buttonShowReceiptHeaders.TabIndex = 194;
            this.buttonShowReceiptHeaders.Text = "Show Receipts";
            this.buttonShowReceiptHeaders.Click += new System.EventHandler(this.buttonShowReceiptHeaders_Click);
            // 
            // tabSalesOrders
            // 
            this.tabSalesOrders.Controls.Add(this.checkStoreCreditSO);
            this.tabSalesOrders.Controls.Add(this.mPrintSoButton);
            this.tabSalesOrders.Controls.Add(this.labelControl14);
            this.tabSalesOrders.Controls.Add(this.mSoHeaderGC);
            this.tabSalesOrders.Controls.Add(this.mTotalSalesTE_SO);
            this.tabSalesOrders.Controls.Add(this.mSalesMTDCB_SO);
            this.tabSalesOrders.Controls.Add(this.mSalesAllCB_SO);
            this.tabSalesOrders.Controls.Add(this.mSales60CB_SO);
            this.tabSalesOrders.Controls.Add(this.mSales90CB_SO);
            this.tabSalesOrders.Name = "tabSalesOrders";
            this.tabSalesOrders.Size = new System.Drawing.Size(775, 502);
            this.tabSalesOrders.Text = "Sales Orders";
            // 
            // checkStoreCreditSO
            // 
            this.checkStoreCreditSO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkStoreCreditSO.Location = new System.Drawing.Point(396, 469);
            this.checkStoreCreditSO.Name = "checkStoreCreditSO";
            this.checkStoreCreditSO.Properties.Caption = "View Store Credit Activity";
            this.checkStoreCreditSO.Size = new System.Drawing.Size(150, 19);
            this.checkStoreCreditSO.TabIndex = 6;
            this.checkStoreCreditSO.CheckedChanged += new System.EventHandler(this.checkStoreCreditSO_CheckedChanged);
            // 
            // mPrintSoButton
            // 
            this.mPrintSoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintSoButton.Appearance.Options.UseTextOptions = true;
            this.mPrintSoButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPrintSoButton.Location = new System.Drawing.Point(3, 3);
            this.mPrintSoButton.Name = "mPrintSoButton";
            this.mPrintSoButton.Size = new System.Drawing.Size(134, 23);
            this.mPrintSoButton.TabIndex = 0;
            this.mPrintSoButton.Text = "Reprint Selected SO";
            this.mPrintSoButton.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Location = new System.Drawing.Point(-369, 472);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(86, 13);
            this.labelControl14.TabIndex = 182;
            this.labelControl14.Text = "Total Sales (Grid):";
            // 
            // mTotalSalesTE_SO
            // 
            this.mTotalSalesTE_SO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalSalesTE_SO.Location = new System.Drawing.Point(669, 469);
            this.mTotalSalesTE_SO.Name = "mTotalSalesTE_SO";
            this.mTotalSalesTE_SO.Size = new System.Drawing.Size(100, 20);
            this.mTotalSalesTE_SO.TabIndex = 7;
            // 
            // mSalesMTDCB_SO
            // 
            this.mSalesMTDCB_SO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSalesMTDCB_SO.Location = new System.Drawing.Point(3, 469);
            this.mSalesMTDCB_SO.Name = "mSalesMTDCB_SO";
            this.mSalesMTDCB_SO.Properties.Caption = "MTD";
            this.mSalesMTDCB_SO.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mSalesMTDCB_SO.Properties.RadioGroupIndex = 2;
            this.mSalesMTDCB_SO.Size = new System.Drawing.Size(49, 19);
            this.mSalesMTDCB_SO.TabIndex = 2;
            this.mSalesMTDCB_SO.TabStop = false;
            this.mSalesMTDCB_SO.CheckedChanged += new System.EventHandler(this.mSalesMTDCB_SO_CheckedChanged);
            // 
            // mSalesAllCB_SO
            // 
            this.mSalesAllCB_SO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSalesAllCB_SO.Location = new System.Drawing.Point(249, 469);
            this.mSalesAllCB_SO.Name = "mSalesAllCB_SO";
            this.mSalesAllCB_SO.Properties.Caption = "All Sales";
            this.mSalesAllCB_SO.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mSalesAllCB_SO.Properties.RadioGroupIndex = 2;
            this.mSalesAllCB_SO.Size = new System.Drawing.Size(75, 19);
            this.mSalesAllCB_SO.TabIndex = 5;
            this.mSalesAllCB_SO.TabStop = false;
            this.mSalesAllCB_SO.CheckedChanged += new System.EventHandler(this.mSalesAllCB_SO_CheckedChanged);
            // 
            // mSales60CB_SO
            // 
            this.mSales60CB_SO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSales60CB_SO.Location = new System.Drawing.Point(58, 469);
            this.mSales60CB_SO.Name = "mSales60CB_SO";
            this.mSales60CB_SO.Properties.Caption = "Last 60 Days";
            this.mSales60CB_SO.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mSales60CB_SO.Properties.RadioGroupIndex = 2;
            this.mSales60CB_SO.Size = new System.Drawing.Size(91, 19);
            this.mSales60CB_SO.TabIndex = 3;
            this.mSales60CB_SO.TabStop = false;
            this.mSales60CB_SO.CheckedChanged += new System.EventHandler(this.mSales60CB_SO_CheckedChanged);
            // 
            // mSales90CB_SO
            // 
            this.mSales90CB_SO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSales90CB_SO.Location = new System.Drawing.Point(155, 469);
            this.mSales90CB_SO.Name = "mSales90CB_SO";
            this.mSales90CB_SO.Properties.Caption = "Last 90 Days";
            this.mSales90CB_SO.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mSales90CB_SO.Properties.RadioGroupIndex = 2;
            this.mSales90CB_SO.Size = new System.Drawing.Size(88, 19);
            this.mSales90CB_SO.TabIndex = 4;
            this.mSales90CB_SO.TabStop = false;
            this.mSales90CB_SO.CheckedChanged += new System.EventHandler(this.mSales90CB_SO_CheckedChanged);
            // 
            // tabServiceOrder
            // 
            this.tabServiceOrder.Controls.Add(this.checkStoreCreditService);
            this.tabServiceOrder.Controls.Add(this.buttonServiceViewDetails);
            this.tabServiceOrder.Controls.Add(this.labelServiceFilter);
            this.tabServiceOrder.Controls.Add(this.buttonServiceDateFilter);
            this.tabServiceOrder.Controls.Add(this.checkServiceViewCompleted);
            this.tabServiceOrder.Controls.Add(this.mServiceHeaderGC);
            this.tabServiceOrder.Name = "tabServiceOrder";
            this.tabServiceOrder.Size = new System.Drawing.Size(775, 502);
            this.tabServiceOrder.Text = "Service Orders";
            // 
            // checkStoreCreditService
            // 
            this.checkStoreCreditService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkStoreCreditService.Location = new System.Drawing.Point(120, 470);
            this.checkStoreCreditService.Name = "checkStoreCreditService";
            this.checkStoreCreditService.Properties.Caption = "View Store Credit Activity";
            this.checkStoreCreditService.Size = new System.Drawing.Size(150, 19);
            this.checkStoreCreditService.TabIndex = 2;
            this.checkStoreCreditService.CheckedChanged += new System.EventHandler(this.checkStoreCreditService_CheckedChanged);
            // 
            // buttonServiceViewDetails
            // 
            this.buttonServiceViewDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonServiceViewDetails.Location = new System.Drawing.Point(661, 466);
            this.buttonServiceViewDetails.Name = "buttonServiceViewDetails";
            this.buttonServiceViewDetails.Size = new System.Drawing.Size(111, 23);
            this.buttonServiceViewDetails.TabIndex = 5;
            this.buttonServiceViewDetails.Text = "View Service Order";
            this.buttonServiceViewDetails.Click += new System.EventHandler(this.buttonServiceViewDetails_Click);
            // 
            // labelServiceFilter
            // 
            this.labelServiceFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelServiceFilter.Location = new System.Drawing.Point(393, 470);
            this.labelServiceFilter.Name = "labelServiceFilter";
            this.labelServiceFilter.Size = new System.Drawing.Size(69, 13);
            this.labelServiceFilter.TabIndex = 4;
            this.labelServiceFilter.Text = "labelControl24";
            // 
            // buttonServiceDateFilter
            // 
            this.buttonServiceDateFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonServiceDateFilter.Location = new System.Drawing.Point(276, 466);
            this.buttonServiceDateFilter.Name = "buttonServiceDateFilter";
            this.buttonServiceDateFilter.Size = new System.Drawing.Size(111, 23);
            this.buttonServiceDateFilter.TabIndex = 3;
            this.buttonServiceDateFilter.Text = "Change Date Range";
            this.buttonServiceDateFilter.Click += new System.EventHandler(this.buttonServiceDateFilter_Click);
            // 
            // checkServiceViewCompleted
            // 
            this.checkServiceViewCompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkServiceViewCompleted.Location = new System.Drawing.Point(11, 470);
            this.checkServiceViewCompleted.Name = "checkServiceViewCompleted";
            this.checkServiceViewCompleted.Properties.Caption = "View Completed";
            this.checkServiceViewCompleted.Size = new System.Drawing.Size(103, 19);
            this.checkServiceViewCompleted.TabIndex = 1;
            this.checkServiceViewCompleted.CheckedChanged += new System.EventHandler(this.checkServiceViewCompleted_CheckedChanged);
            // 
            // tabOpenAr
            // 
            this.tabOpenAr.Controls.Add(this.mOpenArGC);
            this.tabOpenAr.Name = "tabOpenAr";
            this.tabOpenAr.Size = new System.Drawing.Size(775, 502);
            this.tabOpenAr.Text = "Open AR Invoices";
            // 
            // mOpenArGC
            // 
            this.mOpenArGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mOpenArGC.DataSource = this.mOpenArBS;
            this.mOpenArGC.Location = new System.Drawing.Point(11, 43);
            this.mOpenArGC.MainView = this.mOpenArGV;
            this.mOpenArGC.MenuManager = this.barManager1;
            this.mOpenArGC.Name = "mOpenArGC";
            this.mOpenArGC.ShowOnlyPredefinedDetails = true;
            this.mOpenArGC.Size = new System.Drawing.Size(691, 401);
            this.mOpenArGC.TabIndex = 0;
            this.mOpenArGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mOpenArGV});
            // 
            // mOpenArBS
            // 
            this.mOpenArBS.DataSource = typeof(Model.AccountAudit);
            // 
            // mOpenArGV
            // 
            this.mOpenArGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimeStamp2,
            this.colTimeStamp3,
            this.colStoreName3,
            this.colWkstName1,
            this.colDocNameFull,
            this.colValueChange,
            this.colUsername,
            this.colPaidOffAmount,
            this.colPaidOffDate});
            this.mOpenArGV.GridControl = this.mOpenArGC;
            this.mOpenArGV.Name = "mOpenArGV";
            // 
            // colTimeStamp2
            // 
            this.colTimeStamp2.Caption = "Date";
            this.colTimeStamp2.DisplayFormat.FormatString = "d";
            this.colTimeStamp2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp2.FieldName = "TimeStamp";
            this.colTimeStamp2.MaxWidth = 90;
            this.colTimeStamp2.MinWidth = 90;
            this.colTimeStamp2.Name = "colTimeStamp2";
            this.colTimeStamp2.OptionsColumn.AllowEdit = false;
            this.colTimeStamp2.Visible = true;
            this.colTimeStamp2.VisibleIndex = 0;
            this.colTimeStamp2.Width = 90;
            // 
            // colTimeStamp3
            // 
            this.colTimeStamp3.Caption = "Time";
            this.colTimeStamp3.DisplayFormat.FormatString = "t";
            this.colTimeStamp3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp3.FieldName = "TimeStamp";
            this.colTimeStamp3.MaxWidth = 90;
            this.colTimeStamp3.MinWidth = 90;
            this.colTimeStamp3.Name = "colTimeStamp3";
            this.colTimeStamp3.OptionsColumn.AllowEdit = false;
            this.colTimeStamp3.Visible = true;
            this.colTimeStamp3.VisibleIndex = 1;
            this.colTimeStamp3.Width = 90;
            // 
            // colStoreName3
            // 
            this.colStoreName3.FieldName = "StoreName";
            this.colStoreName3.Name = "colStoreName3";
            this.colStoreName3.OptionsColumn.AllowEdit = false;
            this.colStoreName3.Width = 193;
            // 
            // colWkstName1
            // 
            this.colWkstName1.FieldName = "WkstName";
            this.colWkstName1.Name = "colWkstName1";
            this.colWkstName1.OptionsColumn.AllowEdit = false;
            this.colWkstName1.Width = 197;
            // 
            // colDocNameFull
            // 
            this.colDocNameFull.FieldName = "DocNameFull";
            this.colDocNameFull.Name = "colDocNameFull";
            this.colDocNameFull.OptionsColumn.AllowEdit = false;
            this.colDocNameFull.Visible = true;
            this.colDocNameFull.VisibleIndex = 2;
            // 
            // colValueChange
            // 
            this.colValueChange.Caption = "Charge Amt";
            this.colValueChange.FieldName = "ValueChange";
            this.colValueChange.Name = "colValueChange";
            this.colValueChange.OptionsColumn.AllowEdit = false;
            this.colValueChange.Visible = true;
            this.colValueChange.VisibleIndex = 3;
            // 
            // colUsername
            // 
            this.colUsername.FieldName = "Username";
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.AllowEdit = false;
            // 
            // colPaidOffAmount
            // 
            this.colPaidOffAmount.Caption = "Paid Amt";
            this.colPaidOffAmount.FieldName = "PaidOffAmount";
            this.colPaidOffAmount.Name = "colPaidOffAmount";
            this.colPaidOffAmount.OptionsColumn.AllowEdit = false;
            this.colPaidOffAmount.Visible = true;
            this.colPaidOffAmount.VisibleIndex = 4;
            // 
            // colPaidOffDate
            // 
            this.colPaidOffDate.Caption = "Last Paid Date";
            this.colPaidOffDate.DisplayFormat.FormatString = "d";
            this.colPaidOffDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPaidOffDate.FieldName = "PaidOffDate";
            this.colPaidOffDate.Name = "colPaidOffDate";
            this.colPaidOffDate.OptionsColumn.AllowEdit = false;
            this.colPaidOffDate.Visible = true;
            this.colPaidOffDate.VisibleIndex = 5;
            // 
            // mCustomerAddressBS
            // 
            this.mCustomerAddressBS.DataSource = typeof(Model.CustomerAddress);
            // 
            // buttonEmailArStatement
            // 
            this.buttonEmailArStatement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEmailArStatement.Appearance.Options.UseTextOptions = true;
            this.buttonEmailArStatement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonEmailArStatement.Location = new System.Drawing.Point(787, 120);
            this.buttonEmailArStatement.Name = "buttonEmailArStatement";
            this.buttonEmailArStatement.Size = new System.Drawing.Size(75, 48);
            this.buttonEmailArStatement.TabIndex = 9;
            this.buttonEmailArStatement.Text = "Email AR Statement";
            this.buttonEmailArStatement.Click += new System.EventHandler(this.buttonEmailArStatement_Click);
            // 
            // buttonHistoryReport
            // 
            this.buttonHistoryReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHistoryReport.Appearance.Options.UseTextOptions = true;
            this.buttonHistoryReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonHistoryReport.Location = new System.Drawing.Point(787, 228);
            this.buttonHistoryReport.Name = "buttonHistoryReport";
            this.buttonHistoryReport.Size = new System.Drawing.Size(75, 48);
            this.buttonHistoryReport.TabIndex = 14;
            this.buttonHistoryReport.Text = "History Report";
            this.buttonHistoryReport.Click += new System.EventHandler(this.buttonHistoryReport_Click);
            // 
            // checkCreateLoyalty
            // 
            this.checkCreateLoyalty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCreateLoyalty.Location = new System.Drawing.Point(787, 282);
            this.checkCreateLoyalty.MenuManager = this.barManager1;
            this.checkCreateLoyalty.Name = "checkCreateLoyalty";
            this.checkCreateLoyalty.Properties.Appearance.Options.UseTextOptions = true;
            this.checkCreateLoyalty.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkCreateLoyalty.Properties.Caption = "Create Matching Loyalty";
            this.checkCreateLoyalty.Size = new System.Drawing.Size(75, 43);
            this.checkCreateLoyalty.TabIndex = 19;
            this.checkCreateLoyalty.Visible = false;
            // 
            // buttonFinanceCharge
            // 
            this.buttonFinanceCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFinanceCharge.Appearance.Options.UseTextOptions = true;
            this.buttonFinanceCharge.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonFinanceCharge.Location = new System.Drawing.Point(787, 331);
            this.buttonFinanceCharge.Name = "buttonFinanceCharge";
            this.buttonFinanceCharge.Size = new System.Drawing.Size(75, 48);
            this.buttonFinanceCharge.TabIndex = 24;
            this.buttonFinanceCharge.Text = "Process AR Finance Charge";
            this.buttonFinanceCharge.Visible = false;
            this.buttonFinanceCharge.Click += new System.EventHandler(this.buttonFinanceCharge_Click);
            // 
            // btnMergeCustomer
            // 
            this.btnMergeCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMergeCustomer.Appearance.Options.UseTextOptions = true;
            this.btnMergeCustomer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMergeCustomer.Location = new System.Drawing.Point(787, 385);
            this.btnMergeCustomer.Name = "btnMergeCustomer";
            this.btnMergeCustomer.Size = new System.Drawing.Size(75, 48);
            this.btnMergeCustomer.TabIndex = 29;
            this.btnMergeCustomer.Text = "Merge Customer Test";
            this.btnMergeCustomer.Visible = false;
            this.btnMergeCustomer.Click += new System.EventHandler(this.btnMergeCustomer_Click);
            // 
            // btnArPaymentInfo
            // 
            this.btnArPaymentInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArPaymentInfo.Appearance.Options.UseTextOptions = true;
            this.btnArPaymentInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnArPaymentInfo.Location = new System.Drawing.Point(787, 440);
            this.btnArPaymentInfo.Name = "btnArPaymentInfo";
            this.btnArPaymentInfo.Size = new System.Drawing.Size(75, 48);
            this.btnArPaymentInfo.TabIndex = 34;
            this.btnArPaymentInfo.Text = "AR Payment Info";
            this.btnArPaymentInfo.Click += new System.EventHandler(this.btnArPaymentInfo_Click);
            // 
            // xCustomerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 530);
            this.ControlBox = false;
            this.Controls.Add(this.btnArPaymentInfo);
            this.Controls.Add(this.btnMergeCustomer);
            this.Controls.Add(this.buttonFinanceCharge);
            this.Controls.Add(this.checkCreateLoyalty);
            this.Controls.Add(this.buttonHistoryReport);
            this.Controls.Add(this.buttonEmailArStatement);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.mCustAddrEditButton);
            this.Controls.Add(this.mStatementButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
        }
    }
}

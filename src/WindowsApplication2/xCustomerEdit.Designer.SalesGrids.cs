using Model;
namespace WindowsApplication2 {
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            // 
            // mSoPaymentGV
            // 
            this.mSoPaymentGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSoPaymentGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mSoPaymentGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mSoPaymentGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mSoPaymentGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mSoPaymentGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mSoPaymentGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mSoPaymentGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mSoPaymentGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mSoPaymentGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.mSoPaymentGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSoPaymentGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoPaymentGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mSoPaymentGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mSoPaymentGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoPaymentGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoPaymentGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoPaymentGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mSoPaymentGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mSoPaymentGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mSoPaymentGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mSoPaymentGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSoPaymentGV.Appearance.Preview.Options.UseFont = true;
            this.mSoPaymentGV.Appearance.Preview.Options.UseForeColor = true;
            this.mSoPaymentGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSoPaymentGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mSoPaymentGV.Appearance.Row.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.Row.Options.UseForeColor = true;
            this.mSoPaymentGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoPaymentGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mSoPaymentGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSoPaymentGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mSoPaymentGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mSoPaymentGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mSoPaymentGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mSoPaymentGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoPaymentGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mSoPaymentGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType2,
            this.colAmount2,
            this.colPaymentDate,
            this.colPaymentDate1});
            this.mSoPaymentGV.GridControl = this.mSoHeaderGC;
            this.mSoPaymentGV.Name = "mSoPaymentGV";
            // 
            // colTenderType2
            // 
            this.colTenderType2.FieldName = "TenderType";
            this.colTenderType2.Name = "colTenderType2";
            this.colTenderType2.OptionsColumn.AllowEdit = false;
            this.colTenderType2.Visible = true;
            this.colTenderType2.VisibleIndex = 0;
            // 
            // colAmount2
            // 
            this.colAmount2.FieldName = "Amount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.OptionsColumn.AllowEdit = false;
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 1;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.Caption = "Date";
            this.colPaymentDate.DisplayFormat.FormatString = "d";
            this.colPaymentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPaymentDate.FieldName = "PaymentDate";
            this.colPaymentDate.Name = "colPaymentDate";
            this.colPaymentDate.OptionsColumn.AllowEdit = false;
            this.colPaymentDate.Visible = true;
            this.colPaymentDate.VisibleIndex = 2;
            // 
            // colPaymentDate1
            // 
            this.colPaymentDate1.Caption = "Time";
            this.colPaymentDate1.DisplayFormat.FormatString = "t";
            this.colPaymentDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPaymentDate1.FieldName = "PaymentDate";
            this.colPaymentDate1.Name = "colPaymentDate1";
            this.colPaymentDate1.OptionsColumn.AllowEdit = false;
            this.colPaymentDate1.Visible = true;
            this.colPaymentDate1.VisibleIndex = 3;
            // 
            // mSoHeaderGV
            // 
            this.mSoHeaderGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSoHeaderGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSoHeaderGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.Empty.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.mSoHeaderGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.mSoHeaderGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.mSoHeaderGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSoHeaderGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSoHeaderGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSoHeaderGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSoHeaderGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mSoHeaderGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mSoHeaderGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.mSoHeaderGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSoHeaderGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mSoHeaderGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mSoHeaderGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSoHeaderGV.Appearance.Preview.Options.UseFont = true;
            this.mSoHeaderGV.Appearance.Preview.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mSoHeaderGV.Appearance.Row.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.Row.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSoHeaderGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSoHeaderGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mSoHeaderGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mSoHeaderGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mSoHeaderGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSoHeaderGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mSoHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName,
            this.colOrderDate,
            this.colOrderDate1,
            this.colTotal,
            this.colSoNumFull,
            this.colIsVoided});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsVoided;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            this.mSoHeaderGV.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.mSoHeaderGV.GridControl = this.mSoHeaderGC;
            this.mSoHeaderGV.Name = "mSoHeaderGV";
            this.mSoHeaderGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mSoHeaderGV.OptionsView.EnableAppearanceOddRow = true;
            this.mSoHeaderGV.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mSoHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mSoHeaderGV.ColumnFilterChanged += new System.EventHandler(this.gridView2_ColumnFilterChanged);
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.Caption = "Store Name";
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            this.colInvGroupName.Width = 139;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "OrderDate";
            this.colOrderDate.DisplayFormat.FormatString = "d";
            this.colOrderDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 2;
            this.colOrderDate.Width = 139;
            // 
            // colOrderDate1
            // 
            this.colOrderDate1.Caption = "OrderDate";
            this.colOrderDate1.DisplayFormat.FormatString = "t";
            this.colOrderDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDate1.FieldName = "OrderDate";
            this.colOrderDate1.Name = "colOrderDate1";
            this.colOrderDate1.OptionsColumn.AllowEdit = false;
            this.colOrderDate1.Visible = true;
            this.colOrderDate1.VisibleIndex = 3;
            this.colOrderDate1.Width = 139;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            this.colTotal.Width = 139;
            // 
            // colSoNumFull
            // 
            this.colSoNumFull.Caption = "SO Num";
            this.colSoNumFull.FieldName = "SoNumFull";
            this.colSoNumFull.Name = "colSoNumFull";
            this.colSoNumFull.OptionsColumn.AllowEdit = false;
            this.colSoNumFull.Visible = true;
            this.colSoNumFull.VisibleIndex = 1;
            this.colSoNumFull.Width = 139;
            // 
            // colIsVoided
            // 
            this.colIsVoided.Caption = "Cancelled";
            this.colIsVoided.FieldName = "IsVoided";
            this.colIsVoided.MaxWidth = 55;
            this.colIsVoided.MinWidth = 55;
            this.colIsVoided.Name = "colIsVoided";
            this.colIsVoided.OptionsColumn.AllowEdit = false;
            this.colIsVoided.Visible = true;
            this.colIsVoided.VisibleIndex = 5;
            this.colIsVoided.Width = 55;
            // 
            // mReceiptDetailGV
            // 
            this.mReceiptDetailGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptDetailGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptDetailGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.Empty.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.mReceiptDetailGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.mReceiptDetailGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.mReceiptDetailGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptDetailGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptDetailGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptDetailGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptDetailGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mReceiptDetailGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mReceiptDetailGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.mReceiptDetailGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptDetailGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mReceiptDetailGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mReceiptDetailGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptDetailGV.Appearance.Preview.Options.UseFont = true;
            this.mReceiptDetailGV.Appearance.Preview.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mReceiptDetailGV.Appearance.Row.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.Row.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptDetailGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptDetailGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mReceiptDetailGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mReceiptDetailGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mReceiptDetailGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptDetailGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mReceiptDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice,
            this.colIsARPayment});
            this.mReceiptDetailGV.GridControl = this.mReceiptHeaderGC;
            this.mReceiptDetailGV.Name = "mReceiptDetailGV";
            this.mReceiptDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Barcode";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            // 
            // colExtPrice
            // 
            this.colExtPrice.Caption = "ExtPrice";
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 6;
            // 
            // colIsARPayment
            // 
            this.colIsARPayment.FieldName = "IsARPayment";
            this.colIsARPayment.Name = "colIsARPayment";
            this.colIsARPayment.OptionsColumn.AllowEdit = false;
            // 
            // mReceiptHeaderGC
            // 
            this.mReceiptHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiptHeaderGC.DataSource = this.mReceiptHeaderBS;
            gridLevelNode1.LevelTemplate = this.mReceiptDetailGV;
            gridLevelNode1.RelationName = "ReceiptDetails";
            gridLevelNode2.LevelTemplate = this.mReceiptTenderGV;
            gridLevelNode2.RelationName = "ReceiptTenders";
            this.mReceiptHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.mReceiptHeaderGC.Location = new System.Drawing.Point(3, 32);
            this.mReceiptHeaderGC.MainView = this.mReceiptHeaderGV;
            this.mReceiptHeaderGC.Name = "mReceiptHeaderGC";
            this.mReceiptHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mReceiptHeaderGC.Size = new System.Drawing.Size(752, 397);
            this.mReceiptHeaderGC.TabIndex = 1;
            this.mReceiptHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptTenderGV,
            this.mReceiptHeaderGV,
            this.mReceiptDetailGV});
            this.mReceiptHeaderGC.Enter += new System.EventHandler(this.gridControl1_Enter);
            this.mReceiptHeaderGC.Leave += new System.EventHandler(this.gridControl1_Leave);
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mReceiptTenderGV
            // 
            this.mReceiptTenderGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptTenderGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptTenderGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.Empty.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.mReceiptTenderGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.mReceiptTenderGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.mReceiptTenderGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptTenderGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptTenderGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptTenderGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptTenderGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mReceiptTenderGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mReceiptTenderGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.mReceiptTenderGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptTenderGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mReceiptTenderGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mReceiptTenderGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptTenderGV.Appearance.Preview.Options.UseFont = true;
            this.mReceiptTenderGV.Appearance.Preview.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mReceiptTenderGV.Appearance.Row.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.Row.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptTenderGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptTenderGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mReceiptTenderGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mReceiptTenderGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mReceiptTenderGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptTenderGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mReceiptTenderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType1,
            this.colAmount1});
            this.mReceiptTenderGV.GridControl = this.mReceiptHeaderGC;
            this.mReceiptTenderGV.Name = "mReceiptTenderGV";
            // 
            // colTenderType1
            // 
            this.colTenderType1.FieldName = "TenderType";
            this.colTenderType1.Name = "colTenderType1";
            this.colTenderType1.OptionsColumn.AllowEdit = false;
            this.colTenderType1.Visible = true;
            this.colTenderType1.VisibleIndex = 0;
            // 
            // colAmount1
            // 
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.AllowEdit = false;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 1;
            // 
            // mReceiptHeaderGV
            // 
            this.mReceiptHeaderGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptHeaderGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptHeaderGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.Empty.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.mReceiptHeaderGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.mReceiptHeaderGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.mReceiptHeaderGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptHeaderGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptHeaderGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptHeaderGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mReceiptHeaderGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mReceiptHeaderGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mReceiptHeaderGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.mReceiptHeaderGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptHeaderGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mReceiptHeaderGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mReceiptHeaderGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptHeaderGV.Appearance.Preview.Options.UseFont = true;
            this.mReceiptHeaderGV.Appearance.Preview.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mReceiptHeaderGV.Appearance.Row.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.Row.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mReceiptHeaderGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mReceiptHeaderGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mReceiptHeaderGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mReceiptHeaderGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mReceiptHeaderGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mReceiptHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colWkstName,
            this.colReceiptNum,
            this.colReceiptDateTime,
            this.colReceiptDateTime1,
            this.colTax1,
            this.colTotalSalesWTax,
            this.colTotalSales});
            this.mReceiptHeaderGV.GridControl = this.mReceiptHeaderGC;
            this.mReceiptHeaderGV.Name = "mReceiptHeaderGV";
            this.mReceiptHeaderGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mReceiptHeaderGV.OptionsView.EnableAppearanceOddRow = true;
            this.mReceiptHeaderGV.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mReceiptHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mReceiptHeaderGV.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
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
            // colWkstName
            // 
            this.colWkstName.Caption = "WkstName";
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            this.colWkstName.Visible = true;
            this.colWkstName.VisibleIndex = 1;
            // 
            // colReceiptNum
            // 
            this.colReceiptNum.Caption = "ReceiptNum";
            this.colReceiptNum.FieldName = "ReceiptNum";
            this.colReceiptNum.Name = "colReceiptNum";
            this.colReceiptNum.OptionsColumn.AllowEdit = false;
            this.colReceiptNum.Visible = true;
            this.colReceiptNum.VisibleIndex = 2;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.Caption = "Date";
            this.colReceiptDateTime.DisplayFormat.FormatString = "d";
            this.colReceiptDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 3;
            // 
            // colReceiptDateTime1
            // 
            this.colReceiptDateTime1.Caption = "Time";
            this.colReceiptDateTime1.DisplayFormat.FormatString = "t";
        }
    }
}

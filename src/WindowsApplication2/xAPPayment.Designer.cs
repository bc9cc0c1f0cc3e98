namespace WindowsApplication2
{
	partial class xAPPayment
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.BindingSource mAPPaymentBS;
		private DevExpress.XtraEditors.TextEdit mVendorCompanyTextEdit;
		private DevExpress.XtraEditors.TextEdit mVendorAPBalanceTextEdit;
		private DevExpress.XtraEditors.TextEdit mInvoiceNumTextEdit;
		private DevExpress.XtraEditors.TextEdit mCheckNumTextEdit;
		private DevExpress.XtraEditors.DateEdit mPaymentDateDateEdit;
		private DevExpress.XtraEditors.TextEdit mAmountTextEdit;
		private DevExpress.XtraEditors.MemoEdit mCommentsMemoEdit;
		private DevExpress.XtraEditors.LabelControl mVendorCompanyLabelControl;
		private DevExpress.XtraEditors.LabelControl mVendorAPBalanceLabelControl;
		private DevExpress.XtraEditors.LabelControl mInvoiceNumLabelControl;
		private DevExpress.XtraEditors.LabelControl mCheckNumLabelControl;
		private DevExpress.XtraEditors.LabelControl mPaymentDateLabelControl;
		private DevExpress.XtraEditors.LabelControl mAmountLabelControl;
		private DevExpress.XtraEditors.SimpleButton mAcceptButton;
		private DevExpress.XtraEditors.SimpleButton mCancelButton;
		private DevExpress.XtraEditors.LabelControl mCommentsLabelControl;
		private DevExpress.XtraEditors.LabelControl mPaymentOrDiscLabelControl;
		private DevExpress.XtraEditors.CheckEdit mIsDiscountCheckEdit;
		private DevExpress.XtraEditors.TextEdit mVendorVendorAbvNameTextEdit;
		private DevExpress.XtraEditors.LabelControl mVendorVendorAbvNameLabelControl;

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
			this.mVendorCompanyLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mVendorCompanyTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mVendorAPBalanceLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mVendorAPBalanceTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mInvoiceNumLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mInvoiceNumTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mCheckNumLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mCheckNumTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mPaymentDateLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mPaymentDateDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.mAmountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCommentsLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mCommentsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.mPaymentOrDiscLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAPPaymentBS = new System.Windows.Forms.BindingSource(this.components);
			this.mIsDiscountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mVendorVendorAbvNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mVendorVendorAbvNameLabelControl = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.mVendorCompanyTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mVendorAPBalanceTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvoiceNumTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckNumTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAmountTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCommentsMemoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAPPaymentBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mIsDiscountCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mVendorVendorAbvNameTextEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mVendorCompanyLabelControl
			// 
			this.mVendorCompanyLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mVendorCompanyLabelControl.Location = new System.Drawing.Point(12, 36);
			this.mVendorCompanyLabelControl.Name = "mVendorCompanyLabelControl";
			this.mVendorCompanyLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mVendorCompanyLabelControl.TabIndex = 0;
			this.mVendorCompanyLabelControl.Text = "Vendor";
			// 
			// mVendorCompanyTextEdit
			// 
			this.mVendorCompanyTextEdit.Location = new System.Drawing.Point(116, 36);
			this.mVendorCompanyTextEdit.Name = "mVendorCompanyTextEdit";
			this.mVendorCompanyTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mVendorCompanyTextEdit.TabIndex = 1;
			// 
			// mVendorAPBalanceLabelControl
			// 
			this.mVendorAPBalanceLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mVendorAPBalanceLabelControl.Location = new System.Drawing.Point(12, 60);
			this.mVendorAPBalanceLabelControl.Name = "mVendorAPBalanceLabelControl";
			this.mVendorAPBalanceLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mVendorAPBalanceLabelControl.TabIndex = 2;
			this.mVendorAPBalanceLabelControl.Text = "Current Balance";
			// 
			// mVendorAPBalanceTextEdit
			// 
			this.mVendorAPBalanceTextEdit.Location = new System.Drawing.Point(116, 60);
			this.mVendorAPBalanceTextEdit.Name = "mVendorAPBalanceTextEdit";
			this.mVendorAPBalanceTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mVendorAPBalanceTextEdit.TabIndex = 3;
			// 
			// mInvoiceNumLabelControl
			// 
			this.mInvoiceNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mInvoiceNumLabelControl.Location = new System.Drawing.Point(12, 84);
			this.mInvoiceNumLabelControl.Name = "mInvoiceNumLabelControl";
			this.mInvoiceNumLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mInvoiceNumLabelControl.TabIndex = 4;
			this.mInvoiceNumLabelControl.Text = "Invoice Num";
			// 
			// mInvoiceNumTextEdit
			// 
			this.mInvoiceNumTextEdit.Location = new System.Drawing.Point(116, 84);
			this.mInvoiceNumTextEdit.Name = "mInvoiceNumTextEdit";
			this.mInvoiceNumTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mInvoiceNumTextEdit.TabIndex = 5;
			// 
			// mCheckNumLabelControl
			// 
			this.mCheckNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mCheckNumLabelControl.Location = new System.Drawing.Point(12, 108);
			this.mCheckNumLabelControl.Name = "mCheckNumLabelControl";
			this.mCheckNumLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mCheckNumLabelControl.TabIndex = 6;
			this.mCheckNumLabelControl.Text = "Check Num";
			// 
			// mCheckNumTextEdit
			// 
			this.mCheckNumTextEdit.Location = new System.Drawing.Point(116, 108);
			this.mCheckNumTextEdit.Name = "mCheckNumTextEdit";
			this.mCheckNumTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mCheckNumTextEdit.TabIndex = 7;
			// 
			// mPaymentDateLabelControl
			// 
			this.mPaymentDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mPaymentDateLabelControl.Location = new System.Drawing.Point(12, 132);
			this.mPaymentDateLabelControl.Name = "mPaymentDateLabelControl";
			this.mPaymentDateLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mPaymentDateLabelControl.TabIndex = 8;
			this.mPaymentDateLabelControl.Text = "Payment Date";
			// 
			// mPaymentDateDateEdit
			// 
			this.mPaymentDateDateEdit.EditValue = null;
			this.mPaymentDateDateEdit.Location = new System.Drawing.Point(116, 132);
			this.mPaymentDateDateEdit.Name = "mPaymentDateDateEdit";
			this.mPaymentDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mPaymentDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.mPaymentDateDateEdit.Size = new System.Drawing.Size(150, 20);
			this.mPaymentDateDateEdit.TabIndex = 9;
			// 
			// mAmountLabelControl
			// 
			this.mAmountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mAmountLabelControl.Location = new System.Drawing.Point(12, 156);
			this.mAmountLabelControl.Name = "mAmountLabelControl";
			this.mAmountLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mAmountLabelControl.TabIndex = 10;
			this.mAmountLabelControl.Text = "Amount";
			// 
			// mAmountTextEdit
			// 
			this.mAmountTextEdit.Location = new System.Drawing.Point(116, 156);
			this.mAmountTextEdit.Name = "mAmountTextEdit";
			this.mAmountTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mAmountTextEdit.TabIndex = 11;
			// 
			// mAcceptButton
			// 
			this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mAcceptButton.Location = new System.Drawing.Point(311, 12);
			this.mAcceptButton.Name = "mAcceptButton";
			this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
			this.mAcceptButton.TabIndex = 12;
			this.mAcceptButton.Text = "Accept";
			this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
			// 
			// mCancelButton
			// 
			this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mCancelButton.Location = new System.Drawing.Point(311, 42);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(75, 23);
			this.mCancelButton.TabIndex = 13;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// mCommentsLabelControl
			// 
			this.mCommentsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mCommentsLabelControl.Location = new System.Drawing.Point(12, 205);
			this.mCommentsLabelControl.Name = "mCommentsLabelControl";
			this.mCommentsLabelControl.Size = new System.Drawing.Size(100, 96);
			this.mCommentsLabelControl.TabIndex = 14;
			this.mCommentsLabelControl.Text = "Comments";
			// 
			// mCommentsMemoEdit
			// 
			this.mCommentsMemoEdit.Location = new System.Drawing.Point(116, 205);
			this.mCommentsMemoEdit.Name = "mCommentsMemoEdit";
			this.mCommentsMemoEdit.Size = new System.Drawing.Size(274, 96);
			this.mCommentsMemoEdit.TabIndex = 15;
			this.mCommentsMemoEdit.UseOptimizedRendering = true;
			// 
			// mPaymentOrDiscLabelControl
			// 
			this.mPaymentOrDiscLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mPaymentOrDiscLabelControl.Location = new System.Drawing.Point(12, 180);
			this.mPaymentOrDiscLabelControl.Name = "mPaymentOrDiscLabelControl";
			this.mPaymentOrDiscLabelControl.Size = new System.Drawing.Size(100, 19);
			this.mPaymentOrDiscLabelControl.TabIndex = 16;
			this.mPaymentOrDiscLabelControl.Text = "Is this a discount?";
			// 
			// mAPPaymentBS
			// 
			this.mAPPaymentBS.DataSource = typeof(Model.APPayment);
			// 
			// mIsDiscountCheckEdit
			// 
			this.mIsDiscountCheckEdit.EditValue = null;
			this.mIsDiscountCheckEdit.Location = new System.Drawing.Point(116, 180);
			this.mIsDiscountCheckEdit.Name = "mIsDiscountCheckEdit";
			this.mIsDiscountCheckEdit.Properties.Caption = "";
			this.mIsDiscountCheckEdit.Size = new System.Drawing.Size(26, 19);
			this.mIsDiscountCheckEdit.TabIndex = 19;
			// 
			// mVendorVendorAbvNameTextEdit
			// 
			this.mVendorVendorAbvNameTextEdit.Location = new System.Drawing.Point(116, 12);
			this.mVendorVendorAbvNameTextEdit.Name = "mVendorVendorAbvNameTextEdit";
			this.mVendorVendorAbvNameTextEdit.Size = new System.Drawing.Size(150, 20);
			this.mVendorVendorAbvNameTextEdit.TabIndex = 21;
			// 
			// mVendorVendorAbvNameLabelControl
			// 
			this.mVendorVendorAbvNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mVendorVendorAbvNameLabelControl.Location = new System.Drawing.Point(12, 12);
			this.mVendorVendorAbvNameLabelControl.Name = "mVendorVendorAbvNameLabelControl";
			this.mVendorVendorAbvNameLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mVendorVendorAbvNameLabelControl.TabIndex = 20;
			this.mVendorVendorAbvNameLabelControl.Text = "Vendor Code";
			// 
			// xAPPayment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(398, 308);
			this.ControlBox = false;
			this.Controls.Add(this.mVendorVendorAbvNameTextEdit);
			this.Controls.Add(this.mVendorVendorAbvNameLabelControl);
			this.Controls.Add(this.mIsDiscountCheckEdit);
			this.Controls.Add(this.mPaymentOrDiscLabelControl);
			this.Controls.Add(this.mCommentsMemoEdit);
			this.Controls.Add(this.mCommentsLabelControl);
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.mAcceptButton);
			this.Controls.Add(this.mAmountTextEdit);
			this.Controls.Add(this.mAmountLabelControl);
			this.Controls.Add(this.mPaymentDateDateEdit);
			this.Controls.Add(this.mPaymentDateLabelControl);
			this.Controls.Add(this.mCheckNumTextEdit);
			this.Controls.Add(this.mCheckNumLabelControl);
			this.Controls.Add(this.mInvoiceNumTextEdit);
			this.Controls.Add(this.mInvoiceNumLabelControl);
			this.Controls.Add(this.mVendorAPBalanceTextEdit);
			this.Controls.Add(this.mVendorAPBalanceLabelControl);
			this.Controls.Add(this.mVendorCompanyTextEdit);
			this.Controls.Add(this.mVendorCompanyLabelControl);
			this.Name = "xAPPayment";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xAPPayment";
			this.Load += new System.EventHandler(this.xAPPayment_Load);
			((System.ComponentModel.ISupportInitialize)(this.mVendorCompanyTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mVendorAPBalanceTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvoiceNumTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckNumTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAmountTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCommentsMemoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAPPaymentBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mIsDiscountCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mVendorVendorAbvNameTextEdit.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}

namespace WindowsApplication2
{
    partial class xInvSnHist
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mItemNumberLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.mInventoryDescriptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textDescription = new DevExpress.XtraEditors.TextEdit();
            this.mInventorySizeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textSize = new DevExpress.XtraEditors.TextEdit();
            this.mInventoryAttributeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textAttribute = new DevExpress.XtraEditors.TextEdit();
            this.mReceiveDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dateReceiveDate = new DevExpress.XtraEditors.DateEdit();
            this.mReceivingDetailReceivingNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textReceiveNum = new DevExpress.XtraEditors.TextEdit();
            this.mSaleDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dateSaleDate = new DevExpress.XtraEditors.DateEdit();
            this.mStoreNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName2 = new DevExpress.XtraEditors.TextEdit();
            this.mWkstNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textWkstName = new DevExpress.XtraEditors.TextEdit();
            this.mReceiptNumberLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textReceiptNumFull = new DevExpress.XtraEditors.TextEdit();
            this.mCustomerNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.mReceivingDetailInvGroupDisplayNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mInvSnBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiptButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textItemNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttribute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateReceiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateReceiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiveNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSaleDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSaleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiptNumFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mItemNumberLabelControl
            // 
            this.mItemNumberLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mItemNumberLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mItemNumberLabelControl.Name = "mItemNumberLabelControl";
            this.mItemNumberLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mItemNumberLabelControl.TabIndex = 0;
            this.mItemNumberLabelControl.Text = "Item Number";
            // 
            // textItemNumber
            // 
            this.textItemNumber.Location = new System.Drawing.Point(109, 5);
            this.textItemNumber.Name = "textItemNumber";
            this.textItemNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textItemNumber.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textItemNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textItemNumber.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textItemNumber.Properties.ReadOnly = true;
            this.textItemNumber.Size = new System.Drawing.Size(150, 20);
            this.textItemNumber.TabIndex = 1;
            // 
            // mInventoryDescriptionLabelControl
            // 
            this.mInventoryDescriptionLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInventoryDescriptionLabelControl.Location = new System.Drawing.Point(5, 29);
            this.mInventoryDescriptionLabelControl.Name = "mInventoryDescriptionLabelControl";
            this.mInventoryDescriptionLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInventoryDescriptionLabelControl.TabIndex = 2;
            this.mInventoryDescriptionLabelControl.Text = "Description";
            // 
            // textDescription
            // 
            this.textDescription.Location = new System.Drawing.Point(109, 29);
            this.textDescription.Name = "textDescription";
            this.textDescription.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textDescription.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textDescription.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textDescription.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textDescription.Properties.ReadOnly = true;
            this.textDescription.Size = new System.Drawing.Size(150, 20);
            this.textDescription.TabIndex = 3;
            // 
            // mInventorySizeLabelControl
            // 
            this.mInventorySizeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInventorySizeLabelControl.Location = new System.Drawing.Point(5, 53);
            this.mInventorySizeLabelControl.Name = "mInventorySizeLabelControl";
            this.mInventorySizeLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInventorySizeLabelControl.TabIndex = 4;
            this.mInventorySizeLabelControl.Text = "Size";
            // 
            // textSize
            // 
            this.textSize.Location = new System.Drawing.Point(109, 53);
            this.textSize.Name = "textSize";
            this.textSize.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textSize.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textSize.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textSize.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textSize.Properties.ReadOnly = true;
            this.textSize.Size = new System.Drawing.Size(150, 20);
            this.textSize.TabIndex = 5;
            // 
            // mInventoryAttributeLabelControl
            // 
            this.mInventoryAttributeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInventoryAttributeLabelControl.Location = new System.Drawing.Point(5, 77);
            this.mInventoryAttributeLabelControl.Name = "mInventoryAttributeLabelControl";
            this.mInventoryAttributeLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInventoryAttributeLabelControl.TabIndex = 6;
            this.mInventoryAttributeLabelControl.Text = "Attribute";
            // 
            // textAttribute
            // 
            this.textAttribute.Location = new System.Drawing.Point(109, 77);
            this.textAttribute.Name = "textAttribute";
            this.textAttribute.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textAttribute.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textAttribute.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textAttribute.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textAttribute.Properties.ReadOnly = true;
            this.textAttribute.Size = new System.Drawing.Size(150, 20);
            this.textAttribute.TabIndex = 7;
            // 
            // mReceiveDateLabelControl
            // 
            this.mReceiveDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceiveDateLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mReceiveDateLabelControl.Name = "mReceiveDateLabelControl";
            this.mReceiveDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceiveDateLabelControl.TabIndex = 8;
            this.mReceiveDateLabelControl.Text = "Receive Date";
            // 
            // dateReceiveDate
            // 
            this.dateReceiveDate.EditValue = null;
            this.dateReceiveDate.Location = new System.Drawing.Point(109, 5);
            this.dateReceiveDate.Name = "dateReceiveDate";
            this.dateReceiveDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dateReceiveDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.dateReceiveDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dateReceiveDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.dateReceiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateReceiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateReceiveDate.Properties.ReadOnly = true;
            this.dateReceiveDate.Size = new System.Drawing.Size(150, 20);
            this.dateReceiveDate.TabIndex = 9;
            // 
            // mReceivingDetailReceivingNumLabelControl
            // 
            this.mReceivingDetailReceivingNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceivingDetailReceivingNumLabelControl.Location = new System.Drawing.Point(5, 57);
            this.mReceivingDetailReceivingNumLabelControl.Name = "mReceivingDetailReceivingNumLabelControl";
            this.mReceivingDetailReceivingNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceivingDetailReceivingNumLabelControl.TabIndex = 10;
            this.mReceivingDetailReceivingNumLabelControl.Text = "Receiving Number";
            // 
            // textReceiveNum
            // 
            this.textReceiveNum.Location = new System.Drawing.Point(109, 57);
            this.textReceiveNum.Name = "textReceiveNum";
            this.textReceiveNum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textReceiveNum.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textReceiveNum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textReceiveNum.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textReceiveNum.Properties.ReadOnly = true;
            this.textReceiveNum.Size = new System.Drawing.Size(150, 20);
            this.textReceiveNum.TabIndex = 11;
            // 
            // mSaleDateLabelControl
            // 
            this.mSaleDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSaleDateLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mSaleDateLabelControl.Name = "mSaleDateLabelControl";
            this.mSaleDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSaleDateLabelControl.TabIndex = 12;
            this.mSaleDateLabelControl.Text = "Sale Date";
            // 
            // dateSaleDate
            // 
            this.dateSaleDate.EditValue = null;
            this.dateSaleDate.Location = new System.Drawing.Point(109, 5);
            this.dateSaleDate.Name = "dateSaleDate";
            this.dateSaleDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dateSaleDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.dateSaleDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dateSaleDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.dateSaleDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSaleDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSaleDate.Properties.ReadOnly = true;
            this.dateSaleDate.Size = new System.Drawing.Size(150, 20);
            this.dateSaleDate.TabIndex = 13;
            // 
            // mStoreNameLabelControl
            // 
            this.mStoreNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mStoreNameLabelControl.Location = new System.Drawing.Point(5, 29);
            this.mStoreNameLabelControl.Name = "mStoreNameLabelControl";
            this.mStoreNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mStoreNameLabelControl.TabIndex = 14;
            this.mStoreNameLabelControl.Text = "Store Name";
            // 
            // textStoreName2
            // 
            this.textStoreName2.Location = new System.Drawing.Point(109, 29);
            this.textStoreName2.Name = "textStoreName2";
            this.textStoreName2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textStoreName2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textStoreName2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textStoreName2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textStoreName2.Properties.ReadOnly = true;
            this.textStoreName2.Size = new System.Drawing.Size(150, 20);
            this.textStoreName2.TabIndex = 15;
            // 
            // mWkstNameLabelControl
            // 
            this.mWkstNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mWkstNameLabelControl.Location = new System.Drawing.Point(5, 53);
            this.mWkstNameLabelControl.Name = "mWkstNameLabelControl";
            this.mWkstNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mWkstNameLabelControl.TabIndex = 16;
            this.mWkstNameLabelControl.Text = "Wkst Name";
            // 
            // textWkstName
            // 
            this.textWkstName.Location = new System.Drawing.Point(109, 53);
            this.textWkstName.Name = "textWkstName";
            this.textWkstName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textWkstName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textWkstName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textWkstName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textWkstName.Properties.ReadOnly = true;
            this.textWkstName.Size = new System.Drawing.Size(150, 20);
            this.textWkstName.TabIndex = 17;
            // 
            // mReceiptNumberLabelControl
            // 
            this.mReceiptNumberLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceiptNumberLabelControl.Location = new System.Drawing.Point(5, 77);
            this.mReceiptNumberLabelControl.Name = "mReceiptNumberLabelControl";
            this.mReceiptNumberLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceiptNumberLabelControl.TabIndex = 18;
            this.mReceiptNumberLabelControl.Text = "Receipt Number";
            // 
            // textReceiptNumFull
            // 
            this.textReceiptNumFull.Location = new System.Drawing.Point(109, 77);
            this.textReceiptNumFull.Name = "textReceiptNumFull";
            this.textReceiptNumFull.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textReceiptNumFull.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textReceiptNumFull.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textReceiptNumFull.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textReceiptNumFull.Properties.ReadOnly = true;
            this.textReceiptNumFull.Size = new System.Drawing.Size(150, 20);
            this.textReceiptNumFull.TabIndex = 19;
            // 
            // mCustomerNameLabelControl
            // 
            this.mCustomerNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCustomerNameLabelControl.Location = new System.Drawing.Point(5, 101);
            this.mCustomerNameLabelControl.Name = "mCustomerNameLabelControl";
            this.mCustomerNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCustomerNameLabelControl.TabIndex = 20;
            this.mCustomerNameLabelControl.Text = "Customer Name";
            // 
            // textCustomerName
            // 
            this.textCustomerName.Location = new System.Drawing.Point(109, 101);
            this.textCustomerName.Name = "textCustomerName";
            this.textCustomerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textCustomerName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textCustomerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textCustomerName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textCustomerName.Properties.ReadOnly = true;
            this.textCustomerName.Size = new System.Drawing.Size(150, 20);
            this.textCustomerName.TabIndex = 21;
            // 
            // mReceivingDetailInvGroupDisplayNameLabelControl
            // 
            this.mReceivingDetailInvGroupDisplayNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceivingDetailInvGroupDisplayNameLabelControl.Location = new System.Drawing.Point(5, 31);
            this.mReceivingDetailInvGroupDisplayNameLabelControl.Name = "mReceivingDetailInvGroupDisplayNameLabelControl";
            this.mReceivingDetailInvGroupDisplayNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceivingDetailInvGroupDisplayNameLabelControl.TabIndex = 22;
            this.mReceivingDetailInvGroupDisplayNameLabelControl.Text = "Store";
            // 
            // textStoreName
            // 
            this.textStoreName.Location = new System.Drawing.Point(109, 31);
            this.textStoreName.Name = "textStoreName";
            this.textStoreName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textStoreName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textStoreName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textStoreName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textStoreName.Properties.ReadOnly = true;
            this.textStoreName.Size = new System.Drawing.Size(150, 20);
            this.textStoreName.TabIndex = 23;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mReceiveDateLabelControl);
            this.panelControl1.Controls.Add(this.dateReceiveDate);
            this.panelControl1.Controls.Add(this.mReceivingDetailReceivingNumLabelControl);
            this.panelControl1.Controls.Add(this.textStoreName);
            this.panelControl1.Controls.Add(this.textReceiveNum);
            this.panelControl1.Controls.Add(this.mReceivingDetailInvGroupDisplayNameLabelControl);
            this.panelControl1.Location = new System.Drawing.Point(12, 122);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(274, 83);
            this.panelControl1.TabIndex = 24;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mSaleDateLabelControl);
            this.panelControl2.Controls.Add(this.dateSaleDate);
            this.panelControl2.Controls.Add(this.mStoreNameLabelControl);
            this.panelControl2.Controls.Add(this.textCustomerName);
            this.panelControl2.Controls.Add(this.textStoreName2);
            this.panelControl2.Controls.Add(this.mCustomerNameLabelControl);
            this.panelControl2.Controls.Add(this.mWkstNameLabelControl);
            this.panelControl2.Controls.Add(this.textReceiptNumFull);
            this.panelControl2.Controls.Add(this.textWkstName);
            this.panelControl2.Controls.Add(this.mReceiptNumberLabelControl);
            this.panelControl2.Location = new System.Drawing.Point(12, 211);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(274, 127);
            this.panelControl2.TabIndex = 25;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mItemNumberLabelControl);
            this.panelControl3.Controls.Add(this.textItemNumber);
            this.panelControl3.Controls.Add(this.mInventoryDescriptionLabelControl);
            this.panelControl3.Controls.Add(this.textDescription);
            this.panelControl3.Controls.Add(this.mInventorySizeLabelControl);
            this.panelControl3.Controls.Add(this.textSize);
            this.panelControl3.Controls.Add(this.mInventoryAttributeLabelControl);
            this.panelControl3.Controls.Add(this.textAttribute);
            this.panelControl3.Location = new System.Drawing.Point(12, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(274, 104);
            this.panelControl3.TabIndex = 26;
            // 
            // mInvSnBS
            // 
            this.mInvSnBS.DataSource = typeof(Model.InvSN);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(297, 12);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(104, 23);
            this.mCloseButton.TabIndex = 27;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mReceiptButton
            // 
            this.mReceiptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiptButton.Location = new System.Drawing.Point(297, 41);
            this.mReceiptButton.Name = "mReceiptButton";
            this.mReceiptButton.Size = new System.Drawing.Size(104, 23);
            this.mReceiptButton.TabIndex = 28;
            this.mReceiptButton.Text = "Reprint Receipt";
            this.mReceiptButton.Click += new System.EventHandler(this.mReceiptButton_Click);
            // 
            // xInvSnHist
            // 
            this.ClientSize = new System.Drawing.Size(413, 351);
            this.ControlBox = false;
            this.Controls.Add(this.mReceiptButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "xInvSnHist";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvSnList";
            this.Load += new System.EventHandler(this.xInvSnHist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textItemNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAttribute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateReceiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateReceiveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiveNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSaleDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSaleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiptNumFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnBS)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource mInvSnBS;
        private DevExpress.XtraEditors.TextEdit textItemNumber;
        private DevExpress.XtraEditors.TextEdit textDescription;
        private DevExpress.XtraEditors.TextEdit textSize;
        private DevExpress.XtraEditors.TextEdit textAttribute;
        private DevExpress.XtraEditors.DateEdit dateReceiveDate;
        private DevExpress.XtraEditors.TextEdit textReceiveNum;
        private DevExpress.XtraEditors.DateEdit dateSaleDate;
        private DevExpress.XtraEditors.TextEdit textStoreName2;
        private DevExpress.XtraEditors.TextEdit textWkstName;
        private DevExpress.XtraEditors.TextEdit textReceiptNumFull;
        private DevExpress.XtraEditors.TextEdit textCustomerName;
        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.LabelControl mItemNumberLabelControl;
        private DevExpress.XtraEditors.LabelControl mInventoryDescriptionLabelControl;
        private DevExpress.XtraEditors.LabelControl mInventorySizeLabelControl;
        private DevExpress.XtraEditors.LabelControl mInventoryAttributeLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceiveDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceivingDetailReceivingNumLabelControl;
        private DevExpress.XtraEditors.LabelControl mSaleDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mStoreNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mWkstNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceiptNumberLabelControl;
        private DevExpress.XtraEditors.LabelControl mCustomerNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceivingDetailInvGroupDisplayNameLabelControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mReceiptButton;
    }
}

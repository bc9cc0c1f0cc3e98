namespace BackOfficeV1_4.Reports.SalesReports
{
    partial class xZoutView
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.textWkstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textStartDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEndDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEmpName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textDrawerOpenAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textCash = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textCreditCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textCheck = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textGiftCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textStoreCredit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textArCharge = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textCustomTenders = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textReceiptsTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textOneDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelOneDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textFiveDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelFiveDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textTenDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelTenDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textTwentyDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelTwentyDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textFiftyDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelFiftyDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textOneHundredDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelOneHundredDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textOneCentCount = new DevExpress.XtraEditors.TextEdit();
            this.labelOneCentCount = new DevExpress.XtraEditors.LabelControl();
            this.textFiveCentCount = new DevExpress.XtraEditors.TextEdit();
            this.labelFiveCentCount = new DevExpress.XtraEditors.LabelControl();
            this.textTenCentCount = new DevExpress.XtraEditors.TextEdit();
            this.labelTenCentCount = new DevExpress.XtraEditors.LabelControl();
            this.textTwentyFiveCentCount = new DevExpress.XtraEditors.TextEdit();
            this.labelTwentyFiveCentCount = new DevExpress.XtraEditors.LabelControl();
            this.textOtherDenomCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.textCashDiscrep = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDrawerOpenAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCreditCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGiftCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomTenders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiptsTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiveDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTwentyDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiftyDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneHundredDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneCentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiveCentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenCentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTwentyFiveCentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOtherDenomCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCashDiscrep.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(539, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(6, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Store Name";
            // 
            // textStoreName
            // 
            this.textStoreName.Enabled = false;
            this.textStoreName.Location = new System.Drawing.Point(125, 12);
            this.textStoreName.Name = "textStoreName";
            this.textStoreName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreName.Size = new System.Drawing.Size(164, 20);
            this.textStoreName.TabIndex = 3;
            // 
            // textWkstName
            // 
            this.textWkstName.Enabled = false;
            this.textWkstName.Location = new System.Drawing.Point(125, 38);
            this.textWkstName.Name = "textWkstName";
            this.textWkstName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textWkstName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textWkstName.Size = new System.Drawing.Size(164, 20);
            this.textWkstName.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(6, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(113, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Workstation";
            // 
            // textStartDate
            // 
            this.textStartDate.Enabled = false;
            this.textStartDate.Location = new System.Drawing.Point(125, 64);
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStartDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStartDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStartDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStartDate.Size = new System.Drawing.Size(164, 20);
            this.textStartDate.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(6, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(113, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Start Date";
            // 
            // textEndDate
            // 
            this.textEndDate.Enabled = false;
            this.textEndDate.Location = new System.Drawing.Point(125, 90);
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEndDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEndDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEndDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEndDate.Size = new System.Drawing.Size(164, 20);
            this.textEndDate.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(6, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(113, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "End Date";
            // 
            // textEmpName
            // 
            this.textEmpName.Enabled = false;
            this.textEmpName.Location = new System.Drawing.Point(125, 116);
            this.textEmpName.Name = "textEmpName";
            this.textEmpName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEmpName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEmpName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEmpName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEmpName.Size = new System.Drawing.Size(164, 20);
            this.textEmpName.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(6, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(113, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Employee Name";
            // 
            // textDrawerOpenAmt
            // 
            this.textDrawerOpenAmt.Enabled = false;
            this.textDrawerOpenAmt.Location = new System.Drawing.Point(125, 142);
            this.textDrawerOpenAmt.Name = "textDrawerOpenAmt";
            this.textDrawerOpenAmt.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textDrawerOpenAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textDrawerOpenAmt.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textDrawerOpenAmt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textDrawerOpenAmt.Size = new System.Drawing.Size(164, 20);
            this.textDrawerOpenAmt.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(6, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(113, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Drawer Open Amount";
            // 
            // textCash
            // 
            this.textCash.Enabled = false;
            this.textCash.Location = new System.Drawing.Point(125, 168);
            this.textCash.Name = "textCash";
            this.textCash.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCash.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCash.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCash.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCash.Size = new System.Drawing.Size(164, 20);
            this.textCash.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(6, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(113, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Cash Total";
            // 
            // textCreditCard
            // 
            this.textCreditCard.Enabled = false;
            this.textCreditCard.Location = new System.Drawing.Point(125, 194);
            this.textCreditCard.Name = "textCreditCard";
            this.textCreditCard.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCreditCard.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCreditCard.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCreditCard.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCreditCard.Size = new System.Drawing.Size(164, 20);
            this.textCreditCard.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(6, 197);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(113, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Credit Card Total";
            // 
            // textCheck
            // 
            this.textCheck.Enabled = false;
            this.textCheck.Location = new System.Drawing.Point(125, 220);
            this.textCheck.Name = "textCheck";
            this.textCheck.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCheck.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCheck.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCheck.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCheck.Size = new System.Drawing.Size(164, 20);
            this.textCheck.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(6, 223);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(113, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Check Total";
            // 
            // textGiftCard
            // 
            this.textGiftCard.Enabled = false;
            this.textGiftCard.Location = new System.Drawing.Point(125, 246);
            this.textGiftCard.Name = "textGiftCard";
            this.textGiftCard.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textGiftCard.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textGiftCard.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textGiftCard.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textGiftCard.Size = new System.Drawing.Size(164, 20);
            this.textGiftCard.TabIndex = 21;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(6, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(113, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Gift Card Total";
            // 
            // textStoreCredit
            // 
            this.textStoreCredit.Enabled = false;
            this.textStoreCredit.Location = new System.Drawing.Point(125, 272);
            this.textStoreCredit.Name = "textStoreCredit";
            this.textStoreCredit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreCredit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreCredit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreCredit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreCredit.Size = new System.Drawing.Size(164, 20);
            this.textStoreCredit.TabIndex = 23;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(6, 275);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(113, 13);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Store Credit Total";
            // 
            // textArCharge
            // 
            this.textArCharge.Enabled = false;
            this.textArCharge.Location = new System.Drawing.Point(125, 298);
            this.textArCharge.Name = "textArCharge";
            this.textArCharge.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textArCharge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textArCharge.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textArCharge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textArCharge.Size = new System.Drawing.Size(164, 20);
            this.textArCharge.TabIndex = 25;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(6, 301);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(113, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "Ar Charge Total";
            // 
            // textCustomTenders
            // 
            this.textCustomTenders.Enabled = false;
            this.textCustomTenders.Location = new System.Drawing.Point(125, 324);
            this.textCustomTenders.Name = "textCustomTenders";
            this.textCustomTenders.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustomTenders.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustomTenders.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustomTenders.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustomTenders.Size = new System.Drawing.Size(164, 20);
            this.textCustomTenders.TabIndex = 27;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(6, 327);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(113, 13);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "Custom Tenders";
            // 
            // textReceiptsTotal
            // 
            this.textReceiptsTotal.Enabled = false;
            this.textReceiptsTotal.Location = new System.Drawing.Point(125, 350);
            this.textReceiptsTotal.Name = "textReceiptsTotal";
            this.textReceiptsTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textReceiptsTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textReceiptsTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textReceiptsTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textReceiptsTotal.Size = new System.Drawing.Size(164, 20);
            this.textReceiptsTotal.TabIndex = 29;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(6, 353);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(113, 13);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "Receipts Total";
            // 
            // textOneDollarCount
            // 
            this.textOneDollarCount.Enabled = false;
            this.textOneDollarCount.Location = new System.Drawing.Point(440, 12);
            this.textOneDollarCount.Name = "textOneDollarCount";
            this.textOneDollarCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOneDollarCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOneDollarCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOneDollarCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOneDollarCount.Size = new System.Drawing.Size(75, 20);
            this.textOneDollarCount.TabIndex = 31;
            // 
            // labelOneDollarCount
            // 
            this.labelOneDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelOneDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOneDollarCount.Location = new System.Drawing.Point(299, 15);
            this.labelOneDollarCount.Name = "labelOneDollarCount";
            this.labelOneDollarCount.Size = new System.Drawing.Size(135, 13);
            this.labelOneDollarCount.TabIndex = 30;
            this.labelOneDollarCount.Text = "One Dollar Count";
            // 
            // textFiveDollarCount
            // 
            this.textFiveDollarCount.Enabled = false;
            this.textFiveDollarCount.Location = new System.Drawing.Point(440, 38);
            this.textFiveDollarCount.Name = "textFiveDollarCount";
            this.textFiveDollarCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textFiveDollarCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textFiveDollarCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textFiveDollarCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textFiveDollarCount.Size = new System.Drawing.Size(75, 20);
            this.textFiveDollarCount.TabIndex = 33;
            // 
            // labelFiveDollarCount
            // 
            this.labelFiveDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFiveDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFiveDollarCount.Location = new System.Drawing.Point(299, 41);
            this.labelFiveDollarCount.Name = "labelFiveDollarCount";
            this.labelFiveDollarCount.Size = new System.Drawing.Size(135, 13);
            this.labelFiveDollarCount.TabIndex = 32;
            this.labelFiveDollarCount.Text = "Five Dollar Count";
            // 
            // textTenDollarCount
            // 
            this.textTenDollarCount.Enabled = false;
            this.textTenDollarCount.Location = new System.Drawing.Point(440, 64);
            this.textTenDollarCount.Name = "textTenDollarCount";
            this.textTenDollarCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTenDollarCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTenDollarCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTenDollarCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTenDollarCount.Size = new System.Drawing.Size(75, 20);
            this.textTenDollarCount.TabIndex = 35;
            // 
            // labelTenDollarCount
            // 
            this.labelTenDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTenDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTenDollarCount.Location = new System.Drawing.Point(299, 67);
            this.labelTenDollarCount.Name = "labelTenDollarCount";
            this.labelTenDollarCount.Size = new System.Drawing.Size(135, 13);
            this.labelTenDollarCount.TabIndex = 34;
            this.labelTenDollarCount.Text = "Ten Dollar Count";
            // 
            // textTwentyDollarCount
            // 
            this.textTwentyDollarCount.Enabled = false;
            this.textTwentyDollarCount.Location = new System.Drawing.Point(440, 90);
            this.textTwentyDollarCount.Name = "textTwentyDollarCount";
            this.textTwentyDollarCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTwentyDollarCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTwentyDollarCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTwentyDollarCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTwentyDollarCount.Size = new System.Drawing.Size(75, 20);
            this.textTwentyDollarCount.TabIndex = 37;
            // 
            // labelTwentyDollarCount
            // 
            this.labelTwentyDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTwentyDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTwentyDollarCount.Location = new System.Drawing.Point(299, 93);
            this.labelTwentyDollarCount.Name = "labelTwentyDollarCount";
            this.labelTwentyDollarCount.Size = new System.Drawing.Size(135, 13);
            this.labelTwentyDollarCount.TabIndex = 36;
            this.labelTwentyDollarCount.Text = "Twenty Dollar Count";
            // 
            // textFiftyDollarCount
            // 
            this.textFiftyDollarCount.Enabled = false;
            this.textFiftyDollarCount.Location = new System.Drawing.Point(440, 116);
            this.textFiftyDollarCount.Name = "textFiftyDollarCount";
            this.textFiftyDollarCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textFiftyDollarCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textFiftyDollarCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textFiftyDollarCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textFiftyDollarCount.Size = new System.Drawing.Size(75, 20);
            this.textFiftyDollarCount.TabIndex = 39;
            // 
            // labelFiftyDollarCount
            // 
            this.labelFiftyDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFiftyDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFiftyDollarCount.Location = new System.Drawing.Point(299, 119);
            this.labelFiftyDollarCount.Name = "labelFiftyDollarCount";
            this.labelFiftyDollarCount.Size = new System.Drawing.Size(135, 13);
            this.labelFiftyDollarCount.TabIndex = 38;
            this.labelFiftyDollarCount.Text = "Fifty Dollar Count";
            // 
            // textOneHundredDollarCount
            // 
            this.textOneHundredDollarCount.Enabled = false;
            this.textOneHundredDollarCount.Location = new System.Drawing.Point(440, 142);
            this.textOneHundredDollarCount.Name = "textOneHundredDollarCount";
            this.textOneHundredDollarCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOneHundredDollarCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOneHundredDollarCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOneHundredDollarCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOneHundredDollarCount.Size = new System.Drawing.Size(75, 20);
            this.textOneHundredDollarCount.TabIndex = 41;
            // 
            // labelOneHundredDollarCount
            // 
            this.labelOneHundredDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelOneHundredDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOneHundredDollarCount.Location = new System.Drawing.Point(299, 145);
            this.labelOneHundredDollarCount.Name = "labelOneHundredDollarCount";
            this.labelOneHundredDollarCount.Size = new System.Drawing.Size(135, 13);
            this.labelOneHundredDollarCount.TabIndex = 40;
            this.labelOneHundredDollarCount.Text = "One Hundred Dollar Count";
            // 
            // textOneCentCount
            // 
            this.textOneCentCount.Enabled = false;
            this.textOneCentCount.Location = new System.Drawing.Point(440, 168);
            this.textOneCentCount.Name = "textOneCentCount";
            this.textOneCentCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOneCentCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOneCentCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOneCentCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOneCentCount.Size = new System.Drawing.Size(75, 20);
            this.textOneCentCount.TabIndex = 43;
            // 
            // labelOneCentCount
            // 
            this.labelOneCentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelOneCentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOneCentCount.Location = new System.Drawing.Point(299, 171);
            this.labelOneCentCount.Name = "labelOneCentCount";
            this.labelOneCentCount.Size = new System.Drawing.Size(135, 13);
            this.labelOneCentCount.TabIndex = 42;
            this.labelOneCentCount.Text = "One Cent Count";
            // 
            // textFiveCentCount
            // 
            this.textFiveCentCount.Enabled = false;
            this.textFiveCentCount.Location = new System.Drawing.Point(440, 194);
            this.textFiveCentCount.Name = "textFiveCentCount";
            this.textFiveCentCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textFiveCentCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textFiveCentCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textFiveCentCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textFiveCentCount.Size = new System.Drawing.Size(75, 20);
            this.textFiveCentCount.TabIndex = 45;
            // 
            // labelFiveCentCount
            // 
            this.labelFiveCentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFiveCentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFiveCentCount.Location = new System.Drawing.Point(299, 197);
            this.labelFiveCentCount.Name = "labelFiveCentCount";
            this.labelFiveCentCount.Size = new System.Drawing.Size(135, 13);
            this.labelFiveCentCount.TabIndex = 44;
            this.labelFiveCentCount.Text = "Five Cent Count";
            // 
            // textTenCentCount
            // 
            this.textTenCentCount.Enabled = false;
            this.textTenCentCount.Location = new System.Drawing.Point(440, 220);
            this.textTenCentCount.Name = "textTenCentCount";
            this.textTenCentCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTenCentCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTenCentCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTenCentCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTenCentCount.Size = new System.Drawing.Size(75, 20);
            this.textTenCentCount.TabIndex = 47;
            // 
            // labelTenCentCount
            // 
            this.labelTenCentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTenCentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTenCentCount.Location = new System.Drawing.Point(299, 223);
            this.labelTenCentCount.Name = "labelTenCentCount";
            this.labelTenCentCount.Size = new System.Drawing.Size(135, 13);
            this.labelTenCentCount.TabIndex = 46;
            this.labelTenCentCount.Text = "Ten Cent Count";
            // 
            // textTwentyFiveCentCount
            // 
            this.textTwentyFiveCentCount.Enabled = false;
            this.textTwentyFiveCentCount.Location = new System.Drawing.Point(440, 246);
            this.textTwentyFiveCentCount.Name = "textTwentyFiveCentCount";
            this.textTwentyFiveCentCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTwentyFiveCentCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTwentyFiveCentCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTwentyFiveCentCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTwentyFiveCentCount.Size = new System.Drawing.Size(75, 20);
            this.textTwentyFiveCentCount.TabIndex = 49;
            // 
            // labelTwentyFiveCentCount
            // 
            this.labelTwentyFiveCentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTwentyFiveCentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTwentyFiveCentCount.Location = new System.Drawing.Point(299, 249);
            this.labelTwentyFiveCentCount.Name = "labelTwentyFiveCentCount";
            this.labelTwentyFiveCentCount.Size = new System.Drawing.Size(135, 13);
            this.labelTwentyFiveCentCount.TabIndex = 48;
            this.labelTwentyFiveCentCount.Text = "Twenty Five Cent Count";
            // 
            // textOtherDenomCount
            // 
            this.textOtherDenomCount.Enabled = false;
            this.textOtherDenomCount.Location = new System.Drawing.Point(440, 272);
            this.textOtherDenomCount.Name = "textOtherDenomCount";
            this.textOtherDenomCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOtherDenomCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOtherDenomCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOtherDenomCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOtherDenomCount.Size = new System.Drawing.Size(75, 20);
            this.textOtherDenomCount.TabIndex = 51;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(299, 275);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(135, 13);
            this.labelControl25.TabIndex = 50;
            this.labelControl25.Text = "Other Denom Count";
            // 
            // textCashDiscrep
            // 
            this.textCashDiscrep.Enabled = false;
            this.textCashDiscrep.Location = new System.Drawing.Point(440, 298);
            this.textCashDiscrep.Name = "textCashDiscrep";
            this.textCashDiscrep.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCashDiscrep.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCashDiscrep.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCashDiscrep.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCashDiscrep.Size = new System.Drawing.Size(75, 20);
            this.textCashDiscrep.TabIndex = 53;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(299, 301);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(135, 13);
            this.labelControl26.TabIndex = 52;
            this.labelControl26.Text = "Cash Over/Short";
            // 
            // xZoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 385);
            this.Controls.Add(this.textCashDiscrep);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.textOtherDenomCount);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.textTwentyFiveCentCount);
            this.Controls.Add(this.labelTwentyFiveCentCount);
            this.Controls.Add(this.textTenCentCount);
            this.Controls.Add(this.labelTenCentCount);
            this.Controls.Add(this.textFiveCentCount);
            this.Controls.Add(this.labelFiveCentCount);
            this.Controls.Add(this.textOneCentCount);
            this.Controls.Add(this.labelOneCentCount);
            this.Controls.Add(this.textOneHundredDollarCount);
            this.Controls.Add(this.labelOneHundredDollarCount);
            this.Controls.Add(this.textFiftyDollarCount);
            this.Controls.Add(this.labelFiftyDollarCount);
            this.Controls.Add(this.textTwentyDollarCount);
            this.Controls.Add(this.labelTwentyDollarCount);
            this.Controls.Add(this.textTenDollarCount);
            this.Controls.Add(this.labelTenDollarCount);
            this.Controls.Add(this.textFiveDollarCount);
            this.Controls.Add(this.labelFiveDollarCount);
            this.Controls.Add(this.textOneDollarCount);
            this.Controls.Add(this.labelOneDollarCount);
            this.Controls.Add(this.textReceiptsTotal);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textCustomTenders);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textArCharge);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textStoreCredit);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textGiftCard);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textCheck);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textCreditCard);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textCash);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textDrawerOpenAmt);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEmpName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEndDate);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textStartDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textWkstName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textStoreName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonClose);
            this.Name = "xZoutView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xZoutView";
            this.Load += new System.EventHandler(this.xZoutView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDrawerOpenAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCreditCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGiftCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomTenders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiptsTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiveDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTwentyDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiftyDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneHundredDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneCentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiveCentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenCentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTwentyFiveCentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOtherDenomCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCashDiscrep.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.TextEdit textWkstName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEmpName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textDrawerOpenAmt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textCash;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textCreditCard;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textCheck;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textGiftCard;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textStoreCredit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textArCharge;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textCustomTenders;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textReceiptsTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textOneDollarCount;
        private DevExpress.XtraEditors.LabelControl labelOneDollarCount;
        private DevExpress.XtraEditors.TextEdit textFiveDollarCount;
        private DevExpress.XtraEditors.LabelControl labelFiveDollarCount;
        private DevExpress.XtraEditors.TextEdit textTenDollarCount;
        private DevExpress.XtraEditors.LabelControl labelTenDollarCount;
        private DevExpress.XtraEditors.TextEdit textTwentyDollarCount;
        private DevExpress.XtraEditors.LabelControl labelTwentyDollarCount;
        private DevExpress.XtraEditors.TextEdit textFiftyDollarCount;
        private DevExpress.XtraEditors.LabelControl labelFiftyDollarCount;
        private DevExpress.XtraEditors.TextEdit textOneHundredDollarCount;
        private DevExpress.XtraEditors.LabelControl labelOneHundredDollarCount;
        private DevExpress.XtraEditors.TextEdit textOneCentCount;
        private DevExpress.XtraEditors.LabelControl labelOneCentCount;
        private DevExpress.XtraEditors.TextEdit textFiveCentCount;
        private DevExpress.XtraEditors.LabelControl labelFiveCentCount;
        private DevExpress.XtraEditors.TextEdit textTenCentCount;
        private DevExpress.XtraEditors.LabelControl labelTenCentCount;
        private DevExpress.XtraEditors.TextEdit textTwentyFiveCentCount;
        private DevExpress.XtraEditors.LabelControl labelTwentyFiveCentCount;
        private DevExpress.XtraEditors.TextEdit textOtherDenomCount;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit textCashDiscrep;
        private DevExpress.XtraEditors.LabelControl labelControl26;
    }
}

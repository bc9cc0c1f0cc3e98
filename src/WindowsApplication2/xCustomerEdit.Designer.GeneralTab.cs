namespace WindowsApplication2
{
    partial class xCustomerEdit
    {
        private void InitializeComponentPart4()
        { 
            // 
            // mOnAccountLimit_TE
            // 
            this.mOnAccountLimit_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mOnAccountLimit_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mOnAccountLimit_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mOnAccountLimit_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mOnAccountLimit_TE.Size = new System.Drawing.Size(150, 20);
            this.mOnAccountLimit_TE.TabIndex = 11;
            // 
            // mAllowOnAccount_CE
            // 
            this.mAllowOnAccount_CE.Location = new System.Drawing.Point(109, 103);
            this.mAllowOnAccount_CE.Name = "mAllowOnAccount_CE";
            this.mAllowOnAccount_CE.Properties.Caption = "";
            this.mAllowOnAccount_CE.Size = new System.Drawing.Size(21, 19);
            this.mAllowOnAccount_CE.TabIndex = 9;
            // 
            // mOnAccountBalance_TE
            // 
            this.mOnAccountBalance_TE.Enabled = false; 
            this.mOnAccountBalance_TE.Location = new System.Drawing.Point(111, 152);
            this.mOnAccountBalance_TE.Name = "mOnAccountBalance_TE";
            this.mOnAccountBalance_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mOnAccountBalance_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mOnAccountBalance_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mOnAccountBalance_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mOnAccountBalance_TE.Size = new System.Drawing.Size(150, 20);
            this.mOnAccountBalance_TE.TabIndex = 13;
            // 
            // mStoreCredit_TE
            // 
            this.mStoreCredit_TE.Location = new System.Drawing.Point(111, 176);
            this.mStoreCredit_TE.Name = "mStoreCredit_TE";
            this.mStoreCredit_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mStoreCredit_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mStoreCredit_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mStoreCredit_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mStoreCredit_TE.Size = new System.Drawing.Size(150, 20);
            this.mStoreCredit_TE.TabIndex = 16;
            this.mStoreCredit_TE.EditValueChanged += new System.EventHandler(this.mStoreCredit_TE_EditValueChanged);
            // 
            // mResellerId_TE
            // 
            this.mResellerId_TE.Location = new System.Drawing.Point(111, 201);
            this.mResellerId_TE.Name = "mResellerId_TE";
            this.mResellerId_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mResellerId_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mResellerId_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mResellerId_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mResellerId_TE.Size = new System.Drawing.Size(150, 20);
            this.mResellerId_TE.TabIndex = 18;
            // 
            // mPhone_TE
            // 
            this.mPhone_TE.Location = new System.Drawing.Point(104, 246);
            this.mPhone_TE.Name = "mPhone_TE";
            this.mPhone_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mPhone_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mPhone_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mPhone_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mPhone_TE.Size = new System.Drawing.Size(150, 20);
            this.mPhone_TE.TabIndex = 19;
            // 
            // mMobile_TE
            // 
            this.mMobile_TE.Location = new System.Drawing.Point(104, 270);
            this.mMobile_TE.Name = "mMobile_TE";
            this.mMobile_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mMobile_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mMobile_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mMobile_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mMobile_TE.Size = new System.Drawing.Size(150, 20);
            this.mMobile_TE.TabIndex = 21;
            // 
            // mFax_TE
            // 
            this.mFax_TE.Location = new System.Drawing.Point(104, 294);
            this.mFax_TE.Name = "mFax_TE";
            this.mFax_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mFax_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mFax_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mFax_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mFax_TE.Size = new System.Drawing.Size(150, 20);
            this.mFax_TE.TabIndex = 23;
            // 
            // mEmail_TE
            // 
            this.mEmail_TE.Location = new System.Drawing.Point(104, 318);
            this.mEmail_TE.Name = "mEmail_TE";
            this.mEmail_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mEmail_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mEmail_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mEmail_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mEmail_TE.Size = new System.Drawing.Size(150, 20);
            this.mEmail_TE.TabIndex = 25;
            // 
            // mNotes_ME
            // 
            this.mNotes_ME.Location = new System.Drawing.Point(378, 378);
            this.mNotes_ME.Name = "mNotes_ME";
            this.mNotes_ME.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mNotes_ME.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mNotes_ME.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mNotes_ME.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mNotes_ME.Size = new System.Drawing.Size(388, 110);
            this.mNotes_ME.TabIndex = 63;
            // 
            // mGlobalDiscPerc_TE
            // 
            this.mGlobalDiscPerc_TE.Location = new System.Drawing.Point(381, 26);
            this.mGlobalDiscPerc_TE.Name = "mGlobalDiscPerc_TE";
            this.mGlobalDiscPerc_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mGlobalDiscPerc_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mGlobalDiscPerc_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mGlobalDiscPerc_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mGlobalDiscPerc_TE.Size = new System.Drawing.Size(88, 20);
            this.mGlobalDiscPerc_TE.TabIndex = 22;
            // 
            // mIsTaxExempt_CE
            // 
            this.mIsTaxExempt_CE.Location = new System.Drawing.Point(379, 77);
            this.mIsTaxExempt_CE.Name = "mIsTaxExempt_CE";
            this.mIsTaxExempt_CE.Properties.Caption = "";
            this.mIsTaxExempt_CE.Size = new System.Drawing.Size(20, 19);
            this.mIsTaxExempt_CE.TabIndex = 27;
            this.mIsTaxExempt_CE.CheckedChanged += new System.EventHandler(this.mIsTaxExemptCheckEdit_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.mItemsReturned_TE);
            this.panelControl1.Controls.Add(this.mItemsSold_TE);
            this.panelControl1.Controls.Add(this.mReceiptCount_TE);
            this.panelControl1.Controls.Add(this.mReturnCount_TE);
            this.panelControl1.Controls.Add(this.mSalesCount_TE);
            this.panelControl1.Controls.Add(this.mTotalReceipts_TE);
            this.panelControl1.Controls.Add(this.mTotalReturns_TE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.mTotalSales_TE);
            this.panelControl1.Location = new System.Drawing.Point(576, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(196, 193);
            this.panelControl1.TabIndex = 64;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 173);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(79, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "Items Returned:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(30, 150);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(54, 13);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "Items Sold:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 126);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Receipt Count:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 102);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(69, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Return Count:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(23, 78);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Sales Count:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(76, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Total Receipt $:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Total Returns $:";
            // 
            // mItemsReturned_TE
            // 
            this.mItemsReturned_TE.Location = new System.Drawing.Point(90, 170);
            this.mItemsReturned_TE.Name = "mItemsReturned_TE";
            this.mItemsReturned_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mItemsReturned_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mItemsReturned_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mItemsReturned_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mItemsReturned_TE.Properties.ReadOnly = true;
            this.mItemsReturned_TE.Size = new System.Drawing.Size(100, 20);
            this.mItemsReturned_TE.TabIndex = 15;
            // 
            // mItemsSold_TE
            // 
            this.mItemsSold_TE.Location = new System.Drawing.Point(90, 147);
            this.mItemsSold_TE.Name = "mItemsSold_TE";
            this.mItemsSold_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mItemsSold_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mItemsSold_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mItemsSold_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mItemsSold_TE.Properties.ReadOnly = true;
            this.mItemsSold_TE.Size = new System.Drawing.Size(100, 20);
            this.mItemsSold_TE.TabIndex = 13;
            // 
            // mReceiptCount_TE
            // 
            this.mReceiptCount_TE.Location = new System.Drawing.Point(90, 123);
            this.mReceiptCount_TE.Name = "mReceiptCount_TE";
            this.mReceiptCount_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mReceiptCount_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mReceiptCount_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mReceiptCount_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mReceiptCount_TE.Properties.ReadOnly = true;
            this.mReceiptCount_TE.Size = new System.Drawing.Size(100, 20);
            this.mReceiptCount_TE.TabIndex = 11;
            // 
            // mReturnCount_TE
            // 
            this.mReturnCount_TE.Location = new System.Drawing.Point(90, 99);
            this.mReturnCount_TE.Name = "mReturnCount_TE";
            this.mReturnCount_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mReturnCount_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mReturnCount_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mReturnCount_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mReturnCount_TE.Properties.ReadOnly = true;
            this.mReturnCount_TE.Size = new System.Drawing.Size(100, 20);
            this.mReturnCount_TE.TabIndex = 9;
            // 
            // mSalesCount_TE
            // 
            this.mSalesCount_TE.Location = new System.Drawing.Point(90, 75);
            this.mSalesCount_TE.Name = "mSalesCount_TE";
            this.mSalesCount_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSalesCount_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSalesCount_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mSalesCount_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mSalesCount_TE.Properties.ReadOnly = true;
            this.mSalesCount_TE.Size = new System.Drawing.Size(100, 20);
            this.mSalesCount_TE.TabIndex = 7;
            // 
            // mTotalReceipts_TE
            // 
            this.mTotalReceipts_TE.Location = new System.Drawing.Point(90, 51);
            this.mTotalReceipts_TE.Name = "mTotalReceipts_TE";
            this.mTotalReceipts_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTotalReceipts_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalReceipts_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalReceipts_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalReceipts_TE.Properties.ReadOnly = true;
            this.mTotalReceipts_TE.Size = new System.Drawing.Size(100, 20);
            this.mTotalReceipts_TE.TabIndex = 5;
            // 
            // mTotalReturns_TE
            // 
            this.mTotalReturns_TE.Location = new System.Drawing.Point(90, 27);
            this.mTotalReturns_TE.Name = "mTotalReturns_TE";
            this.mTotalReturns_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTotalReturns_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalReturns_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalReturns_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalReturns_TE.Properties.ReadOnly = true;
            this.mTotalReturns_TE.Size = new System.Drawing.Size(100, 20);
            this.mTotalReturns_TE.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Total Sales $:";
            // 
            // mTotalSales_TE
            // 
            this.mTotalSales_TE.Location = new System.Drawing.Point(90, 2);
            this.mTotalSales_TE.Name = "mTotalSales_TE";
            this.mTotalSales_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTotalSales_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalSales_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalSales_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalSales_TE.Properties.ReadOnly = true;
            this.mTotalSales_TE.Size = new System.Drawing.Size(100, 20);
            this.mTotalSales_TE.TabIndex = 1;
            // 
            // mCustAddrEditButton
            // 
            this.mCustAddrEditButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mCustAddrEditButton.Appearance.Options.UseTextOptions = true;
            this.mCustAddrEditButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCustAddrEditButton.Location = new System.Drawing.Point(787, 174);
            this.mCustAddrEditButton.Name = "mCustAddrEditButton";
            this.mCustAddrEditButton.Size = new System.Drawing.Size(75, 48);
            this.mCustAddrEditButton.TabIndex = 4;
            this.mCustAddrEditButton.Text = "Edit Secondary Addresses";
            this.mCustAddrEditButton.Visible = false;
            this.mCustAddrEditButton.Click += new System.EventHandler(this.mCustAddrEditButton_Click);
            // 
            // mUsePriceLevel_CE
            // 
            this.mUsePriceLevel_CE.Location = new System.Drawing.Point(379, 102);
            this.mUsePriceLevel_CE.Name = "mUsePriceLevel_CE";
            this.mUsePriceLevel_CE.Properties.Caption = "";
            this.mUsePriceLevel_CE.Size = new System.Drawing.Size(25, 19);
            this.mUsePriceLevel_CE.TabIndex = 29;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(298, 105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(77, 13);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "Use Price Levels";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(322, 130);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(51, 13);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "Price Level";
            // 
            // mPriceLevel_CB
            // 
            this.mPriceLevel_CB.EditValue = "";
            this.mPriceLevel_CB.Location = new System.Drawing.Point(381, 127);
            this.mPriceLevel_CB.Name = "mPriceLevel_CB";
            this.mPriceLevel_CB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mPriceLevel_CB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mPriceLevel_CB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mPriceLevel_CB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mPriceLevel_CB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mPriceLevel_CB.Properties.Items.AddRange(new object[] {
            "Base Price",
            "Price Level 1",
            "Price Level 2",
            "Price Level 3",
            "Price Level 4",
            "Price Level 5"});
            this.mPriceLevel_CB.Size = new System.Drawing.Size(100, 20);
            this.mPriceLevel_CB.TabIndex = 0;
            // 
            // mCompany_TE
            // 
            this.mCompany_TE.Location = new System.Drawing.Point(104, 75);
            this.mCompany_TE.Name = "mCompany_TE";
            this.mCompany_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCompany_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCompany_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mCompany_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mCompany_TE.Size = new System.Drawing.Size(150, 20);
            this.mCompany_TE.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(55, 78);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(45, 13);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "Company";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(781, 530);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabSettings,
            this.tabAddresses,
            this.tabReceipts,
            this.tabSalesOrders,
            this.tabServiceOrder,
            this.tabOpenAr});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.buttonCheckDelete);
            this.tabGeneral.Controls.Add(this.buttonVerifyCustomerTotals);
            this.tabGeneral.Controls.Add(this.labelControl24);
            this.tabGeneral.Controls.Add(this.textCountry);
            this.tabGeneral.Controls.Add(this.textUDF7);
            this.tabGeneral.Controls.Add(this.labelUDF8);
            this.tabGeneral.Controls.Add(this.textUDF8);
            this.tabGeneral.Controls.Add(this.labelUDF7);
            this.tabGeneral.Controls.Add(this.textUDF5);
            this.tabGeneral.Controls.Add(this.textUDF4);
            this.tabGeneral.Controls.Add(this.labelUDF6);
            this.tabGeneral.Controls.Add(this.textUDF6);
            this.tabGeneral.Controls.Add(this.labelUDF5);
            this.tabGeneral.Controls.Add(this.labelUDF4);
            this.tabGeneral.Controls.Add(this.memoChildren);
            this.tabGeneral.Controls.Add(this.labelControl28);
            this.tabGeneral.Controls.Add(this.labelControl27);
            this.tabGeneral.Controls.Add(this.textSpouse);
            this.tabGeneral.Controls.Add(this.labelControl26);
            this.tabGeneral.Controls.Add(this.textOccupation);
            this.tabGeneral.Controls.Add(this.textUDF2);
            this.tabGeneral.Controls.Add(this.textUDF1);
            this.tabGeneral.Controls.Add(this.labelUDF3);
            this.tabGeneral.Controls.Add(this.textUDF3);
            this.tabGeneral.Controls.Add(this.labelUDF2);
            this.tabGeneral.Controls.Add(this.labelUDF1);
            this.tabGeneral.Controls.Add(this.labelControl25);
            this.tabGeneral.Controls.Add(this.lookupReferalType);
            this.tabGeneral.Controls.Add(this.labelTrackDate5);
            this.tabGeneral.Controls.Add(this.editTrackDate5);
            this.tabGeneral.Controls.Add(this.labelTrackDate4);
            this.tabGeneral.Controls.Add(this.editTrackDate4);
            this.tabGeneral.Controls.Add(this.labelTrackDate3);
            this.tabGeneral.Controls.Add(this.editTrackDate3);
            this.tabGeneral.Controls.Add(this.labelTrackDate2);
            this.tabGeneral.Controls.Add(this.editTrackDate2);
            this.tabGeneral.Controls.Add(this.labelTrackDate1);
            this.tabGeneral.Controls.Add(this.editTrackDate1);
            this.tabGeneral.Controls.Add(this.mCustomerIdLabelControl);
            this.tabGeneral.Controls.Add(this.labelControl13);
            this.tabGeneral.Controls.Add(this.mAddressesAddress1LabelControl);
            this.tabGeneral.Controls.Add(this.mNotes_ME);
            this.tabGeneral.Controls.Add(this.panelControl1);
            this.tabGeneral.Controls.Add(this.mCompany_TE);
            this.tabGeneral.Controls.Add(this.mNotesLabelControl);
            this.tabGeneral.Controls.Add(this.mAddressesAddress2LabelControl);
            this.tabGeneral.Controls.Add(this.mEmail_TE);
            this.tabGeneral.Controls.Add(this.mAddressesZipCodesCityLabelControl);
            this.tabGeneral.Controls.Add(this.mFax_TE);
            this.tabGeneral.Controls.Add(this.mAddressesZipCodesStateLabelControl);
            this.tabGeneral.Controls.Add(this.mMobile_TE);
            this.tabGeneral.Controls.Add(this.mAddressesZipCodesZipLabelControl);
            this.tabGeneral.Controls.Add(this.mPhone_TE);
            this.tabGeneral.Controls.Add(this.xAddress1TB);
            this.tabGeneral.Controls.Add(this.labelControl2);
            this.tabGeneral.Controls.Add(this.xAddress2TB);
            this.tabGeneral.Controls.Add(this.mExtId_TE);
            this.tabGeneral.Controls.Add(this.xCityTB);
            this.tabGeneral.Controls.Add(this.mEmailLabelControl);
            this.tabGeneral.Controls.Add(this.xStateTB);
            this.tabGeneral.Controls.Add(this.mFaxLabelControl);
            this.tabGeneral.Controls.Add(this.xZipTB);
            this.tabGeneral.Controls.Add(this.mMobileLabelControl);
            this.tabGeneral.Controls.Add(this.mFirstNameLabelControl);
            this.tabGeneral.Controls.Add(this.mPhoneLabelControl);
            this.tabGeneral.Controls.Add(this.mLastNameLabelControl);
            this.tabGeneral.Controls.Add(this.mCustomerId_TE);
            this.tabGeneral.Controls.Add(this.mFirstName_TE);
            this.tabGeneral.Controls.Add(this.mLastName_TE);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(775, 502);
            this.tabGeneral.Text = "General";
            // 
            // buttonCheckDelete
            // 
            this.buttonCheckDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCheckDelete.Location = new System.Drawing.Point(697, 228);
            this.buttonCheckDelete.Name = "buttonCheckDelete";
            this.buttonCheckDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonCheckDelete.TabIndex = 68;
            this.buttonCheckDelete.Text = "Check Delete";
            this.buttonCheckDelete.Visible = false;
            this.buttonCheckDelete.Click += new System.EventHandler(this.buttonCheckDelete_Click);
            // 
            // buttonVerifyCustomerTotals
            // 
            this.buttonVerifyCustomerTotals.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonVerifyCustomerTotals.Location = new System.Drawing.Point(697, 199);
            this.buttonVerifyCustomerTotals.Name = "buttonVerifyCustomerTotals";
            this.buttonVerifyCustomerTotals.Size = new System.Drawing.Size(75, 23);
            this.buttonVerifyCustomerTotals.TabIndex = 67;
            this.buttonVerifyCustomerTotals.Text = "Verify Totals";
            this.buttonVerifyCustomerTotals.Visible = false;
            this.buttonVerifyCustomerTotals.Click += new System.EventHandler(this.buttonVerifyCustomerTotals_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(44, 220);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(54, 20);
            this.labelControl24.TabIndex = 65;
            this.labelControl24.Text = "Country";
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(104, 220);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCountry.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textCountry.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.textCountry.Size = new System.Drawing.Size(150, 20);
            this.textCountry.TabIndex = 66;
            // 
            // textUDF7
            // 
            this.textUDF7.Location = new System.Drawing.Point(378, 326);
            this.textUDF7.Name = "textUDF7";
            this.textUDF7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF7.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF7.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF7.Size = new System.Drawing.Size(150, 20);
            this.textUDF7.TabIndex = 59;
            // 
            // labelUDF8
            // 
            this.labelUDF8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF8.Location = new System.Drawing.Point(291, 352);
            this.labelUDF8.Name = "labelUDF8";
            this.labelUDF8.Size = new System.Drawing.Size(83, 20);
            this.labelUDF8.TabIndex = 60;
            this.labelUDF8.Text = "UDF 8";
            // 
            // textUDF8
            // 
            this.textUDF8.Location = new System.Drawing.Point(378, 352);
            this.textUDF8.Name = "textUDF8";
            this.textUDF8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF8.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF8.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF8.Size = new System.Drawing.Size(150, 20);
            this.textUDF8.TabIndex = 61;
            // 
            // labelUDF7
            // 
            this.labelUDF7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF7.Location = new System.Drawing.Point(291, 326);
            this.labelUDF7.Name = "labelUDF7";
            this.labelUDF7.Size = new System.Drawing.Size(83, 20);
            this.labelUDF7.TabIndex = 58;
            this.labelUDF7.Text = "UDF 7";
            // 
            // textUDF5
            // 
            this.textUDF5.Location = new System.Drawing.Point(378, 274);
            this.textUDF5.Name = "textUDF5";
            this.textUDF5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF5.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF5.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF5.Size = new System.Drawing.Size(150, 20);
            this.textUDF5.TabIndex = 55;
            // 
            // textUDF4
            // 
            this.textUDF4.Location = new System.Drawing.Point(378, 250);
            this.textUDF4.Name = "textUDF4";
            this.textUDF4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF4.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF4.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF4.Size = new System.Drawing.Size(150, 20);
            this.textUDF4.TabIndex = 53;
            // 
            // labelUDF6
            // 
            this.labelUDF6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF6.Location = new System.Drawing.Point(291, 300);
            this.labelUDF6.Name = "labelUDF6";
            this.labelUDF6.Size = new System.Drawing.Size(83, 20);
            this.labelUDF6.TabIndex = 56;
            this.labelUDF6.Text = "UDF 6";
            // 
            // textUDF6
            // 
            this.textUDF6.Location = new System.Drawing.Point(378, 300);
            this.textUDF6.Name = "textUDF6";
            this.textUDF6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF6.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF6.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF6.Size = new System.Drawing.Size(150, 20);
            this.textUDF6.TabIndex = 57;
            // 
            // labelUDF5
            // 
            this.labelUDF5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF5.Location = new System.Drawing.Point(291, 274);
            this.labelUDF5.Name = "labelUDF5";
            this.labelUDF5.Size = new System.Drawing.Size(83, 20);
            this.labelUDF5.TabIndex = 54;
            this.labelUDF5.Text = "UDF 5";
            // 
            // labelUDF4
            // 
            this.labelUDF4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF4.Location = new System.Drawing.Point(291, 250);
            this.labelUDF4.Name = "labelUDF4";
            this.labelUDF4.Size = new System.Drawing.Size(83, 20);
            this.labelUDF4.TabIndex = 52;
            this.labelUDF4.Text = "UDF 4";
            // 
            // memoChildren
            // 
            this.memoChildren.Location = new System.Drawing.Point(378, 59);
            this.memoChildren.Name = "memoChildren";
            this.memoChildren.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.memoChildren.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoChildren.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.memoChildren.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.memoChildren.Size = new System.Drawing.Size(150, 84);
            this.memoChildren.TabIndex = 43;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Location = new System.Drawing.Point(292, 59);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(80, 84);
            this.labelControl28.TabIndex = 42;
            this.labelControl28.Text = "Children";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(292, 31);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(80, 20);
            this.labelControl27.TabIndex = 40;
            this.labelControl27.Text = "Spouse";
            // 
            // textSpouse
            // 
            this.textSpouse.Location = new System.Drawing.Point(378, 31);
            this.textSpouse.Name = "textSpouse";
            this.textSpouse.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textSpouse.Properties.Appearance.Options.UseFont = true;
            this.textSpouse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textSpouse.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textSpouse.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textSpouse.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textSpouse.Properties.Mask.BeepOnError = true;
            this.textSpouse.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.textSpouse.Size = new System.Drawing.Size(150, 22);
            this.textSpouse.TabIndex = 41;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(292, 3);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(80, 20);
            this.labelControl26.TabIndex = 38;
            this.labelControl26.Text = "Occupation";
            // 
            // textOccupation
            // 
            this.textOccupation.Location = new System.Drawing.Point(378, 3);
            this.textOccupation.Name = "textOccupation";
            this.textOccupation.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textOccupation.Properties.Appearance.Options.UseFont = true;
            this.textOccupation.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOccupation.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOccupation.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textOccupation.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textOccupation.Properties.Mask.BeepOnError = true;
            this.textOccupation.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.textOccupation.Size = new System.Drawing.Size(150, 22);
            this.textOccupation.TabIndex = 39;
            // 
            // textUDF2
            // 
            this.textUDF2.Location = new System.Drawing.Point(378, 198);
            this.textUDF2.Name = "textUDF2";
            this.textUDF2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF2.Size = new System.Drawing.Size(150, 20);
            this.textUDF2.TabIndex = 49;
            // 
            // textUDF1
            // 
            this.textUDF1.Location = new System.Drawing.Point(378, 174);
            this.textUDF1.Name = "textUDF1";
            this.textUDF1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF1.Size = new System.Drawing.Size(150, 20);
            this.textUDF1.TabIndex = 47;
            // 
            // labelUDF3
            // 
            this.labelUDF3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF3.Location = new System.Drawing.Point(291, 224);
            this.labelUDF3.Name = "labelUDF3";
            this.labelUDF3.Size = new System.Drawing.Size(83, 20);
            this.labelUDF3.TabIndex = 50;
            this.labelUDF3.Text = "UDF 3";
            // 
            // textUDF3
            // 
            this.textUDF3.Location = new System.Drawing.Point(378, 224);
            this.textUDF3.Name = "textUDF3";
            this.textUDF3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF3.Size = new System.Drawing.Size(150, 20);
            this.textUDF3.TabIndex = 51;
            // 
            // labelUDF2
            // 
            this.labelUDF2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF2.Location = new System.Drawing.Point(291, 198);
            this.labelUDF2.Name = "labelUDF2";
            this.labelUDF2.Size = new System.Drawing.Size(83, 20);
            this.labelUDF2.TabIndex = 48;
            this.labelUDF2.Text = "UDF 2";
            // 
            // labelUDF1
            // 
            this.labelUDF1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF1.Location = new System.Drawing.Point(291, 174);
            this.labelUDF1.Name = "labelUDF1";
            this.labelUDF1.Size = new System.Drawing.Size(83, 20);
            this.labelUDF1.TabIndex = 46;
        }
    }
}

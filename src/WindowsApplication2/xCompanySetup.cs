/*
 * Lays out the setup form's tabs, editors and labels, binds company info, and wires the logo and
 * hidden-menu shortcut handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Microsoft.Win32;

namespace WindowsApplication2
{
    public partial class xCompanySetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each of the ten cost-code boxes takes one character, and the AR finance-charge group
        /// starts hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
             #region Item Labels

            //
            // mItemDescriptor1_TE
            //
            this.mItemDescriptor1_TE.Location = new System.Drawing.Point(97, 3);
            this.mItemDescriptor1_TE.Name = "mItemDescriptor1_TE";
            this.mItemDescriptor1_TE.Size = new System.Drawing.Size(193, 20);
            this.mItemDescriptor1_TE.TabIndex = 1;
            // 
            // mItemDescriptor2_TE
            // 
            this.mItemDescriptor2_TE.Location = new System.Drawing.Point(97, 27);
            this.mItemDescriptor2_TE.Name = "mItemDescriptor2_TE";
            this.mItemDescriptor2_TE.Size = new System.Drawing.Size(193, 20);
            this.mItemDescriptor2_TE.TabIndex = 3;
            // 
            // mItemDescriptor3_TE
            // 
            this.mItemDescriptor3_TE.Location = new System.Drawing.Point(97, 54);
            this.mItemDescriptor3_TE.Name = "mItemDescriptor3_TE";
            this.mItemDescriptor3_TE.Size = new System.Drawing.Size(193, 20);
            this.mItemDescriptor3_TE.TabIndex = 5;
            // 
            // mItemDescriptor4_TE
            // 
            this.mItemDescriptor4_TE.Location = new System.Drawing.Point(97, 80);
            this.mItemDescriptor4_TE.Name = "mItemDescriptor4_TE";
            this.mItemDescriptor4_TE.Size = new System.Drawing.Size(193, 20);
            this.mItemDescriptor4_TE.TabIndex = 7;
            // 
            // mItemDescriptor5_TE
            // 
            this.mItemDescriptor5_TE.Location = new System.Drawing.Point(97, 106);
            this.mItemDescriptor5_TE.Name = "mItemDescriptor5_TE";
            this.mItemDescriptor5_TE.Size = new System.Drawing.Size(193, 20);
            this.mItemDescriptor5_TE.TabIndex = 9;
            this.mItemDescriptor5_TE.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 109);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(86, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Descripion 5 Label";
            this.labelControl5.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Descripion 4 Label";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Descripion 3 Label";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(86, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Descripion 2 Label";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Descripion 1 Label";
            #endregion

            #region Sales Options
            //
            // mServiceDisclaimer_ME
            // 
            this.mServiceDisclaimer_ME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mServiceDisclaimer_ME.Location = new System.Drawing.Point(0, 0);
            this.mServiceDisclaimer_ME.Name = "mServiceDisclaimer_ME";
            this.mServiceDisclaimer_ME.Size = new System.Drawing.Size(547, 228);
            this.mServiceDisclaimer_ME.TabIndex = 3;
            // 
            // mCompanyInfoBS
            // 
            this.mCompanyInfoBS.DataSource = typeof(Model.CompanyInfo);
            //
            // mReturnRequiresCustomer_CE
            //
            this.mReturnRequiresCustomer_CE.Location = new System.Drawing.Point(5, 226);
            this.mReturnRequiresCustomer_CE.Name = "mReturnRequiresCustomer_CE";
            this.mReturnRequiresCustomer_CE.Properties.Caption = "Return Requires Customer";
            this.mReturnRequiresCustomer_CE.Size = new System.Drawing.Size(152, 19);
            this.mReturnRequiresCustomer_CE.TabIndex = 9;
            //
            // mCommissionType_CE
            //
            this.mCommissionType_CE.Location = new System.Drawing.Point(102, 280);
            this.mCommissionType_CE.Name = "mCommissionType_CE";
            this.mCommissionType_CE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCommissionType_CE.Properties.Items.AddRange(new object[] {
            "--Off",
            "Simple",
            "Advanced"});
            this.mCommissionType_CE.Size = new System.Drawing.Size(100, 20);
            this.mCommissionType_CE.TabIndex = 13;
            // 
            // mStartDayOfWeek_CB
            // 
            this.mStartDayOfWeek_CB.Location = new System.Drawing.Point(102, 307);
            this.mStartDayOfWeek_CB.Name = "mStartDayOfWeek_CB";
            this.mStartDayOfWeek_CB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mStartDayOfWeek_CB.Size = new System.Drawing.Size(100, 20);
            this.mStartDayOfWeek_CB.Properties.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.mStartDayOfWeek_CB.TabIndex = 15;			
            // 
            // mSaleRequiresCustomer_CE
            // 
            this.mSaleRequiresCustomer_CE.Location = new System.Drawing.Point(5, 255);
            this.mSaleRequiresCustomer_CE.Name = "mSaleRequiresCustomer_CE";
            this.mSaleRequiresCustomer_CE.Properties.Caption = "Sale Requires Customer";
            this.mSaleRequiresCustomer_CE.Size = new System.Drawing.Size(152, 19);
            this.mSaleRequiresCustomer_CE.TabIndex = 11;
            // 
            // mPoRemark_ME
            // 
            this.mPoRemark_ME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPoRemark_ME.Location = new System.Drawing.Point(0, 0);
            this.mPoRemark_ME.Name = "mPoRemark_ME";
            this.mPoRemark_ME.Size = new System.Drawing.Size(547, 228);
            this.mPoRemark_ME.TabIndex = 21;
            #endregion

            #region Miscellaneous Controls
            // 
            // mUDF1_TE
            // 
            this.mUDF1_TE.Location = new System.Drawing.Point(382, 3);
            this.mUDF1_TE.Name = "mUDF1_TE";
            this.mUDF1_TE.Size = new System.Drawing.Size(150, 20);
            this.mUDF1_TE.TabIndex = 17;
            // 
            // mUDF2_TE
            // 
            this.mUDF2_TE.Location = new System.Drawing.Point(382, 29);
            this.mUDF2_TE.Name = "mUDF2_TE";
            this.mUDF2_TE.Size = new System.Drawing.Size(150, 20);
            this.mUDF2_TE.TabIndex = 19;
            // 
            // mAttrLabel_TE
            // 
            this.mAttrLabel_TE.Location = new System.Drawing.Point(110, 81);
            this.mAttrLabel_TE.Name = "mAttrLabel_TE";
            this.mAttrLabel_TE.Size = new System.Drawing.Size(150, 20);
            this.mAttrLabel_TE.TabIndex = 11;
            // 
            // mUDF3_TE
            // 
            this.mUDF3_TE.Location = new System.Drawing.Point(382, 55);
            this.mUDF3_TE.Name = "mUDF3_TE";
            this.mUDF3_TE.Size = new System.Drawing.Size(150, 20);
            this.mUDF3_TE.TabIndex = 25;
            // 
            // mUDF4_TE
            // 
            this.mUDF4_TE.Location = new System.Drawing.Point(382, 81);
            this.mUDF4_TE.Name = "mUDF4_TE";
            this.mUDF4_TE.Size = new System.Drawing.Size(150, 20);
            this.mUDF4_TE.TabIndex = 27;
            // 
            // mUDF5_TE
            // 
            this.mUDF5_TE.Location = new System.Drawing.Point(382, 107);
            this.mUDF5_TE.Name = "mUDF5_TE";
            this.mUDF5_TE.Size = new System.Drawing.Size(150, 20);
            this.mUDF5_TE.TabIndex = 29;
            #endregion

            #region Customer Labels
            // 
            // textCustTrackDate1
            // 
            this.textCustTrackDate1.Location = new System.Drawing.Point(77, 3);
            this.textCustTrackDate1.Name = "textCustTrackDate1";
            this.textCustTrackDate1.Size = new System.Drawing.Size(193, 20);
            this.textCustTrackDate1.TabIndex = 1;
            // 
            // textCustTrackDate2
            // 
            this.textCustTrackDate2.Location = new System.Drawing.Point(77, 29);
            this.textCustTrackDate2.Name = "textCustTrackDate2";
            this.textCustTrackDate2.Size = new System.Drawing.Size(193, 20);
            this.textCustTrackDate2.TabIndex = 3;
            // 
            // textCustTrackDate3
            // 
            this.textCustTrackDate3.Location = new System.Drawing.Point(77, 56);
            this.textCustTrackDate3.Name = "textCustTrackDate3";
            this.textCustTrackDate3.Size = new System.Drawing.Size(193, 20);
            this.textCustTrackDate3.TabIndex = 5;
            // 
            // textCustTrackDate4
            // 
            this.textCustTrackDate4.Location = new System.Drawing.Point(77, 82);
            this.textCustTrackDate4.Name = "textCustTrackDate4";
            this.textCustTrackDate4.Size = new System.Drawing.Size(193, 20);
            this.textCustTrackDate4.TabIndex = 7;
            // 
            // textCustTrackDate5
            // 
            this.textCustTrackDate5.Location = new System.Drawing.Point(77, 108);
            this.textCustTrackDate5.Name = "textCustTrackDate5";
            this.textCustTrackDate5.Size = new System.Drawing.Size(193, 20);
            this.textCustTrackDate5.TabIndex = 9;
            #endregion

            #region Cost Codes
            //
            // textCostCode0
            //
            this.textCostCode0.Location = new System.Drawing.Point(75, 129);
            this.textCostCode0.Name = "textCostCode0";
            this.textCostCode0.Properties.MaxLength = 1;
            this.textCostCode0.Size = new System.Drawing.Size(33, 20);
            this.textCostCode0.TabIndex = 69;
            // 
            // textCostCode1
            // 
            this.textCostCode1.Location = new System.Drawing.Point(17, 25);
            this.textCostCode1.Name = "textCostCode1";
            this.textCostCode1.Properties.MaxLength = 1;
            this.textCostCode1.Size = new System.Drawing.Size(33, 20);
            this.textCostCode1.TabIndex = 51;
            // 
            // textCostCode2
            // 
            this.textCostCode2.Location = new System.Drawing.Point(17, 51);
            this.textCostCode2.Name = "textCostCode2";
            this.textCostCode2.Properties.MaxLength = 1;
            this.textCostCode2.Size = new System.Drawing.Size(33, 20);
            this.textCostCode2.TabIndex = 53;
            // 
            // textCostCode3
            // 
            this.textCostCode3.Location = new System.Drawing.Point(17, 77);
            this.textCostCode3.Name = "textCostCode3";
            this.textCostCode3.Properties.MaxLength = 1;
            this.textCostCode3.Size = new System.Drawing.Size(33, 20);
            this.textCostCode3.TabIndex = 55;
            // 
            // textCostCode4
            // 
            this.textCostCode4.Location = new System.Drawing.Point(17, 103);
            this.textCostCode4.Name = "textCostCode4";
            this.textCostCode4.Properties.MaxLength = 1;
            this.textCostCode4.Size = new System.Drawing.Size(33, 20);
            this.textCostCode4.TabIndex = 57;
            // 
            // textCostCode5
            // 
            this.textCostCode5.Location = new System.Drawing.Point(17, 129);
            this.textCostCode5.Name = "textCostCode5";
            this.textCostCode5.Properties.MaxLength = 1;
            this.textCostCode5.Size = new System.Drawing.Size(33, 20);
            this.textCostCode5.TabIndex = 59;
            // 
            // textCostCode6
            // 
            this.textCostCode6.Location = new System.Drawing.Point(75, 25);
            this.textCostCode6.Name = "textCostCode6";
            this.textCostCode6.Properties.MaxLength = 1;
            this.textCostCode6.Size = new System.Drawing.Size(33, 20);
            this.textCostCode6.TabIndex = 61;
            // 
            // textCostCode7
            // 
            this.textCostCode7.Location = new System.Drawing.Point(75, 51);
            this.textCostCode7.Name = "textCostCode7";
            this.textCostCode7.Properties.MaxLength = 1;
            this.textCostCode7.Size = new System.Drawing.Size(33, 20);
            this.textCostCode7.TabIndex = 63;
            // 
            // textCostCode8
            // 
            this.textCostCode8.Location = new System.Drawing.Point(75, 77);
            this.textCostCode8.Name = "textCostCode8";
            this.textCostCode8.Properties.MaxLength = 1;
            this.textCostCode8.Size = new System.Drawing.Size(33, 20);
            this.textCostCode8.TabIndex = 65;
            // 
            // textCostCode9
            // 
            this.textCostCode9.Location = new System.Drawing.Point(75, 103);
            this.textCostCode9.Name = "textCostCode9";
            this.textCostCode9.Properties.MaxLength = 1;
            this.textCostCode9.Size = new System.Drawing.Size(33, 20);
            this.textCostCode9.TabIndex = 67;
            #endregion

            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(36, 283);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Commissions";			
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 310);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(89, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Start Day of Week";			
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(586, 508);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabFieldLabels,
            this.tabSales,
            this.tabSysSettings,
            this.tabTesting,
            this.tabBeta,
            this.tabDebug,
            this.tabEmail});
            //
            // tabGeneral
            //
            this.tabGeneral.Controls.Add(this.groupArFinanceCharges);
            this.tabGeneral.Controls.Add(this.checkCustPhoneReq);
            this.tabGeneral.Controls.Add(this.checkCustEmailReq);
            this.tabGeneral.Controls.Add(this.buttonCompanyLogoLoad);
            this.tabGeneral.Controls.Add(this.checkTestAltInvFilter);
            this.tabGeneral.Controls.Add(this.checkCompanyLogoUse);
            this.tabGeneral.Controls.Add(this.checkEnableWebDashboard);
            this.tabGeneral.Controls.Add(this.mCompanyNameTextEdit);
            this.tabGeneral.Controls.Add(this.labelControl8);
            this.tabGeneral.Controls.Add(this.mCompanyNameLabelControl);
            this.tabGeneral.Controls.Add(this.mEmpRestrictStoreCheckEdit);			
            this.tabGeneral.Controls.Add(this.mShowAttr2CheckEdit);
            this.tabGeneral.Controls.Add(this.mStartDayOfWeek_CB);
            this.tabGeneral.Controls.Add(this.mAllowStoreCreditCheckEdit);
            this.tabGeneral.Controls.Add(this.mAllowCreditReturnCheckEdit);
            this.tabGeneral.Controls.Add(this.mCommissionType_CE);
            this.tabGeneral.Controls.Add(this.labelControl7);
            this.tabGeneral.Controls.Add(this.mAllowCashReturnCheckEdit);
            this.tabGeneral.Controls.Add(this.mReturnRequiresCustomer_CE);
            this.tabGeneral.Controls.Add(this.mSaleRequiresCustomer_CE);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(580, 480);
            this.tabGeneral.Text = "General";
            // 
            // groupArFinanceCharges
            // 
            this.groupArFinanceCharges.Controls.Add(this.labelControl93);
            this.groupArFinanceCharges.Controls.Add(this.spinArMinPaymentPerc);
            this.groupArFinanceCharges.Controls.Add(this.labelControl92);
            this.groupArFinanceCharges.Controls.Add(this.comboGracePeriodType);
            this.groupArFinanceCharges.Controls.Add(this.labelControl91);
            this.groupArFinanceCharges.Controls.Add(this.labelControl90);
            this.groupArFinanceCharges.Controls.Add(this.labelControl89);
            this.groupArFinanceCharges.Controls.Add(this.spinArGracePeriod);
            this.groupArFinanceCharges.Controls.Add(this.textArFinancePeriod);
            this.groupArFinanceCharges.Controls.Add(this.spinArFinanceRate);
            this.groupArFinanceCharges.Location = new System.Drawing.Point(261, 268);
            this.groupArFinanceCharges.Name = "groupArFinanceCharges";
            this.groupArFinanceCharges.Size = new System.Drawing.Size(245, 157);
            this.groupArFinanceCharges.TabIndex = 39;
            this.groupArFinanceCharges.Text = "AR Finance Charges";
            this.groupArFinanceCharges.Visible = false;
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(5, 131);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(75, 13);
            this.labelControl93.TabIndex = 19;
            this.labelControl93.Text = "Min Payment %";
            // 
            // spinArMinPaymentPerc
            // 
            this.spinArMinPaymentPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinArMinPaymentPerc.Location = new System.Drawing.Point(107, 128);
            this.spinArMinPaymentPerc.MenuManager = this.barManager1;
            this.spinArMinPaymentPerc.Name = "spinArMinPaymentPerc";
            this.spinArMinPaymentPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinArMinPaymentPerc.Properties.DisplayFormat.FormatString = "p";
            this.spinArMinPaymentPerc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinArMinPaymentPerc.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spinArMinPaymentPerc.Properties.Mask.EditMask = "p";
            this.spinArMinPaymentPerc.Size = new System.Drawing.Size(133, 20);
            this.spinArMinPaymentPerc.TabIndex = 18;
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barTechnician});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTechnician)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.bar2.Visible = false;
            // 
            // barTechnician
            // 
            this.barTechnician.Caption = "barButtonItem1";
            this.barTechnician.Id = 0;
            this.barTechnician.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T));
            this.barTechnician.Name = "barTechnician";
            this.barTechnician.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTechnician_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(706, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 526);
            this.barDockControlBottom.Size = new System.Drawing.Size(706, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 504);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(706, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 504);
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(5, 105);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(88, 13);
            this.labelControl92.TabIndex = 17;
            this.labelControl92.Text = "Grace Period Type";
            // 
            // comboGracePeriodType
            // 
            this.comboGracePeriodType.Location = new System.Drawing.Point(107, 102);
            this.comboGracePeriodType.MenuManager = this.barManager1;
            this.comboGracePeriodType.Name = "comboGracePeriodType";
            this.comboGracePeriodType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboGracePeriodType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboGracePeriodType.Size = new System.Drawing.Size(133, 20);
            this.comboGracePeriodType.TabIndex = 16;
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(5, 79);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(96, 13);
            this.labelControl91.TabIndex = 15;
            this.labelControl91.Text = "Grace Period (Days)";
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(5, 53);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(70, 13);
            this.labelControl90.TabIndex = 14;
            this.labelControl90.Text = "Finance Period";
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(5, 27);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(63, 13);
            this.labelControl89.TabIndex = 13;
            this.labelControl89.Text = "Finance Rate";
            // 
            // spinArGracePeriod
            // 
            this.spinArGracePeriod.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinArGracePeriod.Location = new System.Drawing.Point(107, 76);
            this.spinArGracePeriod.MenuManager = this.barManager1;
            this.spinArGracePeriod.Name = "spinArGracePeriod";
            this.spinArGracePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinArGracePeriod.Size = new System.Drawing.Size(133, 20);
            this.spinArGracePeriod.TabIndex = 2;
            // 
            // textArFinancePeriod
            // 
            this.textArFinancePeriod.Location = new System.Drawing.Point(107, 50);
            this.textArFinancePeriod.MenuManager = this.barManager1;
            this.textArFinancePeriod.Name = "textArFinancePeriod";
            this.textArFinancePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textArFinancePeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textArFinancePeriod.Size = new System.Drawing.Size(133, 20);
            this.textArFinancePeriod.TabIndex = 1;
            // 
            // spinArFinanceRate
            // 
            this.spinArFinanceRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinArFinanceRate.Location = new System.Drawing.Point(107, 24);
            this.spinArFinanceRate.MenuManager = this.barManager1;
            this.spinArFinanceRate.Name = "spinArFinanceRate";
            this.spinArFinanceRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinArFinanceRate.Properties.DisplayFormat.FormatString = "p";
            this.spinArFinanceRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinArFinanceRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spinArFinanceRate.Properties.Mask.EditMask = "p";
            this.spinArFinanceRate.Size = new System.Drawing.Size(133, 20);
            this.spinArFinanceRate.TabIndex = 0;
            // 
            // checkCustPhoneReq
            // 
            this.checkCustPhoneReq.Location = new System.Drawing.Point(226, 165);
            this.checkCustPhoneReq.Name = "checkCustPhoneReq";
            this.checkCustPhoneReq.Properties.Appearance.Options.UseTextOptions = true;
            this.checkCustPhoneReq.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkCustPhoneReq.Properties.Caption = "Customer Requires Phone";
            this.checkCustPhoneReq.Size = new System.Drawing.Size(150, 19);
            this.checkCustPhoneReq.TabIndex = 38;
            // 
            // checkCustEmailReq
            // 
            this.checkCustEmailReq.Location = new System.Drawing.Point(226, 140);
            this.checkCustEmailReq.Name = "checkCustEmailReq";
            this.checkCustEmailReq.Properties.Appearance.Options.UseTextOptions = true;
            this.checkCustEmailReq.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkCustEmailReq.Properties.Caption = "Customer Requires Email";
            this.checkCustEmailReq.Size = new System.Drawing.Size(150, 19);
            this.checkCustEmailReq.TabIndex = 37;
            // 
            // buttonCompanyLogoLoad
            // 
            this.buttonCompanyLogoLoad.Location = new System.Drawing.Point(187, 28);
            this.buttonCompanyLogoLoad.Name = "buttonCompanyLogoLoad";
            this.buttonCompanyLogoLoad.Size = new System.Drawing.Size(155, 23);
            this.buttonCompanyLogoLoad.TabIndex = 36;
            this.buttonCompanyLogoLoad.Text = "Load Program Company Logo";
            this.buttonCompanyLogoLoad.Click += new System.EventHandler(this.buttonCompanyLogoLoad_Click);
            // 
            // checkTestAltInvFilter
            // 
            this.checkTestAltInvFilter.Location = new System.Drawing.Point(5, 115);
            this.checkTestAltInvFilter.Name = "checkTestAltInvFilter";
            this.checkTestAltInvFilter.Properties.Appearance.Options.UseTextOptions = true;
            this.checkTestAltInvFilter.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkTestAltInvFilter.Properties.Caption = "Use Alt Filter in Inventory List";
            this.checkTestAltInvFilter.Size = new System.Drawing.Size(150, 30);
            this.checkTestAltInvFilter.TabIndex = 12;
            // 
            // checkCompanyLogoUse
            // 
            this.checkCompanyLogoUse.Location = new System.Drawing.Point(185, 57);
            this.checkCompanyLogoUse.Name = "checkCompanyLogoUse";
            this.checkCompanyLogoUse.Properties.Caption = "Use Program Company Logo";
            this.checkCompanyLogoUse.Size = new System.Drawing.Size(163, 19);
            this.checkCompanyLogoUse.TabIndex = 35;
            // 
            // checkEnableWebDashboard
            // 
            this.checkEnableWebDashboard.Location = new System.Drawing.Point(5, 90);
            this.checkEnableWebDashboard.Name = "checkEnableWebDashboard";
            this.checkEnableWebDashboard.Properties.Caption = "Enable WebDashboard";
            this.checkEnableWebDashboard.Size = new System.Drawing.Size(140, 19);
            this.checkEnableWebDashboard.TabIndex = 23;
            // 
            // tabFieldLabels
            // 
            this.tabFieldLabels.Controls.Add(this.tabFieldLabelsControl);
            this.tabFieldLabels.Name = "tabFieldLabels";
            this.tabFieldLabels.Size = new System.Drawing.Size(580, 480);
            this.tabFieldLabels.Text = "Field Labels";
            //
            // tabFieldLabelsControl
            // 
            this.tabFieldLabelsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFieldLabelsControl.Location = new System.Drawing.Point(0, 0);
            this.tabFieldLabelsControl.Name = "tabFieldLabelsControl";
            this.tabFieldLabelsControl.SelectedTabPage = this.tabInventoryLabels;
            this.tabFieldLabelsControl.Size = new System.Drawing.Size(580, 480);
            this.tabFieldLabelsControl.TabIndex = 0;
            this.tabFieldLabelsControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInventoryLabels,
            this.tabReceiptLabels,
            this.tabCustomerLabels,
            this.tabServiceObjectLabels,
            this.tabVendorLabels});
            //
            //tabInventoryLabels
            //
            this.tabInventoryLabels.Controls.Add(this.textItemLoc6Label);
            this.tabInventoryLabels.Controls.Add(this.labelControl71);
            this.tabInventoryLabels.Controls.Add(this.textItemLoc5Label);
            this.tabInventoryLabels.Controls.Add(this.labelControl70);
            this.tabInventoryLabels.Controls.Add(this.textItemLoc4Label);
            this.tabInventoryLabels.Controls.Add(this.labelControl69);
            this.tabInventoryLabels.Controls.Add(this.textItemLoc3Label);
            this.tabInventoryLabels.Controls.Add(this.labelControl68);
            this.tabInventoryLabels.Controls.Add(this.textItemLoc2Label);
            this.tabInventoryLabels.Controls.Add(this.labelControl67);
            this.tabInventoryLabels.Controls.Add(this.textItemLoc1Label);
            this.tabInventoryLabels.Controls.Add(this.labelControl64);
            this.tabInventoryLabels.Controls.Add(this.mD2LabelTextEdit);
            this.tabInventoryLabels.Controls.Add(this.mAttrLabel_TE);
            this.tabInventoryLabels.Controls.Add(this.labelControl20);
            this.tabInventoryLabels.Controls.Add(this.mD3LabelLabelControl);
            this.tabInventoryLabels.Controls.Add(this.mD3LabelTextEdit);
            this.tabInventoryLabels.Controls.Add(this.mD4LabelLabelControl);
            this.tabInventoryLabels.Controls.Add(this.labelControl24);
            this.tabInventoryLabels.Controls.Add(this.mD2LabelLabelControl);
            this.tabInventoryLabels.Controls.Add(this.mUDF5_TE);
            this.tabInventoryLabels.Controls.Add(this.mD4LabelTextEdit);
            this.tabInventoryLabels.Controls.Add(this.labelControl22);
            this.tabInventoryLabels.Controls.Add(this.mAttr2LabelLabelControl);
            this.tabInventoryLabels.Controls.Add(this.labelControl23);
            this.tabInventoryLabels.Controls.Add(this.mAttr2LabelTextEdit);
            this.tabInventoryLabels.Controls.Add(this.mUDF4_TE);
            this.tabInventoryLabels.Controls.Add(this.mUDF1_TE);
            this.tabInventoryLabels.Controls.Add(this.mUDF3_TE);
            this.tabInventoryLabels.Controls.Add(this.mUDF2_TE);
            this.tabInventoryLabels.Controls.Add(this.labelControl15);
            this.tabInventoryLabels.Controls.Add(this.labelControl16);
            this.tabInventoryLabels.Name = "tabInventoryLabels";
            this.tabInventoryLabels.Size = new System.Drawing.Size(574, 452);
            this.tabInventoryLabels.Text = "Inventory";
            // 
            // textItemLoc6Label
            // 
            this.textItemLoc6Label.Location = new System.Drawing.Point(110, 305);
            this.textItemLoc6Label.Name = "textItemLoc6Label";
            this.textItemLoc6Label.Size = new System.Drawing.Size(150, 20);
            this.textItemLoc6Label.TabIndex = 41;
            // 
            // labelControl71
            // 
            this.labelControl71.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl71.Location = new System.Drawing.Point(6, 305);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(100, 20);
            this.labelControl71.TabIndex = 40;
            this.labelControl71.Text = "Item Loc 6 Label";
            // 
            // textItemLoc5Label
            // 
            this.textItemLoc5Label.Location = new System.Drawing.Point(110, 279);
            this.textItemLoc5Label.Name = "textItemLoc5Label";
            this.textItemLoc5Label.Size = new System.Drawing.Size(150, 20);
            this.textItemLoc5Label.TabIndex = 39;
            // 
            // labelControl70
            // 
            this.labelControl70.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl70.Location = new System.Drawing.Point(6, 279);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(100, 20);
            this.labelControl70.TabIndex = 38;
            this.labelControl70.Text = "Item Loc 5 Label";
            // 
            // textItemLoc4Label
            // 
            this.textItemLoc4Label.Location = new System.Drawing.Point(110, 253);
            this.textItemLoc4Label.Name = "textItemLoc4Label";
            this.textItemLoc4Label.Size = new System.Drawing.Size(150, 20);
            this.textItemLoc4Label.TabIndex = 37;
            // 
            // labelControl69
            // 
            this.labelControl69.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl69.Location = new System.Drawing.Point(6, 253);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(100, 20);
            this.labelControl69.TabIndex = 36;
            this.labelControl69.Text = "Item Loc 4 Label";
            // 
            // textItemLoc3Label
            // 
            this.textItemLoc3Label.Location = new System.Drawing.Point(110, 227);
            this.textItemLoc3Label.Name = "textItemLoc3Label";
            this.textItemLoc3Label.Size = new System.Drawing.Size(150, 20);
            this.textItemLoc3Label.TabIndex = 35;
            // 
            // labelControl68
            // 
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl68.Location = new System.Drawing.Point(6, 227);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(100, 20);
            this.labelControl68.TabIndex = 34;
            this.labelControl68.Text = "Item Loc 3 Label";
            // 
            // textItemLoc2Label
            // 
            this.textItemLoc2Label.Location = new System.Drawing.Point(110, 201);
            this.textItemLoc2Label.Name = "textItemLoc2Label";
            this.textItemLoc2Label.Size = new System.Drawing.Size(150, 20);
            this.textItemLoc2Label.TabIndex = 33;
            // 
            // labelControl67
            // 
            this.labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl67.Location = new System.Drawing.Point(6, 201);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(100, 20);
            this.labelControl67.TabIndex = 32;
            this.labelControl67.Text = "Item Loc 2 Label";
            // 
            // textItemLoc1Label
            // 
            this.textItemLoc1Label.Location = new System.Drawing.Point(110, 175);
            this.textItemLoc1Label.Name = "textItemLoc1Label";
            this.textItemLoc1Label.Size = new System.Drawing.Size(150, 20);
            this.textItemLoc1Label.TabIndex = 31;
            // 
            // labelControl64
            // 
            this.labelControl64.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl64.Location = new System.Drawing.Point(6, 175);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(100, 20);
            this.labelControl64.TabIndex = 30;
            this.labelControl64.Text = "Item Loc 1 Label";
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl20.Location = new System.Drawing.Point(6, 81);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(100, 20);
            this.labelControl20.TabIndex = 10;
            this.labelControl20.Text = "Attribute Label";
            // 
            // labelControl24
            // 
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl24.Location = new System.Drawing.Point(278, 107);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(100, 20);
            this.labelControl24.TabIndex = 28;
            this.labelControl24.Text = "UDF 5 Label";
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(278, 55);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(100, 20);
            this.labelControl22.TabIndex = 24;
            this.labelControl22.Text = "UDF 3 Label";
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl23.Location = new System.Drawing.Point(278, 81);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(100, 20);
            this.labelControl23.TabIndex = 26;
            this.labelControl23.Text = "UDF 4 Label";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.Location = new System.Drawing.Point(278, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 20);
            this.labelControl15.TabIndex = 16;
            this.labelControl15.Text = "UDF 1 Label";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.Location = new System.Drawing.Point(278, 29);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 20);
            this.labelControl16.TabIndex = 18;
            this.labelControl16.Text = "UDF 2 Label";
            //
            // tabReceiptLabels
            // 
            this.tabReceiptLabels.Controls.Add(this.mRecNotesLongLabel_TE);
            this.tabReceiptLabels.Controls.Add(this.mRecNotes1Label_TE);
            this.tabReceiptLabels.Controls.Add(this.labelControl14);
            this.tabReceiptLabels.Controls.Add(this.labelControl10);
            this.tabReceiptLabels.Controls.Add(this.mRecNotes4Label_TE);
            this.tabReceiptLabels.Controls.Add(this.labelControl11);
            this.tabReceiptLabels.Controls.Add(this.labelControl13);
            this.tabReceiptLabels.Controls.Add(this.mRecNotes2Label_TE);
            this.tabReceiptLabels.Controls.Add(this.mRecNotes3Label_TE);
            this.tabReceiptLabels.Controls.Add(this.labelControl12);
            this.tabReceiptLabels.Name = "tabReceiptLabels";
            this.tabReceiptLabels.Size = new System.Drawing.Size(574, 452);
            this.tabReceiptLabels.Text = "Receipts/Sales Order";
            // 
            // mRecNotesLongLabel_TE
            // 
            this.mRecNotesLongLabel_TE.Location = new System.Drawing.Point(95, 107);
            this.mRecNotesLongLabel_TE.Name = "mRecNotesLongLabel_TE";
            this.mRecNotesLongLabel_TE.Properties.MaxLength = 30;
            this.mRecNotesLongLabel_TE.Size = new System.Drawing.Size(190, 20);
            this.mRecNotesLongLabel_TE.TabIndex = 9;
            // 
            // mRecNotes1Label_TE
            // 
            this.mRecNotes1Label_TE.EditValue = "";
            this.mRecNotes1Label_TE.Location = new System.Drawing.Point(95, 3);
            this.mRecNotes1Label_TE.Name = "mRecNotes1Label_TE";
            this.mRecNotes1Label_TE.Properties.MaxLength = 30;
            this.mRecNotes1Label_TE.Size = new System.Drawing.Size(190, 20);
            this.mRecNotes1Label_TE.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(7, 110);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(82, 13);
            this.labelControl14.TabIndex = 8;
            this.labelControl14.Text = "Long Notes Label";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(7, 6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Notes 1 Label";
            // 
            // mRecNotes4Label_TE
            // 
            this.mRecNotes4Label_TE.Location = new System.Drawing.Point(95, 81);
            this.mRecNotes4Label_TE.Name = "mRecNotes4Label_TE";
            this.mRecNotes4Label_TE.Properties.MaxLength = 30;
            this.mRecNotes4Label_TE.Size = new System.Drawing.Size(190, 20);
            this.mRecNotes4Label_TE.TabIndex = 7;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(7, 32);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(65, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Notes 2 Label";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(7, 84);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(65, 13);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "Notes 4 Label";
            // 
            // mRecNotes2Label_TE
            // 
            this.mRecNotes2Label_TE.Location = new System.Drawing.Point(95, 29);
            this.mRecNotes2Label_TE.Name = "mRecNotes2Label_TE";
            this.mRecNotes2Label_TE.Properties.MaxLength = 30;
            this.mRecNotes2Label_TE.Size = new System.Drawing.Size(190, 20);
            this.mRecNotes2Label_TE.TabIndex = 3;
            // 
            // mRecNotes3Label_TE
            // 
            this.mRecNotes3Label_TE.Location = new System.Drawing.Point(95, 55);
            this.mRecNotes3Label_TE.Name = "mRecNotes3Label_TE";
            this.mRecNotes3Label_TE.Properties.MaxLength = 30;
            this.mRecNotes3Label_TE.Size = new System.Drawing.Size(190, 20);
            this.mRecNotes3Label_TE.TabIndex = 5;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(7, 58);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(65, 13);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "Notes 3 Label";
            //
            // tabCustomerLabels
            //
            this.tabCustomerLabels.Controls.Add(this.labelControl59);
            this.tabCustomerLabels.Controls.Add(this.labelControl60);
            this.tabCustomerLabels.Controls.Add(this.textCustUdf7);
            this.tabCustomerLabels.Controls.Add(this.textCustUdf8);
            this.tabCustomerLabels.Controls.Add(this.labelControl56);
            this.tabCustomerLabels.Controls.Add(this.labelControl57);
            this.tabCustomerLabels.Controls.Add(this.labelControl58);
            this.tabCustomerLabels.Controls.Add(this.textCustUdf4);
            this.tabCustomerLabels.Controls.Add(this.textCustUdf5);
            this.tabCustomerLabels.Controls.Add(this.textCustUdf6);
            this.tabCustomerLabels.Controls.Add(this.labelControl30);
            this.tabCustomerLabels.Controls.Add(this.textCustTrackDate1);
            this.tabCustomerLabels.Controls.Add(this.labelControl31);
            this.tabCustomerLabels.Controls.Add(this.textCustTrackDate3);
            this.tabCustomerLabels.Controls.Add(this.labelControl32);
            this.tabCustomerLabels.Controls.Add(this.textCustTrackDate4);
            this.tabCustomerLabels.Controls.Add(this.textCustUdf1);
            this.tabCustomerLabels.Controls.Add(this.textCustTrackDate2);
            this.tabCustomerLabels.Controls.Add(this.textCustUdf2);
            this.tabCustomerLabels.Controls.Add(this.textCustTrackDate5);
            this.tabCustomerLabels.Controls.Add(this.textCustUdf3);
            this.tabCustomerLabels.Controls.Add(this.labelControl29);
            this.tabCustomerLabels.Controls.Add(this.labelControl25);
            this.tabCustomerLabels.Controls.Add(this.labelControl28);
            this.tabCustomerLabels.Controls.Add(this.labelControl26);
            this.tabCustomerLabels.Controls.Add(this.labelControl27);
            this.tabCustomerLabels.Name = "tabCustomerLabels";
            this.tabCustomerLabels.Size = new System.Drawing.Size(574, 452);
            this.tabCustomerLabels.Text = "Customer";
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(291, 193);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(29, 13);
            this.labelControl59.TabIndex = 24;
            this.labelControl59.Text = "UDF 8";
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(290, 166);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(29, 13);
            this.labelControl60.TabIndex = 22;
            this.labelControl60.Text = "UDF 7";
            //
            // textCustUdf7
            //
            this.textCustUdf7.Location = new System.Drawing.Point(326, 161);
            this.textCustUdf7.Name = "textCustUdf7";
            this.textCustUdf7.Size = new System.Drawing.Size(161, 20);
            this.textCustUdf7.TabIndex = 23;
            //
            // textCustUdf8
            //
            this.textCustUdf8.Location = new System.Drawing.Point(326, 188);
            this.textCustUdf8.Name = "textCustUdf8";
            this.textCustUdf8.Size = new System.Drawing.Size(161, 20);
            this.textCustUdf8.TabIndex = 25;

        }
    }
}

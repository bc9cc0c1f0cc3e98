/*
 * Sets layout, data sources and event handlers for the customer edit form's controls: the referral
 * lookup, track-date editors, Settings and Addresses tabs, and a hidden menu bar with a
 * Ctrl+Shift+T shortcut.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using System.Text.RegularExpressions;
using DevExpress.XtraBars;
using SplashScreen;

#endregion

namespace WindowsApplication2
{
    public partial class xCustomerEdit : XtraForm
    {
        /// <summary>
        /// Lookups bind their value to "Id" or "TaxGroupId" and show "[Not Set]" or "[Default
        /// Rate]" when empty; the zip mask takes five digits, and state takes uppercase letters, at
        /// most two.
        /// </summary>
        void InitializeComponentPart5()
        {
            this.labelUDF1.Text = "UDF 1";
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl25.Location = new System.Drawing.Point(19, 477);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(79, 14);
            this.labelControl25.TabIndex = 36;
            this.labelControl25.Text = "Referral Type";
            this.lookupReferalType.Location = new System.Drawing.Point(104, 474);
            this.lookupReferalType.Name = "lookupReferalType";
            this.lookupReferalType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.lookupReferalType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.lookupReferalType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.lookupReferalType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lookupReferalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupReferalType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReferalName", "Name")});
            this.lookupReferalType.Properties.DataSource = this.mReferalTypeBS;
            this.lookupReferalType.Properties.DisplayMember = "ReferalName";
            this.lookupReferalType.Properties.NullText = "[Not Set]";
            this.lookupReferalType.Properties.ValueMember = "Id";
            this.lookupReferalType.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupReferalType_Properties_ButtonClick);
            this.lookupReferalType.Size = new System.Drawing.Size(150, 20);
            this.lookupReferalType.TabIndex = 37;
            // 
            // mReferalTypeBS
            // 
            this.mReferalTypeBS.DataSource = typeof(Model.ReferalType);
            // 
            // labelTrackDate5
            // 
            this.labelTrackDate5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTrackDate5.Location = new System.Drawing.Point(19, 451);
            this.labelTrackDate5.Name = "labelTrackDate5";
            this.labelTrackDate5.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate5.TabIndex = 34;
            this.labelTrackDate5.Text = "Track Date 1";
            this.editTrackDate5.EditValue = null;
            this.editTrackDate5.Location = new System.Drawing.Point(104, 448);
            this.editTrackDate5.Name = "editTrackDate5";
            this.editTrackDate5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate5.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate5.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.editTrackDate5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate5_Properties_ButtonClick);
            this.editTrackDate5.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate5.TabIndex = 35;
            // 
            // labelTrackDate4
            // 
            this.labelTrackDate4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTrackDate4.Location = new System.Drawing.Point(19, 425);
            this.labelTrackDate4.Name = "labelTrackDate4";
            this.labelTrackDate4.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate4.TabIndex = 32;
            this.labelTrackDate4.Text = "Track Date 1";
            this.editTrackDate4.EditValue = null;
            this.editTrackDate4.Location = new System.Drawing.Point(104, 422);
            this.editTrackDate4.Name = "editTrackDate4";
            this.editTrackDate4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate4.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate4.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.editTrackDate4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate4_Properties_ButtonClick);
            this.editTrackDate4.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate4.TabIndex = 33;
            // 
            // labelTrackDate3
            // 
            this.labelTrackDate3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTrackDate3.Location = new System.Drawing.Point(19, 399);
            this.labelTrackDate3.Name = "labelTrackDate3";
            this.labelTrackDate3.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate3.TabIndex = 30;
            this.labelTrackDate3.Text = "Track Date 1";
            this.editTrackDate3.EditValue = null;
            this.editTrackDate3.Location = new System.Drawing.Point(104, 396);
            this.editTrackDate3.Name = "editTrackDate3";
            this.editTrackDate3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.editTrackDate3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate3_Properties_ButtonClick);
            this.editTrackDate3.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate3.TabIndex = 31;
            // 
            // labelTrackDate2
            // 
            this.labelTrackDate2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTrackDate2.Location = new System.Drawing.Point(19, 373);
            this.labelTrackDate2.Name = "labelTrackDate2";
            this.labelTrackDate2.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate2.TabIndex = 28;
            this.labelTrackDate2.Text = "Track Date 1";
            this.editTrackDate2.EditValue = null;
            this.editTrackDate2.Location = new System.Drawing.Point(104, 370);
            this.editTrackDate2.Name = "editTrackDate2";
            this.editTrackDate2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.editTrackDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate2_Properties_ButtonClick);
            this.editTrackDate2.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate2.TabIndex = 29;
            // 
            // labelTrackDate1
            // 
            this.labelTrackDate1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTrackDate1.Location = new System.Drawing.Point(19, 347);
            this.labelTrackDate1.Name = "labelTrackDate1";
            this.labelTrackDate1.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate1.TabIndex = 26;
            this.labelTrackDate1.Text = "Track Date 1";
            this.editTrackDate1.EditValue = null;
            this.editTrackDate1.Location = new System.Drawing.Point(104, 344);
            this.editTrackDate1.Name = "editTrackDate1";
            this.editTrackDate1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.editTrackDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate1_Properties_ButtonClick);
            this.editTrackDate1.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate1.TabIndex = 27;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.groupArFinance);
            this.tabSettings.Controls.Add(this.labelControl31);
            this.tabSettings.Controls.Add(this.checkInactive);
            this.tabSettings.Controls.Add(this.buttonLoyaltyHistory);
            this.tabSettings.Controls.Add(this.textLoyaltyBalance);
            this.tabSettings.Controls.Add(this.labelLoyaltyBalance);
            this.tabSettings.Controls.Add(this.buttonChangeLoyalty);
            this.tabSettings.Controls.Add(this.textLoyalty);
            this.tabSettings.Controls.Add(this.labelLoyaltyInfo);
            this.tabSettings.Controls.Add(this.buttonVerifyArCharges);
            this.tabSettings.Controls.Add(this.buttonAccountAudit);
            this.tabSettings.Controls.Add(this.labelControl29);
            this.tabSettings.Controls.Add(this.textBillingTerms);
            this.tabSettings.Controls.Add(this.labelControl17);
            this.tabSettings.Controls.Add(this.mDisableGiftCard_CE);
            this.tabSettings.Controls.Add(this.labelControl16);
            this.tabSettings.Controls.Add(this.mDiscButton);
            this.tabSettings.Controls.Add(this.mDisableCheck_CE);
            this.tabSettings.Controls.Add(this.labelControl15);
            this.tabSettings.Controls.Add(this.mDisableCreditCard_CE);
            this.tabSettings.Controls.Add(this.labelControl18);
            this.tabSettings.Controls.Add(this.mDisableCash_CE);
            this.tabSettings.Controls.Add(this.mOnAccountLimit_TE);
            this.tabSettings.Controls.Add(this.mAllowOnAccountLabelControl);
            this.tabSettings.Controls.Add(this.mPriceLevel_CB);
            this.tabSettings.Controls.Add(this.labelControl12);
            this.tabSettings.Controls.Add(this.mOnAccountLimitLabelControl);
            this.tabSettings.Controls.Add(this.labelControl11);
            this.tabSettings.Controls.Add(this.mOnAccountBalanceLabelControl);
            this.tabSettings.Controls.Add(this.mUsePriceLevel_CE);
            this.tabSettings.Controls.Add(this.mResellerIdLabelControl);
            this.tabSettings.Controls.Add(this.mStoreCreditLabelControl);
            this.tabSettings.Controls.Add(this.mAllowOnAccount_CE);
            this.tabSettings.Controls.Add(this.mIsTaxExempt_CE);
            this.tabSettings.Controls.Add(this.mOnAccountBalance_TE);
            this.tabSettings.Controls.Add(this.mGlobalDiscPerc_TE);
            this.tabSettings.Controls.Add(this.mStoreCredit_TE);
            this.tabSettings.Controls.Add(this.mResellerId_TE);
            this.tabSettings.Controls.Add(this.mIsTaxExemptLabelControl);
            this.tabSettings.Controls.Add(this.mIsGlobalDiscLabelControl);
            this.tabSettings.Controls.Add(this.mIsGlobalDiscCheckEdit);
            this.tabSettings.Controls.Add(this.mIsCatgDiscLabelControl);
            this.tabSettings.Controls.Add(this.mIsCatgDiscCheckEdit);
            this.tabSettings.Controls.Add(this.mGlobalDiscPercLabelControl);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(775, 502);
            this.tabSettings.Text = "Settings";
            // 
            // groupArFinance
            // 
            this.groupArFinance.Controls.Add(this.dateLastFinanceDate);
            this.groupArFinance.Controls.Add(this.dateArFirstDate);
            this.groupArFinance.Controls.Add(this.labelControl34);
            this.groupArFinance.Controls.Add(this.labelControl33);
            this.groupArFinance.Controls.Add(this.labelControl32);
            this.groupArFinance.Controls.Add(this.checkAllowFinanceCharges);
            this.groupArFinance.Location = new System.Drawing.Point(11, 363);
            this.groupArFinance.Name = "groupArFinance";
            this.groupArFinance.Size = new System.Drawing.Size(239, 100);
            this.groupArFinance.TabIndex = 43;
            this.groupArFinance.Text = "AR Finance";
            this.groupArFinance.Visible = false;
            // 
            // dateLastFinanceDate
            // 
            this.dateLastFinanceDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateLastFinanceDate.EditValue = null;
            this.dateLastFinanceDate.Enabled = false;
            this.dateLastFinanceDate.Location = new System.Drawing.Point(121, 72);
            this.dateLastFinanceDate.MenuManager = this.barManager1;
            this.dateLastFinanceDate.Name = "dateLastFinanceDate";
            this.dateLastFinanceDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateLastFinanceDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateLastFinanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastFinanceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastFinanceDate.Size = new System.Drawing.Size(113, 20);
            this.dateLastFinanceDate.TabIndex = 48;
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
            this.scTechnician});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            //
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(877, 401);
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.bar2.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(867, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 530);
            this.barDockControlBottom.Size = new System.Drawing.Size(867, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 530);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(847, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(20, 530);
            // 
            // scTechnician
            // 
            this.scTechnician.Caption = "scTechnician";
            this.scTechnician.Id = 0;
            this.scTechnician.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T));
            this.scTechnician.Name = "scTechnician";
            this.scTechnician.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scTechnician_ItemClick);
            // 
            // dateArFirstDate
            // 
            this.dateArFirstDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateArFirstDate.EditValue = null;
            this.dateArFirstDate.Enabled = false;
            this.dateArFirstDate.Location = new System.Drawing.Point(121, 46);
            this.dateArFirstDate.MenuManager = this.barManager1;
            this.dateArFirstDate.Name = "dateArFirstDate";
            this.dateArFirstDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateArFirstDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateArFirstDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateArFirstDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateArFirstDate.Size = new System.Drawing.Size(113, 20);
            this.dateArFirstDate.TabIndex = 47;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(15, 75);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(98, 13);
            this.labelControl34.TabIndex = 46;
            this.labelControl34.Text = "Last Finance Charge";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(49, 49);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(64, 13);
            this.labelControl33.TabIndex = 45;
            this.labelControl33.Text = "AR First Date";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(5, 24);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(108, 13);
            this.labelControl32.TabIndex = 43;
            this.labelControl32.Text = "Allow Finance Charges";
            // 
            // checkAllowFinanceCharges
            // 
            this.checkAllowFinanceCharges.Location = new System.Drawing.Point(119, 21);
            this.checkAllowFinanceCharges.Name = "checkAllowFinanceCharges";
            this.checkAllowFinanceCharges.Properties.Caption = "";
            this.checkAllowFinanceCharges.Size = new System.Drawing.Size(25, 19);
            this.checkAllowFinanceCharges.TabIndex = 44;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(334, 156);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(39, 13);
            this.labelControl31.TabIndex = 41;
            this.labelControl31.Text = "Inactive";
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(379, 153);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "";
            this.checkInactive.Size = new System.Drawing.Size(25, 19);
            this.checkInactive.TabIndex = 42;
            // 
            // buttonLoyaltyHistory
            // 
            this.buttonLoyaltyHistory.Location = new System.Drawing.Point(267, 335);
            this.buttonLoyaltyHistory.Name = "buttonLoyaltyHistory";
            this.buttonLoyaltyHistory.Size = new System.Drawing.Size(57, 23);
            this.buttonLoyaltyHistory.TabIndex = 40;
            this.buttonLoyaltyHistory.Text = "History";
            this.buttonLoyaltyHistory.Click += new System.EventHandler(this.buttonLoyaltyHistory_Click);
            // 
            // textLoyaltyBalance
            // 
            this.textLoyaltyBalance.Enabled = false;
            this.textLoyaltyBalance.Location = new System.Drawing.Point(111, 337);
            this.textLoyaltyBalance.Name = "textLoyaltyBalance";
            this.textLoyaltyBalance.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textLoyaltyBalance.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textLoyaltyBalance.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textLoyaltyBalance.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textLoyaltyBalance.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textLoyaltyBalance.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textLoyaltyBalance.Size = new System.Drawing.Size(150, 20);
            this.textLoyaltyBalance.TabIndex = 39;
            // 
            // labelLoyaltyBalance
            // 
            this.labelLoyaltyBalance.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelLoyaltyBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelLoyaltyBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelLoyaltyBalance.Location = new System.Drawing.Point(7, 337);
            this.labelLoyaltyBalance.Name = "labelLoyaltyBalance";
            this.labelLoyaltyBalance.Size = new System.Drawing.Size(100, 20);
            this.labelLoyaltyBalance.TabIndex = 38;
            this.labelLoyaltyBalance.Text = "Loyalty Balance";
            // 
            // buttonChangeLoyalty
            // 
            this.buttonChangeLoyalty.Location = new System.Drawing.Point(267, 309);
            this.buttonChangeLoyalty.Name = "buttonChangeLoyalty";
            this.buttonChangeLoyalty.Size = new System.Drawing.Size(57, 23);
            this.buttonChangeLoyalty.TabIndex = 37;
            this.buttonChangeLoyalty.Text = "Change";
            this.buttonChangeLoyalty.Click += new System.EventHandler(this.buttonChangeLoyalty_Click);
            // 
            // textLoyalty
            // 
            this.textLoyalty.Enabled = false;
            this.textLoyalty.Location = new System.Drawing.Point(111, 311);
            this.textLoyalty.Name = "textLoyalty";
            this.textLoyalty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textLoyalty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textLoyalty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textLoyalty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textLoyalty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textLoyalty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textLoyalty.Size = new System.Drawing.Size(150, 20);
            this.textLoyalty.TabIndex = 36;
            // 
            // labelLoyaltyInfo
            // 
            this.labelLoyaltyInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelLoyaltyInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelLoyaltyInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelLoyaltyInfo.Location = new System.Drawing.Point(7, 311);
            this.labelLoyaltyInfo.Name = "labelLoyaltyInfo";
            this.labelLoyaltyInfo.Size = new System.Drawing.Size(100, 20);
            this.labelLoyaltyInfo.TabIndex = 35;
            this.labelLoyaltyInfo.Text = "Loyalty Account";
            // 
            // buttonVerifyArCharges
            // 
            this.buttonVerifyArCharges.Location = new System.Drawing.Point(111, 282);
            this.buttonVerifyArCharges.Name = "buttonVerifyArCharges";
            this.buttonVerifyArCharges.Size = new System.Drawing.Size(150, 23);
            this.buttonVerifyArCharges.TabIndex = 34;
            this.buttonVerifyArCharges.Text = "Verify AR Charges Paid";
            this.buttonVerifyArCharges.Visible = false;
            this.buttonVerifyArCharges.Click += new System.EventHandler(this.buttonVerifyArCharges_Click);
            // 
            // buttonAccountAudit
            // 
            this.buttonAccountAudit.Location = new System.Drawing.Point(111, 253);
            this.buttonAccountAudit.Name = "buttonAccountAudit";
            this.buttonAccountAudit.Size = new System.Drawing.Size(150, 23);
            this.buttonAccountAudit.TabIndex = 33;
            this.buttonAccountAudit.Text = "Account Audit";
            this.buttonAccountAudit.Click += new System.EventHandler(this.buttonAccountAudit_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl29.Location = new System.Drawing.Point(40, 227);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(65, 20);
            this.labelControl29.TabIndex = 31;
            this.labelControl29.Text = "Billing Terms";
            // 
            // textBillingTerms
            // 
            this.textBillingTerms.Location = new System.Drawing.Point(111, 227);
            this.textBillingTerms.Name = "textBillingTerms";
            this.textBillingTerms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textBillingTerms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textBillingTerms.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textBillingTerms.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textBillingTerms.Size = new System.Drawing.Size(150, 20);
            this.textBillingTerms.TabIndex = 32;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(28, 80);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(75, 13);
            this.labelControl17.TabIndex = 6;
            this.labelControl17.Text = "Diable Gift Card";
            // 
            // mDisableGiftCard_CE
            // 
            this.mDisableGiftCard_CE.Location = new System.Drawing.Point(109, 78);
            this.mDisableGiftCard_CE.Name = "mDisableGiftCard_CE";
            this.mDisableGiftCard_CE.Properties.Caption = "";
            this.mDisableGiftCard_CE.Size = new System.Drawing.Size(25, 19);
            this.mDisableGiftCard_CE.TabIndex = 7;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(37, 56);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(66, 13);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "Disable Check";
            // 
            // mDisableCheck_CE
            // 
            this.mDisableCheck_CE.Location = new System.Drawing.Point(109, 53);
            this.mDisableCheck_CE.Name = "mDisableCheck_CE";
            this.mDisableCheck_CE.Properties.Caption = "";
            this.mDisableCheck_CE.Size = new System.Drawing.Size(25, 19);
            this.mDisableCheck_CE.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(11, 31);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(92, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "Disable Credit Card";
            // 
            // mDisableCreditCard_CE
            // 
            this.mDisableCreditCard_CE.Location = new System.Drawing.Point(109, 28);
            this.mDisableCreditCard_CE.Name = "mDisableCreditCard_CE";
            this.mDisableCreditCard_CE.Properties.Caption = "";
            this.mDisableCreditCard_CE.Size = new System.Drawing.Size(25, 19);
            this.mDisableCreditCard_CE.TabIndex = 3;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(42, 6);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(61, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Disable Cash";
            // 
            // mDisableCash_CE
            // 
            this.mDisableCash_CE.Location = new System.Drawing.Point(109, 3);
            this.mDisableCash_CE.Name = "mDisableCash_CE";
            this.mDisableCash_CE.Properties.Caption = "";
            this.mDisableCash_CE.Size = new System.Drawing.Size(25, 19);
            this.mDisableCash_CE.TabIndex = 1;
            // 
            // tabAddresses
            // 
            this.tabAddresses.Controls.Add(this.checkTaxOverrideReceipt);
            this.tabAddresses.Controls.Add(this.labelShipTaxRate);
            this.tabAddresses.Controls.Add(this.lookupTaxGroup);
            this.tabAddresses.Controls.Add(this.groupControl1);
            this.tabAddresses.Controls.Add(this.mSecAddress_GC);
            this.tabAddresses.Name = "tabAddresses";
            this.tabAddresses.Size = new System.Drawing.Size(775, 502);
            this.tabAddresses.Text = "Addresses";
            // 
            // checkTaxOverrideReceipt
            // 
            this.checkTaxOverrideReceipt.Location = new System.Drawing.Point(413, 23);
            this.checkTaxOverrideReceipt.Name = "checkTaxOverrideReceipt";
            this.checkTaxOverrideReceipt.Properties.Caption = "Overrides Tax on Sales Receipt";
            this.checkTaxOverrideReceipt.Size = new System.Drawing.Size(209, 19);
            this.checkTaxOverrideReceipt.TabIndex = 3;
            // 
            // labelShipTaxRate
            // 
            this.labelShipTaxRate.Location = new System.Drawing.Point(289, 4);
            this.labelShipTaxRate.Name = "labelShipTaxRate";
            this.labelShipTaxRate.Size = new System.Drawing.Size(84, 13);
            this.labelShipTaxRate.TabIndex = 1;
            this.labelShipTaxRate.Text = "Ship to Tax Rate:";
            // 
            // lookupTaxGroup
            // 
            this.lookupTaxGroup.Location = new System.Drawing.Point(289, 23);
            this.lookupTaxGroup.Name = "lookupTaxGroup";
            this.lookupTaxGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTaxGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaxGroup", "Tax Group")});
            this.lookupTaxGroup.Properties.DataSource = this.mTaxGroupBS;
            this.lookupTaxGroup.Properties.DisplayMember = "TaxGroup";
            this.lookupTaxGroup.Properties.NullText = "[Default Rate]";
            this.lookupTaxGroup.Properties.ValueMember = "TaxGroupId";
            this.lookupTaxGroup.Size = new System.Drawing.Size(118, 20);
            this.lookupTaxGroup.TabIndex = 2;
            // 
            // mTaxGroupBS
            // 
            this.mTaxGroupBS.DataSource = typeof(Model.TaxGroups);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xZipTB_a);
            this.groupControl1.Controls.Add(this.xStateTB_a);
            this.groupControl1.Controls.Add(this.xCityTB_a);
            this.groupControl1.Controls.Add(this.xAddress2TB_a);
            this.groupControl1.Controls.Add(this.xAddress1TB_a);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Location = new System.Drawing.Point(3, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(279, 148);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Primary Address";
            // 
            // xZipTB_a
            // 
            this.xZipTB_a.Location = new System.Drawing.Point(90, 119);
            this.xZipTB_a.Name = "xZipTB_a";
            this.xZipTB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xZipTB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xZipTB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xZipTB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xZipTB_a.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.xZipTB_a.Size = new System.Drawing.Size(82, 20);
            this.xZipTB_a.TabIndex = 9;
            this.xZipTB_a.TextChanged += new System.EventHandler(this.xZipTB_a_TextChanged);
            // 
            // xStateTB_a
            // 
            this.xStateTB_a.Location = new System.Drawing.Point(90, 95);
            this.xStateTB_a.Name = "xStateTB_a";
            this.xStateTB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xStateTB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xStateTB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xStateTB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xStateTB_a.Properties.Mask.EditMask = "\\p{Lu}+";
            this.xStateTB_a.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.xStateTB_a.Properties.MaxLength = 2;
            this.xStateTB_a.Size = new System.Drawing.Size(43, 20);
            this.xStateTB_a.TabIndex = 7;
            this.xStateTB_a.TextChanged += new System.EventHandler(this.xStateTB_a_TextChanged);
            // 
            // xCityTB_a
            // 
            this.xCityTB_a.Location = new System.Drawing.Point(90, 71);
            this.xCityTB_a.Name = "xCityTB_a";
            this.xCityTB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xCityTB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xCityTB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xCityTB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xCityTB_a.Size = new System.Drawing.Size(150, 20);
            this.xCityTB_a.TabIndex = 5;
            this.xCityTB_a.TextChanged += new System.EventHandler(this.xCityTB_a_TextChanged);
            // 
            // xAddress2TB_a
            // 
            this.xAddress2TB_a.Location = new System.Drawing.Point(90, 47);
            this.xAddress2TB_a.Name = "xAddress2TB_a";
            this.xAddress2TB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress2TB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xAddress2TB_a.Size = new System.Drawing.Size(175, 20);
            this.xAddress2TB_a.TabIndex = 3;
            this.xAddress2TB_a.TextChanged += new System.EventHandler(this.xAddress2TB_a_TextChanged);
            // 
            // xAddress1TB_a
            // 
            this.xAddress1TB_a.Location = new System.Drawing.Point(90, 23);
            this.xAddress1TB_a.Name = "xAddress1TB_a";
            this.xAddress1TB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress1TB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xAddress1TB_a.Size = new System.Drawing.Size(175, 20);
            this.xAddress1TB_a.TabIndex = 1;
            this.xAddress1TB_a.ToolTip = "Enter Address 1";
            this.xAddress1TB_a.TextChanged += new System.EventHandler(this.xAddress1TB_a_TextChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl19.Location = new System.Drawing.Point(30, 119);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(54, 20);
            this.labelControl19.TabIndex = 8;
            this.labelControl19.Text = "Zip";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.Location = new System.Drawing.Point(21, 97);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(63, 20);
            this.labelControl20.TabIndex = 6;
            this.labelControl20.Text = "State";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl21.Location = new System.Drawing.Point(30, 71);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(54, 20);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "City";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl22.Location = new System.Drawing.Point(5, 47);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(79, 20);
            this.labelControl22.TabIndex = 2;
            this.labelControl22.Text = "Address 2";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl23.Location = new System.Drawing.Point(5, 23);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(79, 20);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "Address 1";
            // 
            // mSecAddress_GC
            // 
            this.mSecAddress_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSecAddress_GC.DataSource = this.mCustAddrDispBS;
            this.mSecAddress_GC.Location = new System.Drawing.Point(3, 154);
            this.mSecAddress_GC.MainView = this.mSecAddress_GV;
            this.mSecAddress_GC.Name = "mSecAddress_GC";
            this.mSecAddress_GC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.mSecAddress_GC.ShowOnlyPredefinedDetails = true;
            this.mSecAddress_GC.Size = new System.Drawing.Size(764, 339);
            this.mSecAddress_GC.TabIndex = 4;
            this.mSecAddress_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSecAddress_GV});
            // 
            // mCustAddrDispBS
            // 
            this.mCustAddrDispBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cCustomerAddress);
            // 
            // mSecAddress_GV
            // 
            this.mSecAddress_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
        }
    }
}

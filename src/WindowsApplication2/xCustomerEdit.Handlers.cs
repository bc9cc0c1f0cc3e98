/*
 * Moves one customer's data between its row and the form's editors, and handles the form's
 * buttons, grids and filters. PopulateFields fills the editors from the row and SaveFields writes
 * the user-editable ones back, with SetEdit switching them between read-only and editable. The
 * Check methods keep the rules between fields, such as the global and category discounts excluding
 * each other, and the validation methods report problems before a save. Grid layouts are restored
 * from one XML file per grid and written back when the form closes. Most handlers also reset the
 * main form's auto-logoff timer, so work on this form counts as activity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xCustomerEdit
    {
        #region Fields to and from the customer

        /// <summary>Shows the customer's columns in the editors.</summary>
        private void PopulateFields()
        {
            // Without a bound customer there is nothing to show, so the editors keep whatever they
            // held.
            if (bCustomer == null) return;
            CustomerDataRow c = bCustomer;
            mCustomerId_TE.Text = c.CustomerId;
            mExtId_TE.Text = c.AccountNumber;
            mFirstName_TE.Text = c.FirstName;
            mLastName_TE.Text = c.LastName;
            mCompany_TE.Text = c.Company;
            mPhone_TE.Text = c.Phone;
            mMobile_TE.Text = c.Mobile;
            mFax_TE.Text = c.Fax;
            mEmail_TE.Text = c.Email;
            mNotes_ME.Text = c.Notes;
            mResellerId_TE.Text = c.ResellerId;
            textBillingTerms.Text = c.BillingTerms;
            // AllowOnAccount is compared with true, so both false and no value leave the box
            // unchecked.
            mAllowOnAccount_CE.Checked = c.AllowOnAccount == true;
            // Limit, balance and store credit go through cConvert.ToDecimal before reaching the
            // numeric editors.
            mOnAccountLimit_TE.EditValue = cConvert.ToDecimal(c.OnAccountLimit);
            mOnAccountBalance_TE.EditValue = cConvert.ToDecimal(c.OnAccountBalance);
            mStoreCredit_TE.EditValue = cConvert.ToDecimal(c.StoreCredit);
            mIsTaxExempt_CE.Checked = c.IsTaxExempt;
            checkTaxOverrideReceipt.Checked = c.TaxOverrideReceipt;
            mIsGlobalDiscCheckEdit.Checked = c.IsGlobalDisc;
            mGlobalDiscPerc_TE.EditValue = cConvert.ToDecimal(c.GlobalDiscPerc);
            mIsCatgDiscCheckEdit.Checked = c.IsCatgDisc;
            mUsePriceLevel_CE.Checked = c.UsePriceLevel == true;
            // An out-of-range stored level falls back to the first entry instead of failing. For
            // example, a level of 5 with three items in the list selects index 0, and so does -1.
            mPriceLevel_CB.SelectedIndex = c.CustPriceLevel >= 0 && c.CustPriceLevel < mPriceLevel_CB.Properties.Items.Count ? c.CustPriceLevel : 0;
            mDisableCash_CE.Checked = c.DisableCash;
            mDisableCheck_CE.Checked = c.DisableCheck;
            mDisableCreditCard_CE.Checked = c.DisableCreditCard;
            mDisableGiftCard_CE.Checked = c.DisableGiftCard;
            checkInactive.Checked = c.Inactive == true;
            // A tax group id of 0 is shown as an empty lookup rather than as a selected group.
            lookupTaxGroup.EditValue = c.TaxGroupId == 0 ? null : (object)c.TaxGroupId;
            lookupReferalType.EditValue = c.ReferalTypeId;
            editTrackDate1.EditValue = c.TrackDate1;
            editTrackDate2.EditValue = c.TrackDate2;
            editTrackDate3.EditValue = c.TrackDate3;
            editTrackDate4.EditValue = c.TrackDate4;
            editTrackDate5.EditValue = c.TrackDate5;
            textUDF1.Text = c.Udf1; textUDF2.Text = c.Udf2; textUDF3.Text = c.Udf3; textUDF4.Text = c.Udf4;
            textUDF5.Text = c.Udf5; textUDF6.Text = c.Udf6; textUDF7.Text = c.Udf7; textUDF8.Text = c.Udf8;
            textOccupation.Text = c.Occupation;
            textSpouse.Text = c.Spouse;
            memoChildren.Text = c.Children;
            // Totals are formatted as currency text for display only. SaveFields never writes them
            // back, so they stay as loaded.
            mTotalSales_TE.Text = cConvert.ToDecimal(c.TotalSales).ToString("c");
            mTotalReturns_TE.Text = c.TotalReturns.ToString("c");
            mTotalReceipts_TE.Text = c.TotalReceipts.ToString("c");
            mSalesCount_TE.Text = cConvert.ToInt64(c.TotalSalesCount).ToString();
            mReturnCount_TE.Text = cConvert.ToInt64(c.TotalReturnsCount).ToString();
            mReceiptCount_TE.Text = cConvert.ToInt64(c.TotalReceiptsCount).ToString();
            mItemsSold_TE.Text = cConvert.ToDecimal(c.TotalItemsSold).ToString("0.##");
            mItemsReturned_TE.Text = c.TotalItemsReturned;
            // The finance-charge fields are read from the AR finance helper by CustomerCode, and
            // only when AR finance is enabled in the settings. Otherwise those editors keep their
            // previous values.
            if (Settings.TestSettings.Default.EnableArFinance)
            {
                checkAllowFinanceCharges.Checked = Helper_Classes.ArFinance.cArFinanceCustomer.ArFinanceAllowed_get(c.CustomerCode);
                dateArFirstDate.EditValue = Helper_Classes.ArFinance.cArFinanceCustomer.ArFirstDate_get(c.CustomerCode);
                dateLastFinanceDate.EditValue = Helper_Classes.ArFinance.cArFinanceCustomer.ArLastFinanceDate_get(c.CustomerCode);
            }
            // These run last because they read the check boxes filled above. If the row has both
            // discounts on, the global check clears the category box, and the discount button
            // stays visible because the global box is checked.
            CheckTaxExemptStatus();
            CheckGlobalDiscountStatus();
            CheckCatgDiscountStatus();
        }

        /// <summary>Writes the editors back to the customer's columns (what the user may change).</summary>
        private void SaveFields()
        {
            // Ends any pending edit on the binding source before the editors' values are copied
            // onto the same row below.
            mCustomerBS.EndEdit();
            CustomerDataRow c = bCustomer;
            // Only the customer id is trimmed. The uniqueness and default checks compare the
            // trimmed text as well.
            c.CustomerId = mCustomerId_TE.Text.Trim();
            c.AccountNumber = mExtId_TE.Text;
            c.FirstName = mFirstName_TE.Text;
            c.LastName = mLastName_TE.Text;
            // FullName is rebuilt from the two name boxes and trimmed, so a first name of "Ann"
            // with an empty last name gives "Ann" rather than "Ann ".
            c.FullName = (mFirstName_TE.Text + " " + mLastName_TE.Text).Trim();
            c.Company = mCompany_TE.Text;
            c.Phone = mPhone_TE.Text;
            c.Mobile = mMobile_TE.Text;
            c.Fax = mFax_TE.Text;
            c.Email = mEmail_TE.Text;
            c.Notes = mNotes_ME.Text;
            c.ResellerId = mResellerId_TE.Text;
            c.BillingTerms = textBillingTerms.Text;
            c.AllowOnAccount = mAllowOnAccount_CE.Checked;
            // The balance, store credit and totals are not written here; those columns keep the
            // row's own values.
            c.OnAccountLimit = cConvert.ToDecimal(mOnAccountLimit_TE.EditValue);
            c.IsTaxExempt = mIsTaxExempt_CE.Checked;
            c.TaxOverrideReceipt = checkTaxOverrideReceipt.Checked;
            c.IsGlobalDisc = mIsGlobalDiscCheckEdit.Checked;
            c.GlobalDiscPerc = cConvert.ToDecimal(mGlobalDiscPerc_TE.EditValue);
            c.IsCatgDisc = mIsCatgDiscCheckEdit.Checked;
            c.UsePriceLevel = mUsePriceLevel_CE.Checked;
            // SelectedIndex is -1 when nothing is selected, so Math.Max stores level 0 in that
            // case.
            c.CustPriceLevel = Math.Max(0, mPriceLevel_CB.SelectedIndex);
            c.DisableCash = mDisableCash_CE.Checked;
            c.DisableCheck = mDisableCheck_CE.Checked;
            c.DisableCreditCard = mDisableCreditCard_CE.Checked;
            c.DisableGiftCard = mDisableGiftCard_CE.Checked;
            c.Inactive = checkInactive.Checked;
            c.TaxGroupId = cConvert.ToInt64(lookupTaxGroup.EditValue);
            // With no referral type chosen, the id is cleared and the name is set to the empty
            // string, so the pair stays consistent.
            if (lookupReferalType.EditValue == null)
            {
                c.ReferalTypeId = null;
                c.ReferalName = "";
            }
            else
            {
                c.ReferalTypeId = cConvert.ToInt(lookupReferalType.EditValue);
                // The lookup's display text is stored with the id so the referral name can be
                // shown without a second lookup.
                c.ReferalName = lookupReferalType.Text;
            }
            // Each date editor may hold null or DBNull when empty, and DateOf turns both into a
            // null column value.
            c.TrackDate1 = DateOf(editTrackDate1.EditValue);
            c.TrackDate2 = DateOf(editTrackDate2.EditValue);
            c.TrackDate3 = DateOf(editTrackDate3.EditValue);
            c.TrackDate4 = DateOf(editTrackDate4.EditValue);
            c.TrackDate5 = DateOf(editTrackDate5.EditValue);
            c.Udf1 = textUDF1.Text; c.Udf2 = textUDF2.Text; c.Udf3 = textUDF3.Text; c.Udf4 = textUDF4.Text;
            c.Udf5 = textUDF5.Text; c.Udf6 = textUDF6.Text; c.Udf7 = textUDF7.Text; c.Udf8 = textUDF8.Text;
            c.Occupation = textOccupation.Text;
            c.Spouse = textSpouse.Text;
            c.Children = memoChildren.Text;
            // The modify stamp uses local time and is set on every save, even if no field changed.
            c.ModifyDate = DateTime.Now;
            if (Settings.TestSettings.Default.EnableArFinance)
            {
                // The finance flag is written through the helper only when it differs from the
                // stored value, which avoids a needless write on every save.
                if (checkAllowFinanceCharges.Checked != Helper_Classes.ArFinance.cArFinanceCustomer.ArFinanceAllowed_get(c.CustomerCode))
                    Helper_Classes.ArFinance.cArFinanceCustomer.ArFinanceAllowed_set(c.CustomerCode, checkAllowFinanceCharges.Checked);
                // When finance charges are allowed but no first date is shown, the helper is asked
                // to settle the first date.
                if (checkAllowFinanceCharges.Checked && dateArFirstDate.EditValue == null)
                    Helper_Classes.ArFinance.cArFinanceCustomer.VerifyArFirstDate(c.CustomerCode);
            }
        }

        static DateTime? DateOf(object pValue)
        {
            // Null and DBNull both mean that no date was entered. Any other value is converted by
            // cConvert.ToDateTime.
            if (pValue == null || pValue == DBNull.Value) return null;
            return cConvert.ToDateTime(pValue);
        }

        /// <summary>Captions of the customer's user-defined fields, as the company names them.</summary>
        private void LoadFieldLabels()
        {
            // The eight labels come from the company settings, so each site can give the
            // user-defined fields its own captions.
            labelUDF1.Text = cCompany.CustUDF1Label;
            labelUDF2.Text = cCompany.CustUDF2Label;
            labelUDF3.Text = cCompany.CustUDF3Label;
            labelUDF4.Text = cCompany.CustUDF4Label;
            labelUDF5.Text = cCompany.CustUDF5Label;
            labelUDF6.Text = cCompany.CustUDF6Label;
            labelUDF7.Text = cCompany.CustUDF7Label;
            labelUDF8.Text = cCompany.CustUDF8Label;
        }

        /// <summary>
        /// The form opens read-only; Edit (the save button's first press) makes the customer's
        /// fields editable. Totals and balances stay read-only.
        /// </summary>
        private void SetEdit(bool pEdit)
        {
            // mIsEdit records the mode, and the same button reads "Edit" while viewing and "Save"
            // while editing.
            mIsEdit = pEdit;
            mSaveButton.Text = pEdit ? "Save" : "Edit";
            // Every editor in this array is toggled together. The sales and AR totals are absent
            // from it, so they stay read-only in both modes.
            foreach (BaseEdit edit in new BaseEdit[] { mCustomerId_TE, mExtId_TE, mFirstName_TE, mLastName_TE, mCompany_TE, mPhone_TE, mMobile_TE,
                mFax_TE, mEmail_TE, mNotes_ME, mResellerId_TE, textBillingTerms, mAllowOnAccount_CE, mOnAccountLimit_TE, mIsTaxExempt_CE,
                checkTaxOverrideReceipt, mIsGlobalDiscCheckEdit, mGlobalDiscPerc_TE, mIsCatgDiscCheckEdit, mUsePriceLevel_CE, mPriceLevel_CB,
                mDisableCash_CE, mDisableCheck_CE, mDisableCreditCard_CE, mDisableGiftCard_CE, checkInactive, lookupTaxGroup, lookupReferalType,
                editTrackDate1, editTrackDate2, editTrackDate3, editTrackDate4, editTrackDate5, textUDF1, textUDF2, textUDF3, textUDF4,
                textUDF5, textUDF6, textUDF7, textUDF8, textOccupation, textSpouse, memoChildren, textCountry,
                xAddress1TB, xAddress2TB, xCityTB, xStateTB, xZipTB, xAddress1TB_a, xAddress2TB_a, xCityTB_a, xStateTB_a, xZipTB_a,
                checkAllowFinanceCharges })
            {
                // ReadOnly is set rather than Enabled, so the values stay readable and selectable
                // while locked.
                edit.Properties.ReadOnly = !pEdit;
            }
            // The secondary address grid and the buttons that change addresses, discounts and
            // loyalty follow the same mode.
            mSecAddress_GV.OptionsBehavior.Editable = pEdit;
            mCustAddrEditButton.Enabled = pEdit;
            mDiscButton.Enabled = pEdit;
            buttonChangeLoyalty.Enabled = pEdit;
            // When editing starts, the dependent enable states are applied again, so the reseller
            // id and discount percent are enabled only where their check boxes allow it.
            if (pEdit)
            {
                CheckGlobalDiscountStatus();
                CheckTaxExemptStatus();
            }
        }

        /// <summary>Category discounts and the global discount exclude each other; the discount button serves category discounts.</summary>
        private void CheckCustDiscSettings()
        {
            if (bCustomer == null) return;
            // This works on the row, not on the editors. When both flags are set, the global
            // discount wins and the category flag is cleared.
            if (bCustomer.IsGlobalDisc && bCustomer.IsCatgDisc) bCustomer.IsCatgDisc = false;
        }

        /// <summary>A reseller id is asked for only where the customer is tax exempt.</summary>
        private void CheckTaxExemptStatus()
        {
            // The editor and its label are enabled together from the tax-exempt box.
            mResellerId_TE.Enabled = mIsTaxExempt_CE.Checked;
            mResellerIdLabelControl.Enabled = mIsTaxExempt_CE.Checked;
        }

        /// <summary>The global discount percent counts only with the global discount on, which turns category discounts off.</summary>
        private void CheckGlobalDiscountStatus()
        {
            mGlobalDiscPerc_TE.Enabled = mIsGlobalDiscCheckEdit.Checked;
            mGlobalDiscPercLabelControl.Enabled = mIsGlobalDiscCheckEdit.Checked;
            // Turning the global discount on clears the category box, so the two never stay
            // checked together.
            if (mIsGlobalDiscCheckEdit.Checked) mIsCatgDiscCheckEdit.Checked = false;
        }

        /// <summary>Category discounts turn the global discount off; their detail is edited behind the discount button.</summary>
        private void CheckCatgDiscountStatus()
        {
            // The reverse of the rule above: turning category discounts on clears the global box.
            if (mIsCatgDiscCheckEdit.Checked) mIsGlobalDiscCheckEdit.Checked = false;
            // The discount button is shown while either kind of discount is on.
            mDiscButton.Visible = mIsCatgDiscCheckEdit.Checked || mIsGlobalDiscCheckEdit.Checked;
        }

        /// <summary>No other customer of the company has this customer id; the message says which one does.</summary>
        private bool CheckDuplicateId()
        {
            // The id is trimmed the same way SaveFields stores it.
            string id = mCustomerId_TE.Text.Trim();
            foreach (Customer other in mCustomerAll)
            {
                // The customer itself is skipped, matched either by reference or by CustomerCode,
                // so re-saving an unchanged id is not reported as a duplicate.
                if (other == bCustomer || other.CustomerCode == bCustomer.CustomerCode) continue;
                // The comparison ignores case and surrounding spaces, and a null id counts as
                // empty. For example, " abc " matches "ABC".
                if (String.Equals((other.CustomerId ?? "").Trim(), id, StringComparison.OrdinalIgnoreCase))
                {
                    // Only the first clash is reported, and false tells the caller to stop the
                    // save.
                    XtraMessageBox.Show("Customer Id " + id + " is already used by " + other.FullName + ".");
                    return false;
                }
            }
            return true;
        }

        /// <summary>A tax-exempt customer needs a reseller id.</summary>
        private bool CheckResellerId()
        {
            // A reseller id made only of spaces counts as missing.
            if (mIsTaxExempt_CE.Checked && mResellerId_TE.Text.Trim() == "")
            {
                XtraMessageBox.Show("A tax exempt customer needs a Reseller Id.");
                return false;
            }
            return true;
        }

        /// <summary>The customer id must be set and may not be the company's default (walk-in) customer's "0".</summary>
        private bool CheckCustIdNotDefault()
        {
            string id = mCustomerId_TE.Text.Trim();
            // The check runs on the trimmed text, so " 0 " is rejected while "00" is accepted.
            if (id == "" || id == "0")
            {
                XtraMessageBox.Show("Please enter a Customer Id other than 0.");
                return false;
            }
            return true;
        }
        #endregion

        #region Layout

        string LayoutFile(string pView)
        {
            // Each grid gets its own file in a Layouts folder under the data folder. For example,
            // the view named mOpenArGV maps to Layouts\xCustomerEdit.mOpenArGV.xml.
            return Path.Combine(Path.Combine(cFolder.DataFolder, "Layouts"), "xCustomerEdit." + pView + ".xml");
        }

        GridView[] LayoutViews
        {
            // The five grids whose layouts are kept. The view's Name is used as the file key, so
            // renaming a view leaves its old layout file unused.
            get { return new GridView[] { mReceiptHeaderGV, mSoHeaderGV, gridCustItemsSold, mServiceHeaderGV, mOpenArGV }; }
        }

        /// <summary>The grids' column layouts as the user left them when the form last closed.</summary>
        private void RestoreSavedLayout()
        {
            foreach (GridView view in LayoutViews)
            {
                // Each view has its own try block, so an unreadable layout file is logged and the
                // other grids are still restored.
                try
                {
                    string file = LayoutFile(view.Name);
                    // A grid with no saved file keeps its designed layout.
                    if (!File.Exists(file)) continue;
                    using (FileStream stream = File.OpenRead(file)) view.RestoreLayoutFromStream(stream);
                }
                catch (Exception ex) { cDebug.log_ExMessage(ex, "xCustomerEdit.RestoreSavedLayout()"); }
            }
        }

        private void xCustomerEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (GridView view in LayoutViews)
            {
                try
                {
                    string file = LayoutFile(view.Name);
                    // The Layouts folder is created if it is missing. File.Create overwrites the
                    // previous layout for each view.
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    using (FileStream stream = File.Create(file)) view.SaveLayoutToStream(stream);
                }
                catch (Exception ex) { cDebug.log_ExMessage(ex, "xCustomerEdit.xCustomerEdit_FormClosing()"); }
            }
        }
        #endregion

        #region Tabs, grids and filters

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The tab switch counts as activity even when no customer is loaded.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            if (bCustomer == null) return;
            // Service orders and open AR are loaded only when their tab is opened, not when the
            // form opens.
            if (e.Page == tabServiceOrder) LoadServiceOrders();
            else if (e.Page == tabOpenAr) LoadOpenAr();
        }

        private void mCustomerBS_CurrentItemChanged(object sender, EventArgs e)
        {
            Customer current = mCustomerBS.Current as Customer;
            // mCurrent keeps the last customer the binding source pointed at; a null or
            // non-Customer current item leaves it unchanged.
            if (current != null) mCurrent = current;
        }

        /// <summary>The sales total box sums the receipts the grid shows after its filters.</summary>
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            // bCalcSales gates the recalculation, so filter changes made before it is set do not
            // update the total box.
            if (!bCalcSales) return;
            mTotalSalesTE.Text = VisibleTotal(mReceiptHeaderGV, "Total").ToString("c");
        }

        /// <summary>The same for the sales orders.</summary>
        private void gridView2_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (!bCalcSales_SO) return;
            mTotalSalesTE_SO.Text = VisibleTotal(mSoHeaderGV, "Total").ToString("c");
        }

        static decimal VisibleTotal(GridView pView, string pField)
        {
            decimal total = 0;
            // RowCount counts only the rows left after the grid's filters, so the sum follows the
            // filter. For example, three visible receipts of 10, 20 and 5 give 35.00 in the local
            // currency format.
            for (int i = 0; i < pView.RowCount; i++) total += cConvert.ToDecimal(pView.GetRowCellValue(i, pField));
            return total;
        }

        /// <summary>Working in a grid counts as activity; the reprint button follows the grid the user is in.</summary>
        private void gridControl1_Enter(object sender, EventArgs e) { GridEntered(mPrintReceiptButton); }
        /// <summary>
        /// Leaving only clears the accept button that the same grid set, see GridLeft.
        /// </summary>
        private void gridControl1_Leave(object sender, EventArgs e) { GridLeft(mPrintReceiptButton); }
        private void gridControl2_Enter(object sender, EventArgs e) { GridEntered(mPrintSoButton); }
        private void gridControl2_Leave(object sender, EventArgs e) { GridLeft(mPrintSoButton); }

        void GridEntered(SimpleButton pButton)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // While the grid has focus, Enter presses that grid's reprint button.
            this.AcceptButton = pButton;
        }

        void GridLeft(SimpleButton pButton)
        {
            // The accept button is cleared only if it is still this grid's button, so an accept
            // button set by the other grid is not cleared.
            if (this.AcceptButton == pButton) this.AcceptButton = null;
        }

        private void deReceiptStart_DateTimeChanged(object sender, EventArgs e) { ReceiptRangeChanged(); }
        private void deReceiptEnd_DateTimeChanged(object sender, EventArgs e) { ReceiptRangeChanged(); }

        /// <summary>A new date in the range reloads the receipts where the range is the filter in use.</summary>
        void ReceiptRangeChanged()
        {
            if (!checkReceiptDateRange.Checked) return;
            // The check box's own handler is reused, so a date change reloads exactly as toggling
            // the range filter does. While the range filter is off, date changes reload nothing.
            checkReceiptDateRange_CheckedChanged(checkReceiptDateRange, EventArgs.Empty);
        }

        private void checkStoreCreditReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // The store-credit filter reloads whichever receipt tab is showing, either the items
            // sold or the receipt headers.
            if (tabControlReceipts.SelectedTabPage == tabItemsSold) LoadSoldItems();
            else LoadReceipts();
        }

        private void checkStoreCreditSO_CheckedChanged(object sender, EventArgs e) { LoadCustomerSales(); }

        private void checkStoreCreditService_CheckedChanged(object sender, EventArgs e) { LoadServiceOrders(); }

        private void checkServiceViewCompleted_CheckedChanged(object sender, EventArgs e)
        {
            // The completed flag is stored before reloading, so LoadServiceOrders can use the new
            // value.
            serviceViewCompleted = checkServiceViewCompleted.Checked;
            LoadServiceOrders();
        }

        private void buttonShowItemsSold_Click(object sender, EventArgs e)
        {
            // The tab is switched before loading, so the items-sold view is the one showing once
            // its data is loaded.
            tabControlReceipts.SelectedTabPage = tabItemsSold;
            LoadSoldItems();
        }

        private void buttonShowReceiptHeaders_Click(object sender, EventArgs e)
        {
            tabControlReceipts.SelectedTabPage = tabReceiptHeaders;
            LoadReceipts();
        }

        private void buttonExportReceipts_Click(object sender, EventArgs e) { ExportGrid(mReceiptHeaderGC); }
        private void buttonExportReceiptItems_Click(object sender, EventArgs e) { ExportGrid(listCustItemsSoldGC); }

        void ExportGrid(System.ComponentModel.IComponent pGrid)
        {
            // Each export counts as activity. The grid is wrapped in a printable link that
            // cExport.Export_Run receives.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            try
            {
                cExport.Export_Run(new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = pGrid });
            }
            catch (Exception ex)
            {
                // Export errors are shown to the user instead of ending the form.
                XtraMessageBox.Show("The export failed: " + ex.Message);
            }
        }

        /// <summary>
        /// The service filter's date range from the date filter prompt: the last 30, 60, 90 or
        /// 120 days, the saved custom range, or all; cancel keeps the range.
        /// </summary>
        private void SetDateFilter()
        {
            // The prompt returns 0 for cancel, 1 to 4 for the preset ranges, 5 for the saved
            // custom range, and anything else for all.
            int choice = Filter_Forms.xFilterForm4a.ShowForm();
            // One millisecond before tomorrow's midnight, so the range ends at 23:59:59.999 today
            // and includes all of today's orders.
            DateTime endOfToday = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            switch (choice)
            {
                case 0:
                    // Cancel returns before any field changes, so the previous range and label
                    // stay.
                    return;
                case 1: serviceStart = DateTime.Today.AddDays(-30); serviceEnd = endOfToday; labelServiceFilter.Text = "Past 30 Days"; break;
                case 2: serviceStart = DateTime.Today.AddDays(-60); serviceEnd = endOfToday; labelServiceFilter.Text = "Past 60 Days"; break;
                case 3: serviceStart = DateTime.Today.AddDays(-90); serviceEnd = endOfToday; labelServiceFilter.Text = "Past 90 Days"; break;
                case 4: serviceStart = DateTime.Today.AddDays(-120); serviceEnd = endOfToday; labelServiceFilter.Text = "Past 120 Days"; break;
                case 5:
                    // The custom range is taken from the company settings as stored, without the
                    // end-of-day adjustment.
                    serviceStart = CompanySettings.Default.mDateFilter1start;
                    serviceEnd = CompanySettings.Default.mDateFilter1end;
                    labelServiceFilter.Text = serviceStart.ToShortDateString() + " - " + serviceEnd.ToShortDateString();
                    break;
                // Any other choice is treated as "All", with the end of today as the upper bound.
                default: serviceStart = new DateTime(2011, 1, 1); serviceEnd = endOfToday; labelServiceFilter.Text = "All"; break;
            }
        }
        #endregion

        #region Reprints, reports and other screens

        private void ReprintReceipt()
        {
            // Only the focused receipt is reprinted; with no focused row, or with a group row
            // focused, nothing happens.
            ReceiptHeader header = mReceiptHeaderGV.GetFocusedRow() as ReceiptHeader;
            if (header == null) return;
            new cReprint().ReprintReceipt(mPersMgr, header);
        }

        private void ReprintSo()
        {
            // The same rule applies to the sales-order grid and its print routine.
            SOHeader header = mSoHeaderGV.GetFocusedRow() as SOHeader;
            if (header == null) return;
            new cSOPrint().Print(mPersMgr, header);
        }

        private void buttonReceiptReprintAll_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            cReprint reprint = new cReprint();
            // Every receipt row the filtered grid shows is reprinted in grid order with one
            // cReprint instance, and rows that are not receipts are skipped.
            for (int i = 0; i < mReceiptHeaderGV.RowCount; i++)
            {
                ReceiptHeader header = mReceiptHeaderGV.GetRow(i) as ReceiptHeader;
                if (header != null) reprint.ReprintReceipt(mPersMgr, header);
            }
        }

        /// <summary>The service order's detail, parts and labour with their cost; the back office only reviews it.</summary>
        private cServiceEditReturn show_ServiceOrderEdit(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            ServiceOrder.xServiceOrderJobCost.ShowForm(pPersMgr, pHeader);
            // Close is always returned here, so after this window EvaluateServiceEditResult
            // neither reloads nor closes the form.
            return cServiceEditReturn.Close;
        }

        private void EvaluateServiceEditResult()
        {
            // Saved reloads the service orders, Close does nothing, and any other result closes
            // this form.
            if (aResult == cServiceEditReturn.Saved) LoadServiceOrders();
            else if (aResult != cServiceEditReturn.Close) this.Close();
        }

        private void buttonEmailArStatement_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // AllowOnAccount is a nullable flag, so no value is refused the same way as false.
            if (bCustomer.AllowOnAccount != true)
            {
                XtraMessageBox.Show("Customer does not allow AR.");
                return;
            }
            if (String.IsNullOrEmpty(bCustomer.Email))
            {
                XtraMessageBox.Show("The customer has no e-mail address.");
                return;
            }
            // The statement is sent only after both checks pass, so a customer without AR or
            // without an e-mail address never reaches the report.
            new cARReports().CustomerStatement_Audit(mPersMgr, bCustomer, true);
        }

        /// <summary>A printout of the customer's receipts as the grid shows them (range and filters).</summary>
        private void buttonHistoryReport_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            // The receipt grid itself is printed, so the preview keeps its current columns,
            // filters and sort.
            link.Component = mReceiptHeaderGC;
            link.Landscape = true;
            link.PageHeaderFooter.Header.Content.Add("Customer History - " + bCustomer.FullName);
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void buttonFinanceCharge_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // The helper is called with its second argument set to true, then the open AR grid is
            // reloaded to show the result.
            Helper_Classes.ArFinance.cArFinanceCustomer.ProcessArFinanceCharge(bCustomer.CustomerCode, true);
            LoadOpenAr();
        }

        /// <summary>The customer's AR payments: the AR payment receipts of the past year in a preview.</summary>
        private void btnArPaymentInfo_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // The receipt list is replaced with the AR payment receipts from one year ago up to
            // now, so earlier filters no longer apply to what the grid shows.
            mReceiptHeader.ReplaceRange(cReceiptHeader.getList_CustomerSaleDateArPayment(mPersMgr, bCustomer.CustomerCode, DateTime.Today.AddYears(-1), DateTime.Now, cCompany.StrategyVar(mPersMgr)));
            tabControlReceipts.SelectedTabPage = tabReceiptHeaders;
            // Both tab levels are switched so the replaced list is what the user sees.
            xtraTabControl1.SelectedTabPage = tabReceipts;
            mReceiptHeaderGC.RefreshDataSource();
        }

        /// <summary>Merging customers is a technician's test; it is not offered in this program.</summary>
        private void btnMergeCustomer_Click(object sender, EventArgs e)
        {
            // No merge runs; the button only shows this message.
            XtraMessageBox.Show("Merging customers is not available in this program.");
        }

        /// <summary>Ctrl+Shift+T shows the technician's buttons.</summary>
        private void scTechnician_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These buttons are only ever made visible here, and they stay visible until the form
            // closes.
            buttonVerifyArCharges.Visible = true;
            buttonCheckDelete.Visible = true;
            buttonVerifyCustomerTotals.Visible = true;
            buttonFinanceCharge.Visible = true;
        }

        /// <summary>Marks the customer's AR charges paid off from the oldest, as the balance shows (as Verify AR Charges All does), and shows the open ones again.</summary>
        private void buttonVerifyArCharges_Click(object sender, EventArgs e)
        {
            // The first date is checked before the invoices are verified, and the AR grid is
            // reloaded afterwards.
            Helper_Classes.ArFinance.cArFinanceCustomer.VerifyArFirstDate(bCustomer.CustomerCode);
            List<AccountAudit> changed = cAccountAudit.VerifyInvoices(mPersMgr, bCustomer);
            // Changes are saved only when the verify step returns changed audit rows; the 3 is
            // passed on to the save helper as is.
            if (changed.Count > 0) cPersistenceHelper.SaveAllChanges_General(mPersMgr, changed, 3);
            LoadOpenAr();
        }

        /// <summary>Whether the customer may be deleted: only one with no receipts, orders, service orders or AR.</summary>
        private void buttonCheckDelete_Click(object sender, EventArgs e)
        {
            List<string> uses = new List<string>();
            // Each kind of use that blocks deletion adds a phrase. For example, two receipts and
            // store credit give "it has 2 receipts, store credit."
            if (bCustomer.ReceiptHeaders.Count > 0) uses.Add(bCustomer.ReceiptHeaders.Count + " receipts");
            if (bCustomer.SOHeaders.Count > 0) uses.Add(bCustomer.SOHeaders.Count + " sales orders");
            // Balances are tested for any non-zero value, so a negative balance also blocks
            // deletion.
            if (cConvert.ToDecimal(bCustomer.OnAccountBalance) != 0) uses.Add("an AR balance");
            if (cConvert.ToDecimal(bCustomer.StoreCredit) != 0) uses.Add("store credit");
            if (uses.Count > 0)
            {
                XtraMessageBox.Show("The customer can't be deleted; it has " + String.Join(", ", uses.ToArray()) + ".");
                return;
            }
            // Deletion needs an explicit Yes; any other answer leaves the customer alone.
            if (XtraMessageBox.Show("Delete this customer?", "Customer", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            bCustomer.Delete();
            SaveAllChanges();
            // The form closes after saving, so it never keeps showing the deleted row.
            this.Close();
        }

        private void buttonVerifyCustomerTotals_Click(object sender, EventArgs e)
        {
            cCustomerHelper.VerifyCustomerTotals(mPersMgr, bCustomer);
            // The editors are repopulated from the row, which shows the recalculated totals but
            // also replaces any unsaved edits in the editors.
            PopulateFields();
        }

        private void buttonAccountAudit_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            new Helper_Classes.CustomerClasses.AccountAuditReport().BuildReport(bCustomer);
        }

        private void buttonLoyaltyHistory_Click(object sender, EventArgs e)
        {
            // A customer without a loyalty account gets no report.
            if (!bCustomer.Loyaltyid.HasValue) return;
            LoyaltyForms.xrLoyaltyHistory.RunReport(mPersMgr, bCustomer.Loyalty);
        }

        /// <summary>Links the customer to another loyalty account picked from the list, or to none on Clear (-1).</summary>
        private void buttonChangeLoyalty_Click(object sender, EventArgs e)
        {
            long? id = LoyaltyForms.xLoyaltyList.SelectLoyalty(mPersMgr);
            // No value means the picker was cancelled, so the link is left as it was.
            if (!id.HasValue) return;
            // -1 means Clear and removes the link. Any other id is cast from long to int.
            bCustomer.Loyaltyid = id.Value == -1 ? (int?)null : (int)id.Value;
            LoadLoyaltyInfo();
        }

        /// <summary>Store credit is changed at the register only; the box shows the customer's balance again.</summary>
        private void mStoreCredit_TE_EditValueChanged(object sender, EventArgs e)
        {
            if (bCustomer == null) return;
            // Any value typed into the box is replaced with the row's stored credit. Setting it
            // back fires this handler again, which then finds the values equal and stops.
            decimal shown = cConvert.ToDecimal(mStoreCredit_TE.EditValue);
            if (shown != cConvert.ToDecimal(bCustomer.StoreCredit)) mStoreCredit_TE.EditValue = cConvert.ToDecimal(bCustomer.StoreCredit);
        }
        #endregion

        #region Secondary addresses

        private void mSecAddress_GV_GotFocus(object sender, EventArgs e)
        {
            // Focusing the address grid counts as activity for the auto-logoff timer.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        /// <summary>Typing in the address grid (editable in edit mode only, see SetEdit) counts as activity.</summary>
        private void mSecAddress_GV_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        /// <summary>A changed address marks the customer changed, so the save writes the address links.</summary>
        private void mSecAddress_GV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // SetModified is applied only to an unchanged row; an added or already modified row is
            // saved anyway.
            if (bCustomer != null && bCustomer.RowState == DataRowState.Unchanged) bCustomer.SetModified();
        }
        #endregion
    }
}

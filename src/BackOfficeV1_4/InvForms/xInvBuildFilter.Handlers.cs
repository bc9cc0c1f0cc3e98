/*
 * Collects the user's inventory filter criteria from the form's controls into bFilter and hands
 * bFilter to mReturn when the form closes. Each criterion pairs a value with a _Check flag that
 * says whether it applies, and text and numeric criteria add a _Type comparison chosen in a combo.
 * Numeric criteria also carry var1 and var2 bounds, and the var2 editor is enabled only while its
 * comparison is "Between". Typing in some text boxes ticks or clears their check automatically.
 * Use Filter sets isContinue true, Cancel sets it false, and both close the form; FormClosing
 * assigns mReturn either way, so callers read isContinue to learn whether to apply the filter.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;


namespace BackOfficeV1_4.InvForms
{
    public partial class xInvBuildFilter : XtraForm
    {

        #region The Button Routines -----------------------------------------------
        /// <summary>
        /// Copies every control into bFilter in one pass, then confirms and closes. Nothing is
        /// validated: empty text and unchecked criteria are still copied, and only the _Check flags
        /// say which values count.
        /// </summary>
        private void buttonUseFilter_Click(object sender, EventArgs e)
        {
            // Any exception inside this try is dropped without logging. Fields assigned before the
            // failing line keep their new values, later fields keep whatever bFilter already held,
            // and execution still reaches the confirm-and-close below.
            try
            {
                bFilter.Sku = textSku.Text;
                bFilter.Sku_Check = checkSku.Checked;
                // _Type stores the combo's EditValue passed through cConvert.ToString. The same
                // value, check and type triple repeats for each description, size and attribute
                // field below.
                bFilter.Sku_Type = cConvert.ToString(comboSku.EditValue);

                bFilter.Descrip = textDescrip.Text;
                bFilter.Descrip_Check = checkDescrip.Checked;
                bFilter.Descrip_Type = cConvert.ToString(comboDescrip.EditValue);

                bFilter.Descrip2 = textDescrip2.Text;
                bFilter.Descrip2_Check = checkDescrip2.Checked;
                bFilter.Descrip2_Type = cConvert.ToString(comboDescrip2.EditValue);

                bFilter.Descrip3 = textDescrip3.Text;
                bFilter.Descrip3_Check = checkDescrip3.Checked;
                bFilter.Descrip3_Type = cConvert.ToString(comboDescrip3.EditValue);

                bFilter.Descrip4 = textDescrip4.Text;
                bFilter.Descrip4_Check = checkDescrip4.Checked;
                bFilter.Descrip4_Type = cConvert.ToString(comboDescrip4.EditValue);

                bFilter.Size = textSize.Text;
                bFilter.Size_Check = checkSize.Checked;
                bFilter.Size_Type = cConvert.ToString(comboSize.EditValue);

                bFilter.Attribute = textAttr.Text;
                bFilter.Attribute_Check = checkAttr.Checked;
                bFilter.Attribute_Type = cConvert.ToString(comboAttr.EditValue);

                bFilter.Attribute2 = textAttr2.Text;
                bFilter.Attribute2_Check = checkAttr2.Checked;
                bFilter.Attribute2_Type = cConvert.ToString(comboAttr2.EditValue);

                // Yes/no criteria read the combo's displayed Text rather than EditValue and parse
                // it with cConvert.ToBool. Inactive_Check alone decides whether the parsed flag is
                // used.
                bFilter.Inactive = cConvert.ToBool(comboInactive.Text);
                bFilter.Inactive_Check = checkInactive.Checked;

                // Department and Category go through cConvert.ToInt64Var, while Vendor below is
                // kept as a string, so the three lookup keys are stored with different types.
                bFilter.Department = cConvert.ToInt64Var(lookupDepartment.EditValue);
                bFilter.Department_Check = checkDepartment.Checked;

                bFilter.Category = cConvert.ToInt64Var(lookupCategory.EditValue);
                bFilter.Category_Check = checkCategory.Checked;

                bFilter.Vendor = cConvert.ToString(lookupVendor.EditValue);
                bFilter.Vendor_Check = checkVendor.Checked;

                // Numeric criteria have no text box: they store a _Type comparison plus two
                // decimal bounds read through cConvert.ToDecimalVar. var2 is copied even while its
                // spin editor is disabled because the comparison is not "Between".
                bFilter.Cost_Check = checkCost.Checked;
                bFilter.Cost_Type = cConvert.ToString(comboCost.EditValue);
                bFilter.Cost_var1 = cConvert.ToDecimalVar(spinCost_Var1.EditValue);
                bFilter.Cost_var2 = cConvert.ToDecimalVar(spinCost_Var2.EditValue);

                bFilter.AvgCost_Check = checkAvgCost.Checked;
                bFilter.AvgCost_Type = cConvert.ToString(comboAvgCost.EditValue);
                bFilter.AvgCost_var1 = cConvert.ToDecimalVar(spinAvgCost_Var1.EditValue);
                bFilter.AvgCost_var2 = cConvert.ToDecimalVar(spinAvgCost_Var2.EditValue);

                #region Prices
                // The base price, the five price levels and the initial price all follow the same
                // four-field check, type, var1 and var2 pattern as cost.
                bFilter.Price_Check = checkPrice.Checked;
                bFilter.Price_Type = cConvert.ToString(comboPrice.EditValue);
                bFilter.Price_var1 = cConvert.ToDecimalVar(spinPrice_Var1.EditValue);
                bFilter.Price_var2 = cConvert.ToDecimalVar(spinPrice_Var2.EditValue);

                bFilter.PriceLevel1_Check = checkPriceLevel1.Checked;
                bFilter.PriceLevel1_Type = cConvert.ToString(comboPriceLevel1.EditValue);
                bFilter.PriceLevel1_var1 = cConvert.ToDecimalVar(spinPriceLevel1_Var1.EditValue);
                bFilter.PriceLevel1_var2 = cConvert.ToDecimalVar(spinPriceLevel1_Var2.EditValue);

                bFilter.PriceLevel2_Check = checkPriceLevel2.Checked;
                bFilter.PriceLevel2_Type = cConvert.ToString(comboPriceLevel2.EditValue);
                bFilter.PriceLevel2_var1 = cConvert.ToDecimalVar(spinPriceLevel2_Var1.EditValue);
                bFilter.PriceLevel2_var2 = cConvert.ToDecimalVar(spinPriceLevel2_Var2.EditValue);

                bFilter.PriceLevel3_Check = checkPriceLevel3.Checked;
                bFilter.PriceLevel3_Type = cConvert.ToString(comboPriceLevel3.EditValue);
                bFilter.PriceLevel3_var1 = cConvert.ToDecimalVar(spinPriceLevel3_Var1.EditValue);
                bFilter.PriceLevel3_var2 = cConvert.ToDecimalVar(spinPriceLevel3_Var2.EditValue);

                bFilter.PriceLevel4_Check = checkPriceLevel4.Checked;
                bFilter.PriceLevel4_Type = cConvert.ToString(comboPriceLevel4.EditValue);
                bFilter.PriceLevel4_var1 = cConvert.ToDecimalVar(spinPriceLevel4_Var1.EditValue);
                bFilter.PriceLevel4_var2 = cConvert.ToDecimalVar(spinPriceLevel4_Var2.EditValue);

                bFilter.PriceLevel5_Check = checkPriceLevel5.Checked;
                bFilter.PriceLevel5_Type = cConvert.ToString(comboPriceLevel5.EditValue);
                bFilter.PriceLevel5_var1 = cConvert.ToDecimalVar(spinPriceLevel5_Var1.EditValue);
                bFilter.PriceLevel5_var2 = cConvert.ToDecimalVar(spinPriceLevel5_Var2.EditValue);

                bFilter.InitialPrice_Check = checkInitialPrice.Checked;
                bFilter.InitialPrice_Type = cConvert.ToString(comboInitialPrice.EditValue);
                bFilter.InitialPrice_var1 = cConvert.ToDecimalVar(spinInitialPrice_Var1.EditValue);
                bFilter.InitialPrice_var2 = cConvert.ToDecimalVar(spinInitialPrice_Var2.EditValue);

                // InitialPriceLocked is a yes/no flag read from the combo's Text, like the
                // true/false group further down, and has no bounds.
                bFilter.InitialPriceLocked = cConvert.ToBool(comboInitialPriceLocked.Text);
                bFilter.InitialPriceLocked_Check = checkInitialPriceLocked.Checked;
                #endregion

                #region Margin
                // Margin, markup on cost and MSRP use the same range pattern as the prices.
                bFilter.Margin_Check = checkMargin.Checked;
                bFilter.Margin_Type = cConvert.ToString(comboMargin.EditValue);
                bFilter.Margin_var1 = cConvert.ToDecimalVar(spinMargin_Var1.EditValue);
                bFilter.Margin_var2 = cConvert.ToDecimalVar(spinMargin_Var2.EditValue);
                #endregion

                #region Markup Cost
                bFilter.MarkupCost_Check = checkMarkupCost.Checked;
                bFilter.MarkupCost_Type = cConvert.ToString(comboMarkupCost.EditValue);
                bFilter.MarkupCost_var1 = cConvert.ToDecimalVar(spinMarkupCost_Var1.EditValue);
                bFilter.MarkupCost_var2 = cConvert.ToDecimalVar(spinMarkupCost_Var2.EditValue);
                #endregion

                #region Msrp
                bFilter.Msrp_Check = checkMsrp.Checked;
                bFilter.Msrp_Type = cConvert.ToString(comboMsrp.EditValue);
                bFilter.Msrp_var1 = cConvert.ToDecimalVar(spinMsrp_Var1.EditValue);
                bFilter.Msrp_var2 = cConvert.ToDecimalVar(spinMsrp_Var2.EditValue);
                #endregion


                #region True / False Values
                // In each pair of this group, the first line stores the parsed combo Text and the
                // second stores its check.
                bFilter.EnforceSN = cConvert.ToBool(comboEnforceSn.Text);
                bFilter.EnforceSN_Check = checkEnforceSn.Checked;

                bFilter.IsFlashItem = cConvert.ToBool(comboIsFlashItem.Text);
                bFilter.IsFlashItem_Check = checkIsFlashItem.Checked;

                bFilter.IsKit = cConvert.ToBool(comboIsKit.Text);
                bFilter.IsKit_Check = checkIsKit.Checked;

                bFilter.IsPackage = cConvert.ToBool(comboIsPackage.Text);
                bFilter.IsPackage_Check = checkIsPackage.Checked;

                bFilter.IsStyleMainItem = cConvert.ToBool(comboIsStyleMainItem.Text);
                bFilter.IsStyleMainItem_Check = checkIsStyleMainItem.Checked;

                bFilter.IsTaxable = cConvert.ToBool(comboIsTaxable.Text);
                bFilter.IsTaxable_Check = checkIsTaxable.Checked;

                bFilter.NonReturnable = cConvert.ToBool(comboNonReturnable.Text);
                bFilter.NonReturnable_Check = checkNonReturnable.Checked;

                bFilter.Nondiscount = cConvert.ToBool(comboNondiscount.Text);
                bFilter.Nondiscount_Check = checkNondiscount.Checked;

                bFilter.IsWebItem = cConvert.ToBool(comboIsWebItem.Text);
                bFilter.IsWebItem_Check = checkIsWebItem.Checked;
                #endregion

                #region Misc Fields
                // MappingString has a value and a check but no _Type, so no comparison choice is
                // copied for it.
                bFilter.MappingString = textMappingString.Text;
                bFilter.MappingString_Check = checkMappingString.Checked;

                // The UDF, manufacturer part number and Brand fields carry a _Type like Sku and
                // the descriptions do.
                bFilter.Udf1 = textUdf1.Text;
                bFilter.Udf1_Check = checkUdf1.Checked;
                bFilter.Udf1_Type = cConvert.ToString(comboUdf1.EditValue);

                bFilter.Udf2 = textUdf2.Text;
                bFilter.Udf2_Check = checkUdf2.Checked;
                bFilter.Udf2_Type = cConvert.ToString(comboUdf2.EditValue);

                bFilter.Udf3 = textUdf3.Text;
                bFilter.Udf3_Check = checkUdf3.Checked;
                bFilter.Udf3_Type = cConvert.ToString(comboUdf3.EditValue);

                bFilter.Udf4 = textUdf4.Text;
                bFilter.Udf4_Check = checkUdf4.Checked;
                bFilter.Udf4_Type = cConvert.ToString(comboUdf4.EditValue);

                bFilter.Udf5 = textUdf5.Text;
                bFilter.Udf5_Check = checkUdf5.Checked;
                bFilter.Udf5_Type = cConvert.ToString(comboUdf5.EditValue);

                bFilter.MfgPartNum = textMfgPartNum.Text;
                bFilter.MfgPartNum_Check = checkMfgPartNum.Checked;
                bFilter.MfgPartNum_Type = cConvert.ToString(comboMfgPartNum.EditValue);
                #endregion

                // These unit-of-measure flags are read from combo Text like the true/false group
                // above, but they sit outside its region.
                bFilter.UseUnitOfMeasure = cConvert.ToBool(comboUseUnitOfMeasure.Text);
                bFilter.UseUnitOfMeasure_Check = checkUseUnitOfMeasure.Checked;

                bFilter.IsUOMSubItem = cConvert.ToBool(comboIsUOMSubItem.Text);
                bFilter.IsUOMSubItem_Check = checkIsUOMSubItem.Checked;

                bFilter.Brand = textBrand.Text;
                bFilter.Brand_Check = checkBrand.Checked;
                bFilter.Brand_Type = cConvert.ToString(comboBrand.EditValue);
            }
            catch { }

            // Set after the try, so the filter is reported as confirmed even if copying stopped
            // partway. It must be set before Close, because Close raises FormClosing, which hands
            // bFilter to mReturn.
            bFilter.isContinue = true;
            Close();
        }
        /// <summary>
        /// Marks the filter as not confirmed and closes without copying any controls, so bFilter
        /// keeps the field values it held when the form was opened or last confirmed.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            bFilter.isContinue = false;
            Close();
        }

        /// <summary>
        /// Runs on every close path: Use Filter, Cancel or the window's close box. mReturn is
        /// therefore always assigned, and callers must test isContinue. Closing with the close box
        /// leaves isContinue at whatever value it held before.
        /// </summary>
        private void xInvBuildFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            mReturn = bFilter;
        }

        /// <summary>
        /// Enables the upper-bound spin only for a range comparison. For example, "Between" enables
        /// spinCost_Var2, while any other string or null disables it, because the == test is exact
        /// and case-sensitive.
        /// </summary>
        private void comboCost_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The direct cast throws InvalidCastException if EditValue holds a non-string
                // object. The catch logs it at low severity, and the spin's Enabled state stays as
                // it was.
                string tType = (string)comboCost.EditValue;
                if (tType == "Between") spinCost_Var2.Enabled = true;
                else spinCost_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule as the cost handler: only "Between" enables spinPrice_Var2.
        /// </summary>
        private void comboPrice_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboPrice.EditValue;
                if (tType == "Between") spinPrice_Var2.Enabled = true;
                else spinPrice_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule for average cost: only "Between" enables spinAvgCost_Var2.
        /// </summary>
        private void comboAvgCost_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboAvgCost.EditValue;
                if (tType == "Between") spinAvgCost_Var2.Enabled = true;
                else spinAvgCost_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }

        /// <summary>
        /// The five price-level handlers repeat the "Between" rule, each for its own Var2 spin.
        /// </summary>
        private void comboPriceLevel1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboPriceLevel1.EditValue;
                if (tType == "Between") spinPriceLevel1_Var2.Enabled = true;
                else spinPriceLevel1_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule for price level 2.
        /// </summary>
        private void comboPriceLevel2_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboPriceLevel2.EditValue;
                if (tType == "Between") spinPriceLevel2_Var2.Enabled = true;
                else spinPriceLevel2_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule for price level 3.
        /// </summary>
        private void comboPriceLevel3_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboPriceLevel3.EditValue;
                if (tType == "Between") spinPriceLevel3_Var2.Enabled = true;
                else spinPriceLevel3_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule for price level 4.
        /// </summary>
        private void comboPriceLevel4_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboPriceLevel4.EditValue;
                if (tType == "Between") spinPriceLevel4_Var2.Enabled = true;
                else spinPriceLevel4_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule for price level 5.
        /// </summary>
        private void comboPriceLevel5_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboPriceLevel5.EditValue;
                if (tType == "Between") spinPriceLevel5_Var2.Enabled = true;
                else spinPriceLevel5_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }

        /// <summary>
        /// Same rule for initial price: only "Between" enables spinInitialPrice_Var2.
        /// </summary>
        private void comboInitialPrice_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboInitialPrice.EditValue;
                if (tType == "Between") spinInitialPrice_Var2.Enabled = true;
                else spinInitialPrice_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule for margin: only "Between" enables spinMargin_Var2.
        /// </summary>
        private void comboMargin_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboMargin.EditValue;
                if (tType == "Between") spinMargin_Var2.Enabled = true;
                else spinMargin_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule for markup on cost: only "Between" enables spinMarkupCost_Var2.
        /// </summary>
        private void comboMarkupCost_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboMarkupCost.EditValue;
                if (tType == "Between") spinMarkupCost_Var2.Enabled = true;
                else spinMarkupCost_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same rule for MSRP: only "Between" enables spinMsrp_Var2.
        /// </summary>
        private void comboMsrp_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tType = (string)comboMsrp.EditValue;
                if (tType == "Between") spinMsrp_Var2.Enabled = true;
                else spinMsrp_Var2.Enabled = false;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }

        /// <summary>
        /// EditValueChanging fires while the edit is still pending, so e.NewValue, not
        /// textSku.Text, holds the value being entered. Any text, even a single space, ticks
        /// checkSku. Clearing the box unticks it, and so does a null NewValue, since
        /// Convert.ToString turns null into an empty string.
        /// </summary>
        private void textSku_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            checkSku.Checked = Convert.ToString(e.NewValue) != "";
        }
        /// <summary>
        /// Same auto-tick rule for the first description: non-empty text ticks checkDescrip, empty
        /// text clears it.
        /// </summary>
        private void textDescrip_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            checkDescrip.Checked = Convert.ToString(e.NewValue) != "";
        }
        /// <summary>
        /// Same auto-tick rule for Descrip2.
        /// </summary>
        private void textDescrip2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            checkDescrip2.Checked = Convert.ToString(e.NewValue) != "";
        }
        /// <summary>
        /// Same auto-tick rule for Descrip3.
        /// </summary>
        private void textDescrip3_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            checkDescrip3.Checked = Convert.ToString(e.NewValue) != "";
        }
        /// <summary>
        /// Same auto-tick rule for Descrip4.
        /// </summary>
        private void textDescrip4_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            checkDescrip4.Checked = Convert.ToString(e.NewValue) != "";
        }
        /// <summary>
        /// Same auto-tick rule for Size.
        /// </summary>
        private void textSize_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            checkSize.Checked = Convert.ToString(e.NewValue) != "";
        }
        /// <summary>
        /// Same auto-tick rule for the first attribute.
        /// </summary>
        private void textAttr_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            checkAttr.Checked = Convert.ToString(e.NewValue) != "";
        }
        /// <summary>
        /// Same auto-tick rule for the second attribute. A manual untick still holds until the next
        /// keystroke in the box resets the check.
        /// </summary>
        private void textAttr2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            checkAttr2.Checked = Convert.ToString(e.NewValue) != "";
        }
        #endregion

    }
}

/*
 * Copies every edited value on the inventory form back onto the loaded item entity `mInvItem`,
 * then records change audits for it. SaveFields reads each text box, check box, lookup and spin
 * editor, converts it with the `cConvert` helpers and assigns it to the matching property. Most
 * fields are assigned only when they differ from the current value. Along the way it renames the
 * item's barcode when the SKU changes and stores the image list as JSON. It also removes from S3
 * each image queued in `_itemsToDelete`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppHelper;
using BackOfficeV1_4.AWS.S3;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using Newtonsoft.Json;
using BackOfficeV1_4.AWS;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvEdit : DevExpress.XtraEditors.XtraForm
    {

        #region event handlers

        /// <summary>
        /// Does nothing when `mInvItem` is a null entity, so it is safe to call before an item is
        /// loaded; otherwise every step below runs in order and ends with the audit call.
        /// </summary>
        private void SaveFields()
        {
            if (cInventory.isNullEntity(mInvItem) == false)
            {
                // The block runs when the entity's SKU differs from either SKU box, but the new
                // SKU is always taken from `textSku`; if only `txtReqSku` differs, the SKU and
                // barcode are rewritten with the value they already hold.
                if (mInvItem.Sku != this.textSku.Text
                    || mInvItem.Sku != this.txtReqSku.Text)
                {
                    // The old SKU must be captured before overwriting it, because the barcode
                    // lookup below searches by the previous SKU together with the item number.
                    string oldSku = mInvItem.Sku;
                    mInvItem.Sku = this.textSku.Text;

                    Barcodes myExistingBarcode =
                        cBarcode.getSingle(oldSku, mInvItem.ItemNum, QueryStrategy.Normal);

                    // An item with no barcode row under the old SKU is left without one; only an
                    // existing barcode is renamed to match.
                    if (cBarcode.isNullEntity(myExistingBarcode) == false)
                    {
                        myExistingBarcode.Barcode = this.textSku.Text;
                    }
                }

                // Each line follows the same pattern: assign only when the control's value differs
                // from the entity's, so unchanged properties are never reassigned.
                if (mInvItem.Description != this.textDescription.Text) mInvItem.Description = this.textDescription.Text;
                if (mInvItem.Description2 != this.textDescription2.Text) mInvItem.Description2 = this.textDescription2.Text;
                if (mInvItem.Description3 != this.textDescription3.Text) mInvItem.Description3 = this.textDescription3.Text;
                if (mInvItem.Description4 != this.textDescription4.Text) mInvItem.Description4 = this.textDescription4.Text;
                if (mInvItem.Size != this.textSize.Text) mInvItem.Size = this.textSize.Text;
                if (mInvItem.Attribute != this.textAttribute.Text) mInvItem.Attribute = this.textAttribute.Text;
                if (mInvItem.Attribute2 != this.textAttribute2.Text) mInvItem.Attribute2 = this.textAttribute2.Text;
                if (mInvItem.DepartmentCode != cConvert.ToInt64Var(this.lookupDepartment.EditValue)) mInvItem.DepartmentCode = cConvert.ToInt64Var(this.lookupDepartment.EditValue);
                if (mInvItem.CategoryCode != cConvert.ToStringVar(this.lookupCategory.EditValue)) mInvItem.CategoryCode = cConvert.ToStringVar(this.lookupCategory.EditValue);
                // A lookup value of 0 converts to the string "0", which is stored as an empty
                // category code. For example, EditValue 0 becomes "0", which becomes "".
                if (mInvItem.CategoryCode == "0") mInvItem.CategoryCode = String.Empty;
                if (mInvItem.Udf1 != this.textUdf1.Text) mInvItem.Udf1 = this.textUdf1.Text;
                if (mInvItem.Udf2 != this.textUdf2.Text) mInvItem.Udf2 = this.textUdf2.Text;
                if (mInvItem.Udf3 != this.textUdf3.Text) mInvItem.Udf3 = this.textUdf3.Text;
                if (mInvItem.Udf4 != this.textUdf4.Text) mInvItem.Udf4 = this.textUdf4.Text;
                if (mInvItem.Udf5 != this.textUdf5.Text) mInvItem.Udf5 = this.textUdf5.Text;
                if (mInvItem.DefaultReturnType != this.comboDefReturnType.Text) mInvItem.DefaultReturnType = this.comboDefReturnType.Text;
                if (mInvItem.Notes != this.memoNotes.Text) mInvItem.Notes = this.memoNotes.Text;
                if (mInvItem.NotesInternal != this.memoNotesInternal.Text) mInvItem.NotesInternal = this.memoNotesInternal.Text;
                if (mInvItem.Inactive != this.checkInactive.Checked) mInvItem.Inactive = this.checkInactive.Checked;
                if (mInvItem.IsARPayment != this.checkIsArPayment.Checked) mInvItem.IsARPayment = this.checkIsArPayment.Checked;
                if (mInvItem.EnforceSN != this.checkEnforceSn.Checked) mInvItem.EnforceSN = this.checkEnforceSn.Checked;
                if (mInvItem.IsKit != this.checkIsKit.Checked) mInvItem.IsKit = this.checkIsKit.Checked;
                if (mInvItem.IsPackage != this.checkIsPackage.Checked) mInvItem.IsPackage = this.checkIsPackage.Checked;
                if (mInvItem.IsFoodItem != this.checkIsFoodItem.Checked) mInvItem.IsFoodItem = this.checkIsFoodItem.Checked;
                if (mInvItem.IsTaxable != this.checkIsTaxable.Checked) mInvItem.IsTaxable = this.checkIsTaxable.Checked;
                if (mInvItem.IsStyleMainItem != this.checkIsStyleItem.Checked) mInvItem.IsStyleMainItem = this.checkIsStyleItem.Checked;
                if (mInvItem.ApplyRestockingFee != this.checkRestockingFee.Checked) mInvItem.ApplyRestockingFee = this.checkRestockingFee.Checked;
                if (mInvItem.NonReturnable != this.checkNonReturnable.Checked) mInvItem.NonReturnable = this.checkNonReturnable.Checked;
                if (mInvItem.IsFlashItem != this.checkIsFlashItem.Checked) mInvItem.IsFlashItem = this.checkIsFlashItem.Checked;
                if (mInvItem.IsNonInventory != this.checkNonInventory.Checked) mInvItem.IsNonInventory = this.checkNonInventory.Checked;
                if (mInvItem.UseUnitOfMeasure != this.checkUseUom.Checked) mInvItem.UseUnitOfMeasure = this.checkUseUom.Checked;
                if (mInvItem.IsUOMSubItem != this.checkIsUomSubItem.Checked) mInvItem.IsUOMSubItem = this.checkIsUomSubItem.Checked;
                if (mInvItem.UseUOMPrompt != this.checkUseUomPrompt.Checked) mInvItem.UseUOMPrompt = this.checkUseUomPrompt.Checked;
                if (mInvItem.Nondiscount != this.checkNondiscount.Checked) mInvItem.Nondiscount = this.checkNondiscount.Checked;
                if (mInvItem.IsWebItem != this.checkIsWebItem.Checked) mInvItem.IsWebItem = this.checkIsWebItem.Checked;
                // Sub-category and manufacturer part number are assigned unconditionally, unlike
                // the surrounding fields, so they are set even when unchanged.
                mInvItem.SubCategoryId = cConvert.ToInt64Var(this.lookupSubCategory.EditValue);
                mInvItem.MfgPartNum = this.textMfgPartNum.Text;
                if (mInvItem.AllowNormPo != this.checkAllowNormPo.Checked) mInvItem.AllowNormPo = this.checkAllowNormPo.Checked;
                if (mInvItem.AllowSalePo != this.checkAllowSalePo.Checked) mInvItem.AllowSalePo = this.checkAllowSalePo.Checked;
                if (mInvItem.AllowSales != this.checkAllowSales.Checked) mInvItem.AllowSales = this.checkAllowSales.Checked;
                if (mInvItem.AllowSalesOrder != this.checkAllowSalesOrder.Checked) mInvItem.AllowSalesOrder = this.checkAllowSalesOrder.Checked;
                if (mInvItem.AllowServiceOrder != this.checkAllowService.Checked) mInvItem.AllowServiceOrder = this.checkAllowService.Checked;
                if (mInvItem.AllowTransfer != this.checkAllowTransfer.Checked) mInvItem.AllowTransfer = this.checkAllowTransfer.Checked;
                if (mInvItem.Brand != this.textBrand.Text) mInvItem.Brand = this.textBrand.Text;
                if (mInvItem.ItemDimensions != this.textItemDimensions.Text) mInvItem.ItemDimensions = this.textItemDimensions.Text;
                // Weight goes through the nullable converter, and the comparison uses lifted
                // `decimal?` equality, so null compared with null counts as unchanged.
                decimal? myWeight = cConvert.ToDecimalVarNull(this.textItemWeight.Text);
                if (mInvItem.ItemWeight != myWeight) mInvItem.ItemWeight = myWeight;

                // Serialization sits outside the try block, so a failure here propagates out of
                // SaveFields instead of being logged.
                string jsonData = JsonConvert.SerializeObject(_s3Images);

                try
                {
                    // The image list is stored as a JSON string in `ImageUrl`. It is set before
                    // any S3 deletion, so the new list is kept even if a deletion below throws.
                    mInvItem.ImageUrl = jsonData;

                    // A null queue is replaced with an empty list, which makes the `Any` check and
                    // the loop below skip cleanly.
                    if(_itemsToDelete == null)
                    {                        
                        _itemsToDelete = new List<S3Image>();
                    }

                    if(_itemsToDelete.Any())
                    {
                        // Deletions go straight to S3 before this method returns and do not wait
                        // for the entity to be persisted. A new client is built for each item from
                        // the customer access keys and bucket name in settings.
                        foreach(var item in _itemsToDelete)
                        {
                            AWSS3.deleteItem(item.s3ImageKey, AWSS3.NewClient(Settings.AWS.S3.AWSS3.Default.Customer_AccessKey, Settings.AWS.S3.AWSS3.Default.Customer_SecretAccessKey), Settings.AWS.S3.AWSS3.Default.S3BucketName);
                        }
                    }
                }
                catch(Exception ex)
                {
                    // The catch wraps the whole loop, so one failed deletion stops the remaining
                    // ones. The exception is only logged, and the price fields below are still
                    // saved.
                    cDebug.log_Exception(ex);
                }
                

                // `Price`, `MinPrice` and `Cost` come from the spin editors' `Value`. MSRP is
                // converted from `EditValue`, and the price levels are parsed from the text boxes'
                // `Text`.
                if (mInvItem.Price != spinPrice.Value) mInvItem.Price = spinPrice.Value;
                if (mInvItem.MinPrice != this.spinMinPrice.Value) mInvItem.MinPrice = this.spinMinPrice.Value;
                decimal? myMsrp = cConvert.ToDecimalVar(this.textMsrp.EditValue);
                if (mInvItem.Msrp != myMsrp) mInvItem.Msrp = myMsrp;
                // Price levels 1 to 5 use the nullable converter, while MSRP, the spiff amount and
                // the margins use `ToDecimalVar`; both results are typed `decimal?`.
                decimal? myPl1 = cConvert.ToDecimalVarNull(this.textPriceLevel1.Text);
                if (mInvItem.PriceLevel1 != myPl1) mInvItem.PriceLevel1 = myPl1;
                decimal? myPl2 = cConvert.ToDecimalVarNull(this.textPriceLevel2.Text);
                if (mInvItem.PriceLevel2 != myPl2) mInvItem.PriceLevel2 = myPl2;
                decimal? myPl3 = cConvert.ToDecimalVarNull(this.textPriceLevel3.Text);
                if (mInvItem.PriceLevel3 != myPl3) mInvItem.PriceLevel3 = myPl3;
                decimal? myPl4 = cConvert.ToDecimalVarNull(this.textPriceLevel4.Text);
                if (mInvItem.PriceLevel4 != myPl4) mInvItem.PriceLevel4 = myPl4;
                decimal? myPl5 = cConvert.ToDecimalVarNull(this.textPriceLevel5.Text);
                if (mInvItem.PriceLevel5 != myPl5) mInvItem.PriceLevel5 = myPl5;
                decimal? myEmpSpiff = cConvert.ToDecimalVar(this.textEmpSpiffAmt.Text);
                if (mInvItem.EmpSpiffAmt != myEmpSpiff) mInvItem.EmpSpiffAmt = myEmpSpiff;
                if (mInvItem.Cost != spinCost.Value) mInvItem.Cost = spinCost.Value;
                // The markup flag is copied before the margins, which are read from the spin
                // editors' `Text` rather than their `Value`.
                bool myPmAsMarkup = this.checkPMarginAsMarkup.Checked;
                if (mInvItem.PMarginAsMarkup != myPmAsMarkup) mInvItem.PMarginAsMarkup = myPmAsMarkup;
                decimal? myPMargin0 = cConvert.ToDecimalVar(this.spinPMargin0.Text);
                if (mInvItem.PMargin0 != myPMargin0) mInvItem.PMargin0 = myPMargin0;
                decimal? myPMargin1 = cConvert.ToDecimalVar(this.spinPMargin1.Text);
                if (mInvItem.PMargin1 != myPMargin1) mInvItem.PMargin1 = myPMargin1;
                decimal? myPMargin2 = cConvert.ToDecimalVar(this.spinPMargin2.Text);
                if (mInvItem.PMargin2 != myPMargin2) mInvItem.PMargin2 = myPMargin2;
                decimal? myPMargin3 = cConvert.ToDecimalVar(this.spinPMargin3.Text);
                if (mInvItem.PMargin3 != myPMargin3) mInvItem.PMargin3 = myPMargin3;
                decimal? myPMargin4 = cConvert.ToDecimalVar(this.spinPMargin4.Text);
                if (mInvItem.PMargin4 != myPMargin4) mInvItem.PMargin4 = myPMargin4;
                decimal? myPMargin5 = cConvert.ToDecimalVar(this.spinPMargin5.Text);
                if (mInvItem.PMargin5 != myPMargin5) mInvItem.PMargin5 = myPMargin5;
                // The promo date is compared as a nullable `DateTime`, so clearing the editor and
                // saving an already-empty date is treated as no change.
                DateTime? myDate = cConvert.ToDateTimeVar(this.datePromoEligibleAfter.EditValue);
                if (mInvItem.PromoEligibleAfter != myDate)
                    mInvItem.PromoEligibleAfter = myDate;
                // The vendor code is compared using the string form of the lookup value, but the
                // stored value depends on whether `EditValue` itself is null.
                string myVendorCode = cConvert.ToString(this.lookupVendorDefault.EditValue);
                if (mInvItem.VendorCode != myVendorCode)
                {
                    string myNewVal = null;
                    // When the lookup has no selection, `VendorCode` becomes null rather than the
                    // string returned by `cConvert.ToString`. When a vendor is selected, its
                    // converted code is stored.
                    if (this.lookupVendorDefault.EditValue != null) myNewVal = myVendorCode;
                    mInvItem.VendorCode = myNewVal;
                }


                // Audits are created last, after every property assignment above, so they are
                // built from the entity's final edited state.
                cInvChangeHistory.CreateAudits(mInvItem);
            }
        }
        #endregion

    }
}

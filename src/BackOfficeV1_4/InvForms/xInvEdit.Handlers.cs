/*
 * Edits one inventory item. Load reads the item's lookups, fields and related rows (barcodes,
 * vendors, store rows, serial numbers, sub items, mappings, images) from the item's
 * PersistenceManager into editors and binding sources. The Save button first switches the screen
 * to editing and then saves. The item and its related lists go out in one save, while closing or
 * moving away without saving rejects the pending changes. The flags isCurrentlyLoadingData and
 * statusUpdating stop change handlers from reacting to values the code sets itself. The style grid
 * is built on a background task that a timer polls. Images are uploaded to S3, and the small
 * cInputPrompt dialog serves the add buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.AWS.S3;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Newtonsoft.Json;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>One store's on-hand quantity of a unit-of-measure sub item.</summary>
    public class cUOMSubItemQty
    {
        /// <summary>
        /// Built by mUomSubItemsBS_PositionChanged, one per stored InvStoreQuantity row of the
        /// chosen sub item; OnHand is that row's LocationOHQty, or zero when unset.
        /// </summary>
        public cUOMSubItemQty(string storeName, decimal onHand)
        {
            StoreName = storeName;
            OnHand = onHand;
        }

        public string StoreName { get; set; }
        public decimal OnHand { get; set; }
    }

    /// <summary>
    /// The item screen's behaviour: loading the item into its tabs, edit and save, navigation to
    /// the next or previous item, and the handlers its designer parts wire.
    /// </summary>
    public partial class xInvEdit
    {
        #region load

        /// <summary>
        /// isCurrentlyLoadingData stays true while the editors are filled, so handlers such as
        /// lookupVendorDefault_EditValueChanged, chkIsLottoPayout_CheckedChanged and AllowChanged
        /// ignore the values being loaded. It is cleared after the catch, so a failed load still
        /// leaves the screen working. loadDone lets chkIncludeSales start the style grid only after
        /// the first load.
        /// </summary>
        private void xInvEdit_Load(object sender, EventArgs e)
        {
            isCurrentlyLoadingData = true;
            try
            {
                // The same fallback is used throughout: when the item has no PersistenceManager of
                // its own, Form1.mPersMgr is used.
                PersistenceManager pm = mInvItem.PersistenceManager ?? Form1.mPersMgr;

                mDepartment = cDepartment.getActive(pm);
                mDepartmentBS.DataSource = mDepartment;
                lookupReqDept.Properties.DataSource = mDepartmentBS;
                mCategory = cCategory.getActive(pm);
                mCategoryBS.DataSource = mCategory;
                mSubCategoryBS.DataSource = cSubCategory.getActive(pm);
                mVendor = cVendor.getActive(pm);
                mVendorBS.DataSource = mVendor;

                // statusList feeds both the combo's names, in list order, and the matching done by
                // comboInvStatus_EditValueChanged and AllowChanged.
                statusList = BackOfficeV1_4.Helper_Classes.InvClasses.cInvStatus.buildList();
                foreach (var status in statusList)
                    comboInvStatus.Properties.Items.Add(status.Name);
                comboDefReturnType.Properties.Items.Clear();
                // The leading empty entry lets an item have no default return type.
                comboDefReturnType.Properties.Items.AddRange(new object[] { "", "Return", "Defective", "Demo" });

                // LoadFields runs before LoadLists, so when it sets the default vendor, mInvVend
                // is still null and the loading flag is set; either condition stops a vendor row
                // from being added.
                LoadFields();
                LoadLists(pm);

                // A new item starts on the Required tab, which asks only for what an item must have;
                // an existing item has no use for it.
                // The page to show is chosen before the Required page is hidden, so the shown page
                // is never the one taken away.
                tabCtrlMain.SelectedTabPage = isCreatingNewItem ? tabRequired : tabGeneral;
                tabRequired.PageVisible = isCreatingNewItem;
                if (isCreatingNewItem)
                {
                    // A new item starts with Save disabled; timerEnableSave_Tick enables it once
                    // the required fields hold values.
                    buttonSave.Enabled = false;
                    timerEnableSave.Start();
                }

                // Only a style main item builds its style grid at load; other items build it later
                // through chkIncludeSales or not at all.
                if (mInvItem.IsStyleMainItem == true)
                    StartStyleGrid();
            }
            catch (Exception ex)
            {
                // Any failure is logged at low severity, and the form still opens with whatever
                // was loaded before the exception.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            isCurrentlyLoadingData = false;
            loadDone = true;
        }

        /// <summary>Fills the editors from mInvItem.</summary>
        private void LoadFields()
        {
            // The same "sku - description" heading is shown on every tab, so the item is
            // identifiable whichever tab is open.
            string itemDisplay = mInvItem.Sku + " - " + mInvItem.Description;
            labelItemDispPricing.Text = itemDisplay;
            labelItemDispVendor.Text = itemDisplay;
            labelItemDispQuantity.Text = itemDisplay;
            labelDescriptionSerialNum.Text = itemDisplay;
            labelDescriptionStyle.Text = itemDisplay;
            labelDescriptionScorecard.Text = itemDisplay;

            textSku.Text = mInvItem.Sku;
            txtReqSku.Text = mInvItem.Sku;
            textDescription.Text = mInvItem.Description;
            textDescription2.Text = mInvItem.Description2;
            textDescription3.Text = mInvItem.Description3;
            textDescription4.Text = mInvItem.Description4;
            textSize.Text = mInvItem.Size;
            textAttribute.Text = mInvItem.Attribute;
            textAttribute2.Text = mInvItem.Attribute2;
            lookupDepartment.EditValue = mInvItem.DepartmentCode;
            lookupCategory.EditValue = mInvItem.CategoryCode;
            lookupSubCategory.EditValue = mInvItem.SubCategoryId;
            textMfgPartNum.Text = mInvItem.MfgPartNum;
            textUdf1.Text = mInvItem.Udf1;
            textUdf2.Text = mInvItem.Udf2;
            textUdf3.Text = mInvItem.Udf3;
            textUdf4.Text = mInvItem.Udf4;
            textUdf5.Text = mInvItem.Udf5;
            comboDefReturnType.Text = mInvItem.DefaultReturnType;
            textBrand.EditValue = mInvItem.Brand;
            memoNotes.Text = mInvItem.Notes;
            memoNotesInternal.Text = mInvItem.NotesInternal;
            // oldVendorCode holds the vendor at load ("" when none), so
            // lookupVendorDefault_EditValueChanged adds a vendor row only when the default vendor
            // really changes.
            oldVendorCode = mInvItem.VendorCode ?? "";
            lookupVendor_gen.EditValue = mInvItem.VendorCode;
            lookupVendorDefault.EditValue = mInvItem.VendorCode;

            // Nullable flags are compared with == true, so a null flag shows as unchecked.
            checkInactive.Checked = mInvItem.Inactive == true;
            checkIsArPayment.Checked = mInvItem.IsARPayment;
            checkEnforceSn.Checked = mInvItem.EnforceSN;
            checkIsKit.Checked = mInvItem.IsKit == true;
            checkIsPackage.Checked = mInvItem.IsPackage == true;
            checkIsFoodItem.Checked = mInvItem.IsFoodItem;
            checkIsTaxable.Checked = mInvItem.IsTaxable == true;
            checkIsStyleItem.Checked = mInvItem.IsStyleMainItem == true;
            checkRestockingFee.Checked = mInvItem.ApplyRestockingFee;
            checkNonReturnable.Checked = mInvItem.NonReturnable == true;
            checkIsFlashItem.Checked = mInvItem.IsFlashItem == true;
            checkNonInventory.Checked = mInvItem.IsNonInventory;
            checkUseUom.Checked = mInvItem.UseUnitOfMeasure;
            checkIsUomSubItem.Checked = mInvItem.IsUOMSubItem;
            checkUseUomPrompt.Checked = mInvItem.UseUOMPrompt;
            checkNondiscount.Checked = mInvItem.Nondiscount == true;
            checkIsWebItem.Checked = mInvItem.IsWebItem == true;

            // statusUpdating blocks AllowChanged and comboInvStatus_EditValueChanged while the
            // stored flags and status are shown, so loading never rewrites mInvItem.Status. "!=
            // false" shows a null flag as allowed.
            statusUpdating = true;
            checkAllowNormPo.Checked = mInvItem.AllowNormPo != false;
            checkAllowSalePo.Checked = mInvItem.AllowSalePo != false;
            checkAllowSales.Checked = mInvItem.AllowSales != false;
            checkAllowSalesOrder.Checked = mInvItem.AllowSalesOrder != false;
            checkAllowService.Checked = mInvItem.AllowServiceOrder != false;
            checkAllowTransfer.Checked = mInvItem.AllowTransfer != false;
            comboInvStatus.EditValue = mInvItem.Status;
            statusUpdating = false;

            // A null price, cost or minimum price shows as 0.
            spinPrice.Value = mInvItem.Price ?? 0m;
            spinCost.Value = mInvItem.Cost ?? 0m;
            txtPrice.EditValue = mInvItem.Price ?? 0m;
            txtCost.EditValue = mInvItem.Cost ?? 0m;
            spinMinPrice.Value = mInvItem.MinPrice ?? 0m;
            textMsrp.EditValue = mInvItem.Msrp;
            textPriceLevel1.EditValue = mInvItem.PriceLevel1;
            textPriceLevel2.EditValue = mInvItem.PriceLevel2;
            textPriceLevel3.EditValue = mInvItem.PriceLevel3;
            textPriceLevel4.EditValue = mInvItem.PriceLevel4;
            textPriceLevel5.EditValue = mInvItem.PriceLevel5;
            textEmpSpiffAmt.EditValue = mInvItem.EmpSpiffAmt;
            textCostLast.EditValue = mInvItem.LastCost;
            textCostAvg.EditValue = mInvItem.AvgCost;
            textPriceInitial.EditValue = mInvItem.InitialPrice;
            checkPMarginAsMarkup.Checked = mInvItem.PMarginAsMarkup;
            spinPMargin0.EditValue = mInvItem.PMargin0;
            spinPMargin1.EditValue = mInvItem.PMargin1;
            spinPMargin2.EditValue = mInvItem.PMargin2;
            spinPMargin3.EditValue = mInvItem.PMargin3;
            spinPMargin4.EditValue = mInvItem.PMargin4;
            spinPMargin5.EditValue = mInvItem.PMargin5;
            datePromoEligibleAfter.EditValue = mInvItem.PromoEligibleAfter;
            textItemWeight.EditValue = mInvItem.ItemWeight;
            textItemDimensions.Text = mInvItem.ItemDimensions;
            // UpdateMargins reads spinPrice, spinCost and textPriceInitial, so it must run after
            // all three are filled.
            UpdateMargins();

            // The unit-of-measure and style tabs exist only for items that use those features; the
            // checkbox handlers toggle them later.
            tabUnitOfMeasure.PageVisible = mInvItem.UseUnitOfMeasure;
            tabStyleGrid.PageVisible = mInvItem.IsStyleMainItem == true;
            buttonKitItems.Visible = mInvItem.IsKit == true || mInvItem.IsPackage == true;
        }

        /// <summary>Loads the item's barcodes, vendors, store rows, serial numbers, mappings, sub items and images.</summary>
        private void LoadLists(PersistenceManager pm)
        {
            // Fresh lists are created on each load. A new item (RowState Added) has nothing
            // stored, so its lists, including the serial numbers, stay empty.
            mBarcode = new EntityList<Barcodes>();
            mInvVend = new EntityList<InvVend>();
            mInvStoreQuantity = new EntityList<InvStoreQuantity>();
            mUOMSubItems = new EntityList<Inventory>();

            if (mInvItem.RowState != System.Data.DataRowState.Added)
            {
                mBarcode.ReplaceRange(ItemQuery<Barcodes>(pm, BarcodesDataRow.ItemNumEntityColumn));
                mInvVend.ReplaceRange(ItemQuery<InvVend>(pm, InvVendDataRow.ItemNumEntityColumn));
                mInvStoreQuantity.ReplaceRange(ItemQuery<InvStoreQuantity>(pm, InvStoreQuantityDataRow.ItemNumEntityColumn));
                // Sub items are the Inventory rows whose UOMParentItemNum is this item's ItemNum.
                mUOMSubItems.ReplaceRange(ItemQuery<Inventory>(pm, InventoryDataRow.UOMParentItemNumEntityColumn));
                listInvSn = cInvSN.getList_basic(pm, mInvItem.ItemNum);
            }
            else
                listInvSn = new List<cInvSN>();

            mBarcodeBS.DataSource = mBarcode;
            mInvVendBS.DataSource = mInvVend;
            mInvStoreQuantityBS.DataSource = mInvStoreQuantity;
            // The quantities grid and the store price grid share the same InvStoreQuantity rows,
            // so a store price edited in one grid is saved along with the store rows.
            mStorePriceBS.DataSource = mInvStoreQuantity;
            mInvSnBS.DataSource = listInvSn;
            mUomSubItemsBS.DataSource = mUOMSubItems;

            // Mappings is stored as text, parsed here into rows, and written back by
            // cMapping.Concat in SaveItem.
            mappings = string.IsNullOrEmpty(mInvItem.Mappings) ? new List<cMapping>() : cMapping.Parse(mInvItem.Mappings);
            mappingsBS.DataSource = mappings;
            // The template lookup (repoMapping) shows and picks a template's mapping text ("Mapping").
            mappingSelBS.DataSource = cInvMapTemplate.getAddEligible(pm, QueryStrategy.Normal).Select(t => new cMapping(t.Mappings, t.Id, t.Name)).ToList();

            try
            {
                // ImageUrl holds a JSON list of S3Image; empty text, or JSON that deserializes to
                // null, gives an empty list.
                _s3Images = string.IsNullOrEmpty(mInvItem.ImageUrl)
                    ? new BindingList<S3Image>()
                    : new BindingList<S3Image>(JsonConvert.DeserializeObject<List<S3Image>>(mInvItem.ImageUrl) ?? new List<S3Image>());
            }
            catch (JsonException)
            {
                // An ImageUrl that is a single address rather than the image list keeps no rows.
                _s3Images = new BindingList<S3Image>();
            }
            bsS3Images.DataSource = _s3Images;
        }

        /// <summary>
        /// Returns every T whose given column equals mInvItem.ItemNum, fetched with
        /// QueryStrategy.Normal and copied into a new EntityList.
        /// </summary>
        private EntityList<T> ItemQuery<T>(PersistenceManager pm, EntityColumn pItemColumn) where T : Entity
        {
            RdbQuery query = new RdbQuery(typeof(T));
            query.AddClause(pItemColumn, EntityQueryOp.EQ, mInvItem.ItemNum);
            EntityList<T> ret = new EntityList<T>();
            ret.ReplaceRange(pm.GetEntities<T>(query, QueryStrategy.Normal));
            return ret;
        }

        /// <summary>
        /// Turns editing on or off: an existing item opens read only until Edit is pressed; a new
        /// item opens editable.
        /// </summary>
        private void SetEnabled(bool pEnabled)
        {
            // Walks every tab page. The label print button is enabled afterwards even in read-only
            // mode, so labels can be printed without editing.
            foreach (XtraTabPage page in tabCtrlMain.TabPages)
                SetEnabled(page, pEnabled);
            buttonLabelPrint.Enabled = true;
        }

        /// <summary>
        /// Editors become read only, grids become non-editable and buttons are disabled; other
        /// controls keep their state. Children of every control are visited recursively, so editors
        /// inside panels and group boxes are reached too.
        /// </summary>
        private void SetEnabled(Control pParent, bool pEnabled)
        {
            foreach (Control control in pParent.Controls)
            {
                if (control is BaseEdit edit)
                    edit.Properties.ReadOnly = !pEnabled;
                else if (control is DevExpress.XtraGrid.GridControl grid && grid.MainView is ColumnView view)
                    view.OptionsBehavior.Editable = pEnabled;
                else if (control is SimpleButton button)
                    button.Enabled = pEnabled;
                if (control.HasChildren)
                    SetEnabled(control, pEnabled);
            }
        }

        /// <summary>Limits each text field to the length its item column holds.</summary>
        private void SetMaxFieldLength()
        {
            // The Required-tab boxes get the same limits as the General boxes they copy into, so a
            // copied value always fits.
            textSku.Properties.MaxLength = 30;
            txtReqSku.Properties.MaxLength = 30;
            foreach (TextEdit edit in new[] { textDescription, textDescription2, textDescription3, textDescription4, txtReqDesc1, txtReqDesc2 })
                edit.Properties.MaxLength = 50;
            foreach (TextEdit edit in new[] { textSize, textAttribute, textAttribute2, txtReqSize, txtReqColor })
                edit.Properties.MaxLength = 30;
            foreach (TextEdit edit in new[] { textUdf1, textUdf2, textUdf3, textUdf4, textUdf5, textMfgPartNum })
                edit.Properties.MaxLength = 50;
        }

        #endregion

        #region save, close and navigation

        /// <summary>
        /// One button serves both roles through its text. "Edit" unlocks the screen and becomes
        /// "Save"; "Save" saves, and on success closes with EXIT_WITH_SAVE and OK, which tells
        /// xInvEdit_FormClosing not to reject the changes.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            if (buttonSave.Text == "Edit")
            {
                SetEnabled(true);
                buttonSave.Text = "Save";
                return;
            }

            if (SaveItem())
            {
                CustDialogResult = InventoryNavigationEnum.EXIT_WITH_SAVE;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Checks the SKU and description, copies the editors onto the item, and saves the item
        /// with its barcodes, vendors, store rows, sub items and change history. False keeps the
        /// screen open.
        /// </summary>
        private bool SaveItem()
        {
            // A blank or whitespace-only SKU is refused. The uniqueness check runs only when the
            // trimmed SKU differs from the stored one, so re-saving an item with its unchanged
            // number never asks cBarcode.
            string sku = (textSku.Text ?? "").Trim();
            if (sku == "")
            {
                XtraMessageBox.Show("An item needs an item number.");
                return false;
            }
            if (sku != (mInvItem.Sku ?? "") && cBarcode.CheckBarcodeExists(mInvItem.ItemNum, sku))
            {
                XtraMessageBox.Show("The item number " + sku + " is already used by another item.");
                return false;
            }
            // The trimmed SKU is written back to the editor before SaveFields copies the editors
            // onto the item.
            textSku.Text = sku;

            PersistenceManager pm = mInvItem.PersistenceManager ?? Form1.mPersMgr;
            // Mappings and ModifyDate are set on the item before SaveFields runs.
            mInvItem.Mappings = cMapping.Concat(mappings);
            mInvItem.ModifyDate = DateTime.Now;
            SaveFields();

            // Every item can be found by its own number: a new item gets it as its first barcode.
            if (!mBarcode.Any(x => x.Barcode == sku))
            {
                // For example, an item saved with SKU "A100" whose barcode list holds only "123"
                // gets a second barcode, "A100".
                Barcodes barcode = Barcodes.Create(pm, sku, cConvert.ToInt64(cCompany.CompanyCode), mInvItem.ItemNum);
                mBarcode.Add(barcode);
            }

            // The item goes first in the save list, followed by its related rows. Every
            // InvChangeHistory row in the Added state in this PersistenceManager is also included,
            // so history rows created elsewhere in the same manager are written with this save.
            saveList = new EntityList<Entity>();
            saveList.Add(mInvItem);
            saveList.AddRange(mBarcode.Cast<Entity>());
            saveList.AddRange(mInvVend.Cast<Entity>());
            saveList.AddRange(mInvStoreQuantity.Cast<Entity>());
            saveList.AddRange(mUOMSubItems.Cast<Entity>());
            saveList.AddRange(pm.GetEntities<InvChangeHistory>(System.Data.DataRowState.Added).Cast<Entity>());

            // A null or failed result returns false, and the screen stays open with the edits
            // still pending.
            SaveResult result = cPersistenceHelper.SaveChanges_Basic(pm, saveList, true);
            if (result == null || !result.Ok)
                return false;

            // isNewItemNum keeps the saved item's number as text.
            isNewItemNum = mInvItem.ItemNum.ToString();
            return true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The rollback result, together with Cancel, makes xInvEdit_FormClosing reject the
            // pending changes.
            CustDialogResult = InventoryNavigationEnum.EXIT_WITH_ROLLBACK;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void xInvEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both timers stop so that no tick runs against a closing form.
            timerEnableSave.Stop();
            timerProcessing.Stop();

            // Leaving without saving drops what was changed here, so the cached item and its rows
            // read as they are stored.
            if (CustDialogResult != InventoryNavigationEnum.EXIT_WITH_SAVE && DialogResult != DialogResult.OK)
            {
                RejectChanges();
                CustDialogResult = InventoryNavigationEnum.EXIT_WITH_ROLLBACK;
            }
        }

        /// <summary>
        /// Gathers the item and every related list that exists (a list can be null if loading
        /// failed early) and rejects only rows that have changes and are still attached. Any
        /// exception is logged, so closing is not interrupted.
        /// </summary>
        private void RejectChanges()
        {
            try
            {
                var entities = new List<Entity> { mInvItem };
                if (mBarcode != null) entities.AddRange(mBarcode.Cast<Entity>());
                if (mInvVend != null) entities.AddRange(mInvVend.Cast<Entity>());
                if (mInvStoreQuantity != null) entities.AddRange(mInvStoreQuantity.Cast<Entity>());
                if (mUOMSubItems != null) entities.AddRange(mUOMSubItems.Cast<Entity>());
                foreach (Entity entity in entities)
                    if (entity != null && entity.RowState != System.Data.DataRowState.Unchanged && entity.RowState != System.Data.DataRowState.Detached)
                        entity.RejectChanges();
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonItemNext_Click(object sender, EventArgs e)
        {
            MoveToItem(InventoryNavigationEnum.NEXT_ITEM);
        }

        private void buttonItemPrev_Click(object sender, EventArgs e)
        {
            MoveToItem(InventoryNavigationEnum.PREVIOUS_ITEM);
        }

        /// <summary>Closes for the next or previous item of the list, saving first when the item is being edited.</summary>
        private void MoveToItem(InventoryNavigationEnum pMove)
        {
            // Only an existing item in edit mode asks first. Cancel stays on the item, Yes stays
            // on the item if the save fails, and No rejects the changes. A read-only or new item
            // moves on without asking.
            if (buttonSave.Text == "Save" && !isCreatingNewItem)
            {
                DialogResult answer = XtraMessageBox.Show("Save the changes to this item?", "Inventory", MessageBoxButtons.YesNoCancel);
                if (answer == DialogResult.Cancel)
                    return;
                if (answer == DialogResult.Yes && !SaveItem())
                    return;
                if (answer == DialogResult.No)
                    RejectChanges();
            }
            // The move is returned with OK, so xInvEdit_FormClosing does not reject changes again,
            // and the caller opens the next or previous item.
            CustDialogResult = pMove;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void timerEnableSave_Tick(object sender, EventArgs e)
        {
            // A new item can be saved once the fields the Required page marks with * are filled:
            // number, department, vendor, cost and retail price.
            buttonSave.Enabled = !string.IsNullOrWhiteSpace(textSku.Text)
                && lookupDepartment.EditValue != null
                && lookupVendor_gen.EditValue != null
                && !string.IsNullOrWhiteSpace(txtCost.Text)
                && !string.IsNullOrWhiteSpace(txtPrice.Text);
        }

        #endregion

        #region required tab: copies into the general fields

        /// <summary>
        /// Each Required-tab box copies one way into its General-tab editor, which is the editor
        /// the item is filled from.
        /// </summary>
        private void txtReqSku_EditValueChanged(object sender, EventArgs e) { textSku.Text = txtReqSku.Text; }
        private void txtReqDesc1_EditValueChanged(object sender, EventArgs e) { textDescription.Text = txtReqDesc1.Text; }
        private void txtReqDesc2_EditValueChanged(object sender, EventArgs e) { textDescription2.Text = txtReqDesc2.Text; }
        private void txtReqSize_EditValueChanged(object sender, EventArgs e) { textSize.Text = txtReqSize.Text; }
        private void txtReqColor_EditValueChanged(object sender, EventArgs e) { textAttribute.Text = txtReqColor.Text; }
        private void lookupReqDept_EditValueChanged(object sender, EventArgs e) { lookupDepartment.EditValue = lookupReqDept.EditValue; }
        private void lookupCatg_EditValueChanged(object sender, EventArgs e) { lookupCategory.EditValue = lookupCatg.EditValue; }
        private void lookupReqVendor_EditValueChanged(object sender, EventArgs e) { lookupVendor_gen.EditValue = lookupReqVendor.EditValue; }
        /// <summary>
        /// The Required and General style checkboxes mirror each other; the equality check in
        /// checkIsStyleItem_CheckedChanged ends the back-and-forth.
        /// </summary>
        private void chkIsStyleItem_CheckedChanged(object sender, EventArgs e) { checkIsStyleItem.Checked = chkReqIsStyleItem.Checked; }

        /// <summary>
        /// The amount boxes drive the price and cost spin editors, and margins are recalculated on
        /// every change.
        /// </summary>
        private void txtPrice_EditValueChanged(object sender, EventArgs e) { spinPrice.Value = cConvert.ToDecimal(txtPrice.EditValue); UpdateMargins(); }
        private void txtCost_EditValueChanged(object sender, EventArgs e) { spinCost.Value = cConvert.ToDecimal(txtCost.EditValue); UpdateMargins(); }
        /// <summary>
        /// Input that is neither blank nor a number is cancelled, and the box keeps its previous
        /// value: "12.5" is accepted, "12a" is not.
        /// </summary>
        private void txtPrice_EditValueChanging(object sender, ChangingEventArgs e) { e.Cancel = !IsAmount(e.NewValue); }
        private void txtCost_EditValueChanging(object sender, ChangingEventArgs e) { e.Cancel = !IsAmount(e.NewValue); }

        /// <summary>Blank or a number: what an amount box accepts.</summary>
        private static bool IsAmount(object pValue)
        {
            // A null value converts to an empty string and counts as blank. Parsing uses the
            // current culture's number format.
            string text = Convert.ToString(pValue);
            decimal amount;
            return string.IsNullOrWhiteSpace(text) || decimal.TryParse(text, out amount);
        }

        #endregion

        #region general tab

        /// <summary>
        /// Active subcategories are read again on every change. An empty category shows all of
        /// them; otherwise only those whose CategoryCode matches are shown.
        /// </summary>
        private void lookupCategory_EditValueChanged(object sender, EventArgs e)
        {
            // The subcategory list shows the chosen category's subcategories.
            string category = cConvert.ToStringVar(lookupCategory.EditValue);
            var subCategories = cSubCategory.getActive(mInvItem.PersistenceManager ?? Form1.mPersMgr);
            mSubCategoryBS.DataSource = string.IsNullOrEmpty(category)
                ? subCategories.ToList()
                : subCategories.Where(x => x.CategoryCode == category).ToList();
        }

        /// <summary>
        /// Only the Plus button acts. The new category is saved at once, in its own save,
        /// separately from the item; only after that save succeeds is it added to the list and
        /// selected.
        /// </summary>
        private void lookupCategory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Plus)
                return;

            // Plus adds a category under the item's department.
            string name = cInputPrompt.Show("New Category", "Category");
            if (string.IsNullOrWhiteSpace(name))
                return;
            PersistenceManager pm = mInvItem.PersistenceManager ?? Form1.mPersMgr;
            Categories category = Categories.Create(pm, name.Trim(), mCategory.Count, cConvert.ToInt64Var(lookupDepartment.EditValue), cCompany.CompanyCode);
            if (cPersistenceHelper.SaveChanges_Basic(pm, new Entity[] { category }, true).Ok)
            {
                mCategory.Add(category);
                mCategoryBS.ResetBindings(false);
                lookupCategory.EditValue = category.CategoryCode;
            }
        }

        /// <summary>
        /// The brand list is re-read after the brand form closes, so brands added there can be
        /// picked.
        /// </summary>
        private void textBrand_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Plus)
                return;

            // Plus opens the brand list; the brands are read again when it closes.
            xInvBrandList.ShowForm();
            invBrandList = BackOfficeV1_4.Helper_Classes.InvClasses.cInvBrand.getList();
            bindingInvBrand.DataSource = invBrandList;
        }

        /// <summary>
        /// The General and Pricing vendor lookups mirror each other. Each set raises the other's
        /// handler, and the Equals checks stop that from looping.
        /// </summary>
        private void lookupVendor_gen_EditValueChanged(object sender, EventArgs e)
        {
            if (!Equals(lookupVendorDefault.EditValue, lookupVendor_gen.EditValue))
                lookupVendorDefault.EditValue = lookupVendor_gen.EditValue;
        }

        private void lookupVendorDefault_EditValueChanged(object sender, EventArgs e)
        {
            if (!Equals(lookupVendor_gen.EditValue, lookupVendorDefault.EditValue))
                lookupVendor_gen.EditValue = lookupVendorDefault.EditValue;
            // While loading, or before the vendor list exists, only the mirroring happens.
            if (isCurrentlyLoadingData || mInvVend == null)
                return;

            // The default vendor is also one of the item's vendors.
            string vendorCode = cConvert.ToStringVar(lookupVendorDefault.EditValue);
            // For example, if the default changes from "V1" to "V2" and no row for V2 exists, one
            // is added; switching back to V1, which already has a row, adds nothing. A cleared
            // vendor adds nothing either.
            if (!string.IsNullOrEmpty(vendorCode) && vendorCode != oldVendorCode && !mInvVend.Any(x => x.VendorCode == vendorCode))
                mInvVend.Add(InvVend.Create(mInvItem.PersistenceManager ?? Form1.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), mInvItem.ItemNum, vendorCode));
            oldVendorCode = vendorCode ?? "";
        }

        private void checkIsKit_CheckedChanged(object sender, EventArgs e)
        {
            // An item is a kit or a package, not both.
            if (checkIsKit.Checked) checkIsPackage.Checked = false;
            // Checking one of the two unchecks the other, whose handler then recomputes the same
            // visibility.
            buttonKitItems.Visible = checkIsKit.Checked || checkIsPackage.Checked;
        }

        private void checkIsPackage_CheckedChanged(object sender, EventArgs e)
        {
            if (checkIsPackage.Checked) checkIsKit.Checked = false;
            buttonKitItems.Visible = checkIsKit.Checked || checkIsPackage.Checked;
        }

        private void checkIsStyleItem_CheckedChanged(object sender, EventArgs e)
        {
            tabStyleGrid.PageVisible = checkIsStyleItem.Checked;
            if (chkReqIsStyleItem.Checked != checkIsStyleItem.Checked)
                chkReqIsStyleItem.Checked = checkIsStyleItem.Checked;
        }

        private void checkUseUom_CheckedChanged(object sender, EventArgs e)
        {
            // The unit-of-measure tab follows the checkbox at once; nothing is saved here.
            tabUnitOfMeasure.PageVisible = checkUseUom.Checked;
        }

        private void chkIsLottoPayout_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box sets the other flags; unchecking it, or loading, leaves them
            // as they are.
            if (isCurrentlyLoadingData || !chkIsLottoPayout.Checked)
                return;
            // A lottery payout is money paid out, not goods: no stock, no tax, no discount, no return.
            checkNonInventory.Checked = true;
            checkIsTaxable.Checked = false;
            checkNondiscount.Checked = true;
            checkNonReturnable.Checked = true;
        }

        private void comboInvStatus_EditValueChanged(object sender, EventArgs e)
        {
            // The guard also stops re-entry when AllowChanged or LoadFields sets the combo.
            if (statusUpdating)
                return;
            // A name that matches no status, null included, leaves the flags and the item's status
            // unchanged.
            var status = statusList?.FirstOrDefault(x => x.Name == Convert.ToString(comboInvStatus.EditValue));
            if (status == null)
                return;

            // A status carries what the item may be used for.
            statusUpdating = true;
            checkAllowNormPo.Checked = status.AllowNormPo;
            checkAllowSalePo.Checked = status.AllowSalesPo;
            checkAllowSales.Checked = status.AllowSales;
            checkAllowSalesOrder.Checked = status.AllowSalesOrder;
            checkAllowService.Checked = status.AllowServiceOrder;
            checkAllowTransfer.Checked = status.AllowTransfer;
            mInvItem.Status = status.Name;
            statusUpdating = false;
        }

        private void checkAllowNormPo_CheckedChanged(object sender, EventArgs e) { AllowChanged(); }
        private void checkAllowSalePo_CheckedChanged(object sender, EventArgs e) { AllowChanged(); }
        private void checkAllowSales_CheckedChanged(object sender, EventArgs e) { AllowChanged(); }
        private void checkAllowSalesOrder_CheckedChanged(object sender, EventArgs e) { AllowChanged(); }
        private void checkAllowService_CheckedChanged(object sender, EventArgs e) { AllowChanged(); }
        private void checkAllowTransfer_CheckedChanged(object sender, EventArgs e) { AllowChanged(); }

        /// <summary>Setting a use by hand leaves the named status, unless the flags match one again.</summary>
        private void AllowChanged()
        {
            if (statusUpdating || isCurrentlyLoadingData || statusList == null)
                return;
            // A status matches only when all six flags are equal. If no status matches, the combo
            // and mInvItem.Status are both cleared to null.
            var match = statusList.FirstOrDefault(x => x.AllowNormPo == checkAllowNormPo.Checked && x.AllowSalesPo == checkAllowSalePo.Checked
                && x.AllowSales == checkAllowSales.Checked && x.AllowSalesOrder == checkAllowSalesOrder.Checked
                && x.AllowServiceOrder == checkAllowService.Checked && x.AllowTransfer == checkAllowTransfer.Checked);
            statusUpdating = true;
            comboInvStatus.EditValue = match?.Name;
            mInvItem.Status = match?.Name;
            statusUpdating = false;
        }

        private void buttonBarcodeAdd_Click(object sender, EventArgs e)
        {
            // A cancelled or blank entry adds nothing; the value is trimmed before checking.
            string barcode = cInputPrompt.Show("Add Barcode", "Barcode");
            if (string.IsNullOrWhiteSpace(barcode))
                return;
            barcode = barcode.Trim();
            // The local list catches barcodes added but not yet saved, and cBarcode checks the
            // stored ones. The new row is saved with the item.
            if (mBarcode.Any(x => x.Barcode == barcode) || cBarcode.CheckBarcodeExists(mInvItem.ItemNum, barcode))
            {
                XtraMessageBox.Show("The barcode " + barcode + " is already in use.");
                return;
            }
            mBarcode.Add(Barcodes.Create(mInvItem.PersistenceManager ?? Form1.mPersMgr, barcode, cConvert.ToInt64(cCompany.CompanyCode), mInvItem.ItemNum));
            mBarcodeBS.ResetBindings(false);
        }

        private void buttonBarcodeRemove_Click(object sender, EventArgs e)
        {
            // With no focused row, nothing happens.
            Barcodes barcode = mBarcodeGV.GetFocusedRow() as Barcodes;
            if (barcode == null)
                return;
            // The item's own number stays as its barcode.
            if (barcode.Barcode == mInvItem.Sku)
            {
                XtraMessageBox.Show("The item number's own barcode cannot be removed.");
                return;
            }
            barcode.Delete();
            mBarcode.Remove(barcode);
            mBarcodeBS.ResetBindings(false);
        }

        private void buttonKitItems_Click(object sender, EventArgs e)
        {
            // A kit is built from, or broken into, its items in stock.
            bool build = XtraMessageBox.Show("Build kits? (No breaks kits into their items.)", "Kit Items", MessageBoxButtons.YesNo) == DialogResult.Yes;
            using (Kit_Items.xInvKitBuildBreak form = new Kit_Items.xInvKitBuildBreak(mInvItem, build))
                form.ShowDialog();
        }

        private void buttonLabelPrint_Click(object sender, EventArgs e)
        {
            xLabelSingle.ShowForm(mInvItem);
        }

        #endregion

        #region pricing and vendors

        private void spinPMargin0_EditValueChanged(object sender, EventArgs e) { UpdateMargins(); }

        private void checkPMarginAsMarkup_CheckedChanged(object sender, EventArgs e)
        {
            // Only the caption changes; the stored margin values are not converted.
            labelControl14.Text = checkPMarginAsMarkup.Checked ? "Preferred Markup %" : "Preferred Margin %";
        }

        /// <summary>Margin and initial markup of the price over the cost.</summary>
        private void UpdateMargins()
        {
            // For example, price 20 and cost 15 give a margin of 5 and 25.00%; an initial price of
            // 25 gives an IMU of 10 and 40.00%. A zero price or initial price shows 0% rather than
            // dividing by zero.
            decimal price = spinPrice.Value;
            decimal cost = spinCost.Value;
            decimal initialPrice = cConvert.ToDecimal(textPriceInitial.EditValue);
            textMarginAmt.EditValue = price - cost;
            textMarginPerc.EditValue = price == 0 ? 0m : Math.Round((price - cost) / price * 100m, 2);
            textImuAmt.EditValue = initialPrice - cost;
            textImuPerc.EditValue = initialPrice == 0 ? 0m : Math.Round((initialPrice - cost) / initialPrice * 100m, 2);
        }

        private void buttonPriceChangeHistory_Click(object sender, EventArgs e)
        {
            xInvChangeHistory.ShowForm(mInvItem, 1);
        }

        private void mStorePrice_GV_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the store price is edited here, and only while the item is being edited.
            e.Cancel = mStorePrice_GV.FocusedColumn != colStorePrice1 || buttonSave.Text == "Edit";
        }

        private void mStorePrice_GV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The edited store row gets the current time as its ModifyDate.
            if (mStorePrice_GV.GetRow(e.RowHandle) is InvStoreQuantity row)
                row.ModifyDate = DateTime.Now;
        }

        private void buttonAddInvVend_Click(object sender, EventArgs e)
        {
            // The new row takes the default vendor unless a row already has that vendor, in which
            // case its vendor code is null. For example, with default V1 already listed, the added
            // row has no vendor.
            string vendorCode = cConvert.ToStringVar(lookupVendorDefault.EditValue);
            mInvVend.Add(InvVend.Create(mInvItem.PersistenceManager ?? Form1.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), mInvItem.ItemNum,
                mInvVend.Any(x => x.VendorCode == vendorCode) ? null : vendorCode));
            mInvVendBS.ResetBindings(false);
        }

        private void buttonRemoveInvVend_Click(object sender, EventArgs e)
        {
            // With no focused row, nothing happens; otherwise the row is marked deleted and taken
            // out of the list.
            InvVend row = mInvVendGV.GetFocusedRow() as InvVend;
            if (row == null)
                return;
            row.Delete();
            mInvVend.Remove(row);
            mInvVendBS.ResetBindings(false);
        }

        #endregion

        #region quantities and serial numbers

        private void repoHistory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            xInvChangeHistory.ShowForm(mInvItem);
        }

        /// <summary>Sets each store's on-order quantity to what its open purchase order lines still wait for.</summary>
        private void buttonOnOrderTest_Click(object sender, EventArgs e)
        {
            PersistenceManager pm = mInvItem.PersistenceManager ?? Form1.mPersMgr;
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, mInvItem.ItemNum);
            // Maps store id to the total quantity still due across this item's purchase order
            // lines. A null store id counts under 0, and a null QtyDue counts as 0. For example,
            // lines for store 3 with 4 and 2.5 due give 6.5.
            var due = pm.GetEntities<PODetail>(query, QueryStrategy.Normal)
                .GroupBy(x => x.InvGroupId)
                .ToDictionary(g => g.Key ?? 0, g => g.Sum(x => x.QtyDue ?? 0m));

            int changed = 0;
            foreach (InvStoreQuantity row in mInvStoreQuantity)
            {
                decimal qty;
                // A store with no lines keeps qty at 0 from TryGetValue. The long cast truncates,
                // so 6.5 due compares and stores as 6.
                due.TryGetValue(row.InvGroupId ?? 0, out qty);
                if ((row.OnOrderQty ?? 0) != (long)qty)
                {
                    row.OnOrderQty = (long)qty;
                    changed++;
                }
            }
            // Corrected rows are only changed in memory; they are written when the item is saved.
            mInvStoreQuantityBS.ResetBindings(false);
            XtraMessageBox.Show(changed == 0 ? "The on-order quantities are correct." : changed + " store on-order quantities were corrected.");
        }

        /// <summary>Adds a quantity row for every store that has none for this item.</summary>
        private void buttonAddQtyRecord_Click(object sender, EventArgs e)
        {
            PersistenceManager pm = mInvItem.PersistenceManager ?? Form1.mPersMgr;
            // For example, with stores 1, 2 and 3 and a row only for store 1, rows are added for
            // stores 2 and 3, each with the Min and Max boxes' values.
            foreach (InvGroup store in cInvGroup.getActive(pm, true))
            {
                long storeId = Convert.ToInt64(store.InvGroupId);
                if (mInvStoreQuantity.Any(x => x.InvGroupId == storeId))
                    continue;
                // The row carries the location id of the store's first workstation.
                RdbQuery locationQuery = new RdbQuery(typeof(CompanyLocation));
                locationQuery.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, storeId);
                CompanyLocation location = pm.GetEntities<CompanyLocation>(locationQuery, QueryStrategy.Normal).FirstOrDefault();
                // A store with no location gets an empty location id.
                InvStoreQuantity row = InvStoreQuantity.Create(pm, location?.LocationId ?? "", mInvItem.ItemNum, storeId, cConvert.ToInt64(txtMinQty.EditValue), cCompany.CompanyCode);
                row.Max = cConvert.ToDecimal(txtMaxQty.EditValue);
                mInvStoreQuantity.Add(row);
            }
            mInvStoreQuantityBS.ResetBindings(false);
        }

        private void mHistoryButton_Click(object sender, EventArgs e)
        {
            // The serial numbers, sold ones included, read again.
            listInvSn = cInvSN.getList_basic(mInvItem.PersistenceManager ?? Form1.mPersMgr, mInvItem.ItemNum);
            mInvSnBS.DataSource = listInvSn;
        }

        #endregion

        #region style grid

        /// <summary>
        /// The background build that is in progress, if any; timerProcessing_Tick polls it and
        /// clears it when done.
        /// </summary>
        private System.Threading.Tasks.Task<List<Style_Matrix.cStyleGridData>> styleTask;

        /// <summary>Builds the style grid's rows in the background; timerProcessing shows them when ready.</summary>
        private void StartStyleGrid()
        {
            // styleNotProcessing prevents a second build while one is running, and a null item
            // entity builds nothing.
            if (!styleNotProcessing || cInventory.isNullEntity(mInvItem))
                return;
            styleNotProcessing = false;
            labelProcessing.Visible = true;
            prgStyleLoading.Visible = true;
            // The task gets its own PersistenceManager built from Form1.mPersMgr. includeSales is
            // copied into a local, so the task uses the value it had when it started.
            PersistenceManager pm = new PersistenceManager(Form1.mPersMgr);
            Inventory item = mInvItem;
            bool sales = includeSales;
            styleTask = System.Threading.Tasks.Task.Run(() => Style_Matrix.cStyleGrid.Build(pm, item, sales, DateTime.Now));
            timerProcessing.Start();
        }

        private void timerProcessing_Tick(object sender, EventArgs e)
        {
            // Nothing happens until the task has finished.
            if (styleTask == null || !styleTask.IsCompleted)
                return;
            timerProcessing.Stop();
            // Rows are bound only when the build ran to completion; a faulted build is logged. In
            // every case the progress display is hidden and the flags are reset, so a new build
            // can start.
            if (styleTask.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
            {
                asyncGridData = styleTask.Result;
                mStyleGridBS.DataSource = asyncGridData;
            }
            else if (styleTask.Exception != null)
                cDebug.DefaultExceptionLogging(styleTask.Exception, cDebug.LogSeverity.Low);
            labelProcessing.Visible = false;
            prgStyleLoading.Visible = false;
            styleNotDone = false;
            styleNotProcessing = true;
            styleTask = null;
        }

        private void chkIncludeSales_CheckedChanged(object sender, EventArgs e)
        {
            includeSales = chkIncludeSales.Checked;
            // Before load finishes, only the flag is stored; the load itself decides whether to
            // build.
            if (loadDone)
                StartStyleGrid();
        }

        private void buttonStyleExportPDF_Click(object sender, EventArgs e) { ExportStyleGrid("PDF files (*.pdf)|*.pdf", path => printingSystem1.ExportToPdf(path)); }
        private void buttonStyleExportExcel_Click(object sender, EventArgs e) { ExportStyleGrid("Excel files (*.xlsx)|*.xlsx", path => printingSystem1.ExportToXlsx(path)); }

        private void ExportStyleGrid(string pFilter, Action<string> pExport)
        {
            exportDialog.Filter = pFilter;
            // The suggested file name is the trimmed description. A cancelled dialog exports
            // nothing.
            exportDialog.FileName = cString.Trim(mInvItem.Description);
            if (exportDialog.ShowDialog() != DialogResult.OK)
                return;
            // The printable document is created from the pivot grid right before export, so it
            // reflects the grid as it is now.
            printableComponentLink1.Component = pivotGridControl1;
            printableComponentLink1.CreateDocument();
            pExport(exportDialog.FileName);
        }

        private void mFieldsButton_Click(object sender, EventArgs e) { pivotGridControl1.FieldsCustomization(); }
        private void mPrintButton_Click(object sender, EventArgs e) { printableComponentLink1.Component = pivotGridControl1; printableComponentLink1.ShowRibbonPreviewDialog(null); }

        #endregion

        #region mappings

        private void buttonMappingAdd_Click(object sender, EventArgs e)
        {
            // A row with empty mapping text, typed in by hand since it has no template.
            mappings.Add(new cMapping(""));
            mappingsBS.ResetBindings(false);
        }

        private void buttonMappingRemove_Click(object sender, EventArgs e)
        {
            if (mappingsGV.GetFocusedRow() is cMapping row)
            {
                mappings.Remove(row);
                mappingsBS.ResetBindings(false);
            }
        }

        /// <summary>Adds a row with the first eligible template's mapping; its lookup picks another template's.</summary>
        private void buttonMapUseTemplate_Click(object sender, EventArgs e)
        {
            // The list comes from the template lookup filled in LoadLists; if there are no
            // templates, a message is shown instead.
            var templates = mappingSelBS.DataSource as List<cMapping>;
            if (templates == null || templates.Count == 0)
            {
                XtraMessageBox.Show("There are no mapping templates to use.");
                return;
            }
            // The first template is always used; the row's lookup can switch it to another one.
            cMapping template = templates[0];
            mappings.Add(new cMapping(template.Mapping, template.templateId, template.templateName));
            mappingsBS.ResetBindings(false);
        }

        private void mappingsGV_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // A row made from a template picks its value from the template list; others are typed.
            if (e.Column == colMapping && mappingsGV.GetRow(e.RowHandle) is cMapping row)
                e.RepositoryItem = row.templateId.HasValue ? (DevExpress.XtraEditors.Repository.RepositoryItem)repoMapping : repoMappingText;
        }

        #endregion

        #region unit of measure

        private void mUomSubItemsBS_PositionChanged(object sender, EventArgs e)
        {
            // The stores' on-hand quantities of the chosen sub item.
            mUOMSubItemQty = new List<cUOMSubItemQty>();
            if (mUomSubItemsBS.Current is Inventory subItem)
            {
                RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
                query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, subItem.ItemNum);
                // Each sub item is queried through its own PersistenceManager.
                foreach (InvStoreQuantity row in subItem.PersistenceManager.GetEntities<InvStoreQuantity>(query, QueryStrategy.Normal))
                    mUOMSubItemQty.Add(new cUOMSubItemQty(row.StoreName, row.LocationOHQty ?? 0));
            }
            mUomSubItemQtyBS.DataSource = mUOMSubItemQty;
        }

        private void mUomSubItemGV_CellValueChanging(object sender, CellValueChangedEventArgs e) { }

        private void mUomSubItemGV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (mUomSubItemGV.GetRow(e.RowHandle) is Inventory subItem)
                subItem.ModifyDate = DateTime.Now;
        }

        private void mUomSubItemGV_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // A quantity per unit of zero or less is refused in the editor; 0.5, for example, is
            // accepted.
            if (mUomSubItemGV.FocusedColumn == colUOMQtyMultiplyer && cConvert.ToDecimal(e.Value) <= 0)
            {
                e.Valid = false;
                e.ErrorText = "The quantity per unit must be more than zero.";
            }
        }

        private void mUomSubItemGV_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // A sub item without an item number cannot leave its row until one is given.
            if (e.Row is Inventory subItem && string.IsNullOrWhiteSpace(subItem.Sku))
            {
                e.Valid = false;
                e.ErrorText = "A sub item needs an item number.";
            }
            // uomEnterPressed is cleared after every row validation and set by KeyPress only when
            // Enter (char 13) was pressed.
            uomEnterPressed = false;
        }

        private void mUomSubItemGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            uomEnterPressed = e.KeyChar == (char)13;
        }

        private void repoUomBreakLink_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!(mUomSubItemGV.GetFocusedRow() is Inventory subItem))
                return;
            if (XtraMessageBox.Show("Break the link of " + subItem.Sku + " to this item?", "Unit of Measure", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The sub item stays in mUOMSubItems, so clearing its parent and flag is saved with
            // the item.
            subItem.UOMParentItemNum = 0;
            subItem.IsUOMSubItem = false;
        }

        #endregion

        #region images

        private void buttonAddImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.gif;*.bmp" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    // The S3 key is company code / item number / file name, so files of different
                    // items never share a key.
                    string key = cCompany.CompanyCode + "/" + mInvItem.ItemNum + "/" + Path.GetFileName(dialog.FileName);
                    var settings = Settings.AWS.S3.AWSS3.Default;
                    using (Image image = Image.FromFile(dialog.FileName))
                    using (var client = AWSS3.NewClient(settings.Customer_AccessKey, settings.Customer_SecretAccessKey))
                    {
                        // The upload is awaited synchronously on the form's thread. Only a
                        // returned S3Image is added to the image list; a null result or an
                        // exception shows a message instead.
                        S3Image uploaded = AWSS3.uploadItem(dialog.FileName, key, image, client, settings.S3BucketName).GetAwaiter().GetResult();
                        if (uploaded != null)
                            _s3Images.Add(uploaded);
                        else
                            XtraMessageBox.Show("The image could not be uploaded.");
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                    XtraMessageBox.Show("The image could not be uploaded: " + ex.Message);
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The S3 settings form is opened modally and disposed when it closes.
            using (var form = new BackOfficeV1_4.AWS.Forms.SettingsAWSS3())
                form.ShowDialog();
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The image leaves the list now and its stored file when the item is saved.
            if (!(mS3ImagesGV.GetFocusedRow() is S3Image image))
                return;
            // The deletion list is created the first time an image is removed.
            if (_itemsToDelete == null)
                _itemsToDelete = new List<S3Image>();
            _itemsToDelete.Add(image);
            _s3Images.Remove(image);
        }

        private void dgUploads_Click(object sender, EventArgs e)
        {
            _selectedImage = mS3ImagesGV.GetFocusedRow() as S3Image;
            // A row without a public address shows no preview.
            if (_selectedImage == null || string.IsNullOrEmpty(_selectedImage.imagePublicUrl))
                return;
            _currentImage = _selectedImage.imagePublicUrl;
            try
            {
                // The preview is HTML built by AWSS3 and shown in the browser panel, which hides
                // again when the mouse leaves the grid.
                _webBrowser.DocumentText = AWSS3.buildHTMLScalableImg(_currentImage);
                toolTipPanel.Visible = true;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void dgUploads_MouseLeave(object sender, EventArgs e)
        {
            toolTipPanel.Visible = false;
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips are given only over the image grid, and show the focused row's public
            // address.
            if (e.SelectedControl != dgUploads)
                return;
            if (mS3ImagesGV.GetFocusedRow() is S3Image image)
                e.Info = new DevExpress.Utils.ToolTipControlInfo(image, image.imagePublicUrl);
        }

        #endregion
    }

    /// <summary>A one-line text prompt; null when cancelled.</summary>
    internal static class cInputPrompt
    {
        /// <summary>
        /// Builds a fixed-size modal dialog in which Enter presses OK and Esc presses Cancel. The
        /// typed text is returned only on OK; any other close returns null. The form is disposed
        /// after its text is read.
        /// </summary>
        public static string Show(string pTitle, string pLabel)
        {
            using (XtraForm form = new XtraForm { Text = pTitle, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 95), MaximizeBox = false, MinimizeBox = false })
            {
                LabelControl label = new LabelControl { Text = pLabel, Location = new Point(12, 15) };
                TextEdit text = new TextEdit { Location = new Point(100, 12), Size = new Size(205, 20) };
                SimpleButton ok = new SimpleButton { Text = "OK", Location = new Point(125, 55), Size = new Size(85, 26), DialogResult = DialogResult.OK };
                SimpleButton cancel = new SimpleButton { Text = "Cancel", Location = new Point(220, 55), Size = new Size(85, 26), DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { label, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? text.Text : null;
            }
        }
    }
}

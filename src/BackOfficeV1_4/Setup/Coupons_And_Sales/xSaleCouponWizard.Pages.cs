/*
 * Builds a sale or coupon promotion from a multi-page wizard and turns its settings into
 * SaleCouponHeader and SaleCouponFilter entities. SelectedPageChanging sends the user down one of
 * three paths (whole receipt, simple quantity or combo) and calls a Process method as each
 * settings page is left, which copies that page's controls into shared var fields. Check methods
 * turn a page's Next button on or off from its current input, and the value-changing handlers run
 * them again as the user edits. The create methods read those var fields plus live controls, and
 * each filter is tied to the header last stored in bHeader, so a header must be created before its
 * filters. Store choice goes through storeSelect flags into mSelectedStores, falling back to every
 * store when none is ticked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using RTModels;

using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    public partial class xSaleCouponWizard : XtraForm
    {

        #region Create Functions

        /// <summary>
        /// Builds one header tied to the given store group, appends it to mSaleCouponHeader and
        /// leaves it in bHeader, where the filter methods pick up its Id. Discount values come from
        /// the var fields filled by the Process methods, so those pages must have been left going
        /// forward first.
        /// </summary>
        private void CreateSaleCouponHeader(InvGroup pGroup)
        {
            // isWhole ends up true only when the whole-receipt type is not checked, and that value
            // is passed in two argument positions of Create below.
            Boolean isWhole = true;
            if (checkTypeWholeRec.Checked)
                isWhole = false;

            if (mSaleCouponHeader == null)
                mSaleCouponHeader = new EntityList<SaleCouponHeader>();

            // The item counts are held as decimals from the spin editors and converted to Int64
            // here, so a spin value of 3 reaches the header as 3L.
            bHeader = SaleCouponHeader.Create(Form1.mPersMgr, cCompany.CompanyCode, cEmployee.EmployeeId, textPromoName.Text.Trim(), pGroup.InvGroupId, mIsSale,
                isWhole, varDiscAmt, varDiscIsPerc, Convert.ToInt64(varMaxItems), varApplyLowest, Convert.ToInt64(varMinItems),
                checkTypeCombo.Checked, checkQtyApplyReq.Checked, isWhole, Convert.ToInt64(varComboMaxItems));

            bHeader.StartDate = dateStart.DateTime;
            // The end date keeps only its day and is pushed to the last second of it, so an end
            // date picked at 09:30 becomes 23:59:59 that same day and the promotion runs for the
            // whole final day.
            bHeader.EndDate = new DateTime(dateEnd.DateTime.Year, dateEnd.DateTime.Month, dateEnd.DateTime.Day, 23, 59, 59);

            bHeader.AllowFriday = checkAllowFriday.Checked;
            bHeader.AllowMonday = checkAllowMonday.Checked;
            bHeader.AllowPrice = varAllowPrice;
            bHeader.AllowPrice1 = varAllowPrice1;
            bHeader.AllowPrice2 = varAllowPrice2;
            bHeader.AllowPrice3 = varAllowPrice3;
            bHeader.AllowPrice4 = varAllowPrice4;
            bHeader.AllowPrice5 = varAllowPrice5;
            bHeader.AllowSaturday = checkAllowSaturday.Checked;
            bHeader.AllowSunday = checkAllowSunday.Checked;
            bHeader.AllowThursday = checkAllowThursday.Checked;
            bHeader.AllowTuesday = checkAllowTuesday.Checked;
            bHeader.AllowWednesday = checkAllowWednesday.Checked;

            bHeader.IsWholeReceipt = checkTypeWholeRec.Checked;
            // A minimum amount is only written for whole-receipt promotions; for the other types
            // MinAmt is left at whatever Create set.
            if (bHeader.IsWholeReceipt == true)
                bHeader.MinAmt = varMinAmt;

            // Only coupons may be always valid; for them the dates set above are cleared to null,
            // while a sale always gets AlwaysValid false and keeps its dates.
            if (!mIsSale)
            {
                bHeader.AlwaysValid = checkAlwaysValid.Checked;
                if (checkAlwaysValid.Checked)
                {
                    bHeader.StartDate = null;
                    bHeader.EndDate = null;
                }
            }
            else
                bHeader.AlwaysValid = false;

            bHeader.Barcode = textBarcode.Text;

            // The list is created on first use and grows with each call, so one header per call is
            // kept for later saving.
            mSaleCouponHeader.Add(bHeader);
        }

        /// <summary>
        /// Same as the store-group overload except that no group id is passed to Create; the fields
        /// it sets and the list it appends to are the same.
        /// </summary>
        private void CreateSaleCouponHeader()
        {

            Boolean isWhole = true;
            if (checkTypeWholeRec.Checked)
                isWhole = false;

            if (mSaleCouponHeader == null)
                mSaleCouponHeader = new EntityList<SaleCouponHeader>();

            // A null group id here is the only difference from the other overload's Create call.
            bHeader = SaleCouponHeader.Create(Form1.mPersMgr, cCompany.CompanyCode, cEmployee.EmployeeId, textPromoName.Text.Trim(), null, mIsSale,
                isWhole, varDiscAmt, varDiscIsPerc, Convert.ToInt64(varMaxItems), varApplyLowest, Convert.ToInt64(varMinItems),
                checkTypeCombo.Checked, checkQtyApplyReq.Checked, isWhole, Convert.ToInt64(varComboMaxItems));

            bHeader.StartDate = dateStart.DateTime;
            bHeader.EndDate = new DateTime(dateEnd.DateTime.Year, dateEnd.DateTime.Month, dateEnd.DateTime.Day, 23, 59, 59);

            bHeader.AllowFriday = checkAllowFriday.Checked;
            bHeader.AllowMonday = checkAllowMonday.Checked;
            bHeader.AllowPrice = varAllowPrice;
            bHeader.AllowPrice1 = varAllowPrice1;
            bHeader.AllowPrice2 = varAllowPrice2;
            bHeader.AllowPrice3 = varAllowPrice3;
            bHeader.AllowPrice4 = varAllowPrice4;
            bHeader.AllowPrice5 = varAllowPrice5;
            bHeader.AllowSaturday = checkAllowSaturday.Checked;
            bHeader.AllowSunday = checkAllowSunday.Checked;
            bHeader.AllowThursday = checkAllowThursday.Checked;
            bHeader.AllowTuesday = checkAllowTuesday.Checked;
            bHeader.AllowWednesday = checkAllowWednesday.Checked;

            bHeader.IsWholeReceipt = checkTypeWholeRec.Checked;
            if (bHeader.IsWholeReceipt == true)
                bHeader.MinAmt = varMinAmt;

            bHeader.Barcode = textBarcode.Text;

            if (!mIsSale)
            {
                bHeader.AlwaysValid = checkAlwaysValid.Checked;
                if (checkAlwaysValid.Checked)
                {
                    bHeader.StartDate = null;
                    bHeader.EndDate = null;
                }
            }
            else
                bHeader.AlwaysValid = false;

            mSaleCouponHeader.Add(bHeader);
        }

        /// <summary>
        /// Creates a filter row for the header currently in bHeader, so it must run after the
        /// matching CreateSaleCouponHeader call; the list is created on first use.
        /// </summary>
        private void CreateSaleCouponFilter(cSaleCouponFilter pFilter)
        {
            if (mSaleCouponFilter == null)
                mSaleCouponFilter = new EntityList<SaleCouponFilter>();

            SaleCouponFilter bCreate = SaleCouponFilter.Create(Form1.mPersMgr, bHeader.Id,
                pFilter.FilterDescription, pFilter.FilterField);

            mSaleCouponFilter.Add(bCreate);
        }

        /// <summary>
        /// Works like CreateSaleCouponFilter but through CreateCombo and into the separate combo
        /// list, and also returns the new entity to the caller.
        /// </summary>
        private SaleCouponFilter CreateSaleCouponComboFilter(cSaleCouponFilter pFilter)
        {

            if (mSaleCouponComboFilter == null)
                mSaleCouponComboFilter = new EntityList<SaleCouponFilter>();

            SaleCouponFilter bCreate = SaleCouponFilter.CreateCombo(Form1.mPersMgr, bHeader.Id,
                pFilter.FilterDescription, pFilter.FilterField);

            mSaleCouponComboFilter.Add(bCreate);

            return bCreate;
        }

        #endregion

        #region Page Control

        #region Wizard 

        /// <summary>
        /// Routes the wizard by hand: going forward, the page being left (PrevPage) decides both
        /// which Process method stores its input and which page comes next, and going back mirrors
        /// that routing. Each branch also runs the Check method for the target page so its Next
        /// button is right before it shows.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // This test is on the target page, so the always-valid option is shown for coupons
                // and hidden for sales before the question page appears.
                if (e.Page == page02Question1)
                {
                    if (mIsSale)
                        checkAlwaysValid.Visible = false;
                    else
                        checkAlwaysValid.Visible = true;
                }

                // Leaving the question page checks the dates; setting e.Cancel keeps the user on
                // that page.
                if (e.PrevPage == page02Question1)
                {
                    try
                    {
                        string pPromoCoupon = "Sale";
                        if (!mIsSale)
                            pPromoCoupon = "Coupon";

                        DateTime pDateStart = dateStart.DateTime;
                        DateTime pDateEnd = dateEnd.DateTime;

                        if (!checkAlwaysValid.Checked)
                        {
                            // The start date is compared to today at midnight and the end date by
                            // its day, so an end date of today still runs to the end of today.
                            // Only when both fall in the past is the user stopped; a past start
                            // with a later end is allowed.
                            if (pDateStart < DateTime.Today && pDateEnd.Date < DateTime.Today)
                            {
                                string pMessage = "You have set both the Start and End dates for this " + pPromoCoupon + " to past dates.";
                                pMessage = pMessage + System.Environment.NewLine + "This " + pPromoCoupon + " will not work because it is already past the set time period.";
                                pMessage = pMessage + System.Environment.NewLine + "Please correct this before continuing.";

                                XtraMessageBox.Show(pMessage);
                                e.Cancel = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the date check is only logged and navigation is not
                        // cancelled, so the wizard still moves on.
                        cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                    }
                }

                // The three type checkboxes are tested in order and the first one checked wins; if
                // none is checked, e.Page is left as the wizard set it.
                if (e.PrevPage == page03Type)
                {
                    if (checkTypeWholeRec.Checked)
                    {
                        e.Page = pageWhole01;
                    }
                    else if (checkTypeSimpleQty.Checked)
                    {
                        e.Page = pageQty01;
                        // Next on the quantity filter page stays off until at least one filter row
                        // exists.
                        CheckQtyFilterList();
                    }
                    else if (checkTypeCombo.Checked)
                    {
                        e.Page = pageCombo01;
                        CheckComboSaleFilterList1();
                    }
                }

                if (e.PrevPage == pageWhole01)
                {
                    // The whole-receipt path has a single settings page and goes straight on to
                    // store selection.
                    ProcessPageWhole01();
                    e.Page = page04Stores;
                }

                if (e.PrevPage == pageQty01)
                {
                    // The quantity path takes two pages: filters and item counts first, then the
                    // discount on pageQty02.
                    ProcessPageQty01();
                    e.Page = pageQty02;
                    CheckQtyDiscAmt();
                }

                if (e.PrevPage == pageQty02)
                {
                    ProcessPageQty02();
                    e.Page = page04Stores;
                }

                if (e.PrevPage == pageCombo01)
                {
                    // The combo path takes the first filter list and minimum items here, then a
                    // second filter list on pageCombo02.
                    ProcessPageCombo01();
                    e.Page = pageCombo02;
                    CheckComboSaleFilterList2();
                }

                if (e.PrevPage == pageCombo02)
                {
                    ProcessPageCombo02();
                    // After its second filter page the combo path reuses pageQty02 for the
                    // discount and price settings, so ProcessPageQty02 fills the discount fields
                    // for both quantity and combo promotions.
                    e.Page = pageQty02;
                    CheckQtyDiscAmt();
                }

                if (e.PrevPage == page04Stores)
                {
                    // Store choice is captured from the storeSelect flags when leaving the stores
                    // page, and the name page's Next state is set before it shows.
                    SetInvGroupFilter2();
                    e.Page = page05SetName;
                    CheckPromoName();
                }

                if (e.PrevPage == page05SetName)
                {
                    e.Page = pageComplete;
                }
            }

            // Backward moves return along the same path that was taken forward, based on which
            // type checkbox is set.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                if (e.PrevPage == pageWhole01)
                {
                    e.Page = page03Type;
                }

                if (e.PrevPage == pageQty01)
                {
                    e.Page = page03Type;
                }

                if (e.PrevPage == pageQty02)
                {
                    // pageQty02 is shared, so going back from it returns to pageQty01 for quantity
                    // promotions or pageCombo02 for combos.
                    if (checkTypeSimpleQty.Checked)
                        e.Page = pageQty01;
                    else if (checkTypeCombo.Checked)
                        e.Page = pageCombo02;
                }

                if (e.PrevPage == pageCombo01)
                {
                    e.Page = page03Type;
                }

                if (e.PrevPage == pageCombo02)
                {
                    e.Page = pageCombo01;
                }

                if (e.PrevPage == page04Stores)
                {
                    // Quantity and combo promotions both reach the stores page from pageQty02, so
                    // both return there.
                    if (checkTypeWholeRec.Checked)
                    {
                        e.Page = pageWhole01;
                    }
                    else if (checkTypeSimpleQty.Checked)
                    {
                        e.Page = pageQty02;
                    }
                    else if (checkTypeCombo.Checked)
                    {
                        e.Page = pageQty02;
                    }
                }

                if (e.PrevPage == page05SetName)
                {
                    e.Page = page04Stores;
                }

                if (e.PrevPage == pageComplete)
                {
                    e.Page = page05SetName;
                }
            }
        }

        /// <summary>
        /// Resets the validity page to today for both dates, not always valid and every weekday
        /// allowed; the start time is passed to the log call so it can record the run.
        /// </summary>
        private void DefaultDateFields()
        {
            DateTime pFuncStart = DateTime.Now;

            dateStart.DateTime = DateTime.Today;
            dateEnd.DateTime = DateTime.Today;

            checkAlwaysValid.Checked = false;

            checkAllowFriday.Checked = true;
            checkAllowMonday.Checked = true;
            checkAllowSaturday.Checked = true;
            checkAllowSunday.Checked = true;
            checkAllowThursday.Checked = true;
            checkAllowTuesday.Checked = true;
            checkAllowWednesday.Checked = true;

            cDebug.log_SaleCoupon("DefaultDateFields", pFuncStart);
        }

        /// <summary>
        /// For coupons only, swaps the word sale for coupon in the page texts. String.Replace is
        /// case-sensitive, which is why the welcome title is matched as "Sale" and the rest as
        /// "sale"; a second call finds nothing left to replace.
        /// </summary>
        private void SetSaleCouponText()
        {
            DateTime pFuncStart = DateTime.Now;

            if (!mIsSale)
            {
                page01Welcome.Text = page01Welcome.Text.Replace("Sale", "Coupon");

                page01Welcome.IntroductionText = page01Welcome.IntroductionText.Replace("sale", "coupon");
                page01Welcome.Refresh();

                page02Question1.Text = page02Question1.Text.Replace("sale", "coupon");
                page02Question1.DescriptionText = page02Question1.DescriptionText.Replace("sale", "coupon");

                labelDaysOfWeekActive.Text = labelDaysOfWeekActive.Text.Replace("sale", "coupon");

                page03Type.Text = page03Type.Text.Replace("sale", "coupon");
                page03Type.DescriptionText = page03Type.DescriptionText.Replace("sale", "coupon");
            }

            cDebug.log_SaleCoupon("SetSaleCouponText", pFuncStart);
        }

        /// <summary>
        /// The simple quantity type is the preselected promotion type.
        /// </summary>
        private void DefaultTypePage()
        {
            DateTime pFuncStart = DateTime.Now;

            checkTypeSimpleQty.Checked = true;

            cDebug.log_SaleCoupon("DefaultTypePage", pFuncStart);
        }

        /// <summary>
        /// Every price level starts allowed on the whole-receipt page.
        /// </summary>
        private void DefaultPageWhole01()
        {
            DateTime pFuncStart = DateTime.Now;

            checkWholeAllowPrice.Checked = true;
            checkWholeAllowPrice1.Checked = true;
            checkWholeAllowPrice2.Checked = true;
            checkWholeAllowPrice3.Checked = true;
            checkWholeAllowPrice4.Checked = true;
            checkWholeAllowPrice5.Checked = true;

            cDebug.log_SaleCoupon("DefaultPageWhole01", pFuncStart);
        }

        /// <summary>
        /// Copies the whole-receipt page into the shared fields that CreateSaleCouponHeader reads;
        /// it runs when this page is left going forward.
        /// </summary>
        private void ProcessPageWhole01()
        {
            varMinAmt = spinMinAmt.Value;
            varDiscAmt = spinWholeDiscAmt.Value;
            // The discount type is read from the combo box text, so only the exact text "Percent"
            // makes the discount a percentage and any other entry is treated as an amount.
            if (comboWholeDiscAmtType.Text == "Percent")
                varDiscIsPerc = true;
            else
                varDiscIsPerc = false;

            varAllowPrice = checkWholeAllowPrice.Checked;
            varAllowPrice1 = checkWholeAllowPrice1.Checked;
            varAllowPrice2 = checkWholeAllowPrice2.Checked;
            varAllowPrice3 = checkWholeAllowPrice3.Checked;
            varAllowPrice4 = checkWholeAllowPrice4.Checked;
            varAllowPrice5 = checkWholeAllowPrice5.Checked;
        }

        /// <summary>
        /// Next on the whole-receipt page needs a discount above zero; if reading the editor
        /// throws, Next is turned off.
        /// </summary>
        private void CheckWholeDiscAmt()
        {
            try
            {
                if (spinWholeDiscAmt.Value > 0)
                    pageWhole01.AllowNext = true;
                else
                    pageWhole01.AllowNext = false;
            }
            catch
            {
                pageWhole01.AllowNext = false;
            }
        }

        /// <summary>
        /// Every price level starts allowed on the shared discount page.
        /// </summary>
        private void DefaultPageQty02()
        {
            DateTime pFuncStart = DateTime.Now;

            checkQtyAllowPrice.Checked = true;
            checkQtyAllowPrice1.Checked = true;
            checkQtyAllowPrice2.Checked = true;
            checkQtyAllowPrice3.Checked = true;
            checkQtyAllowPrice4.Checked = true;
            checkQtyAllowPrice5.Checked = true;

            cDebug.log_SaleCoupon("DefaultPageQty02", pFuncStart);
        }

        /// <summary>
        /// Before the first Add the filter list is null, so Count throws and the catch turns Next
        /// off, just as an empty list does.
        /// </summary>
        private void CheckQtyFilterList()
        {
            try
            {
                if (qtySaleFilter.Count > 0)
                    pageQty01.AllowNext = true;
                else
                    pageQty01.AllowNext = false;
            }
            catch
            {
                pageQty01.AllowNext = false;
            }
        }

        /// <summary>
        /// A discount of 0 keeps Next off on pageQty02; any positive amount, such as 0.5, enables
        /// it.
        /// </summary>
        private void CheckQtyDiscAmt()
        {
            try
            {
                if (spinQtyDiscAmt.Value > 0)
                    pageQty02.AllowNext = true;
                else
                    pageQty02.AllowNext = false;
            }
            catch
            {
                pageQty02.AllowNext = false;
            }
        }

        /// <summary>
        /// varSaleFilter points at the same list as qtySaleFilter, so rows added to or removed from
        /// the grid after this still show up through it.
        /// </summary>
        private void ProcessPageQty01()
        {
            varMinItems = spinQtyMinItems.Value;
            varMaxItems = spinQtyMaxItems.Value;
            varSaleFilter = qtySaleFilter;
        }

        /// <summary>
        /// Serves both the quantity and combo paths, since both leave through pageQty02.
        /// </summary>
        private void ProcessPageQty02()
        {
            varDiscAmt = spinQtyDiscAmt.Value;
            if (comboQtyDiscAmtType.Text == "Percent")
                varDiscIsPerc = true;
            else
                varDiscIsPerc = false;
            varApplyLowest = checkQtyApplyLowest.Checked;
            varAllowPrice = checkQtyAllowPrice.Checked;
            varAllowPrice1 = checkQtyAllowPrice1.Checked;
            varAllowPrice2 = checkQtyAllowPrice2.Checked;
            varAllowPrice3 = checkQtyAllowPrice3.Checked;
            varAllowPrice4 = checkQtyAllowPrice4.Checked;
            varAllowPrice5 = checkQtyAllowPrice5.Checked;
        }

        /// <summary>
        /// Gates the first combo filter page on having at least one filter row; a null list throws
        /// and turns Next off.
        /// </summary>
        private void CheckComboSaleFilterList1()
        {
            try
            {
                if (comboSaleFilter.Count > 0)
                    pageCombo01.AllowNext = true;
                else
                    pageCombo01.AllowNext = false;
            }
            catch
            {
                pageCombo01.AllowNext = false;
            }
        }

        /// <summary>
        /// Same gate for the second combo filter list.
        /// </summary>
        private void CheckComboSaleFilterList2()
        {
            try
            {
                if (comboSaleComboFilter.Count > 0)
                    pageCombo02.AllowNext = true;
                else
                    pageCombo02.AllowNext = false;
            }
            catch
            {
                pageCombo02.AllowNext = false;
            }
        }

        /// <summary>
        /// The combo path sets only the minimum item count here; its maximum discounted items come
        /// from the second combo page.
        /// </summary>
        private void ProcessPageCombo01()
        {
            varMinItems = spinComboMinItems.Value;
            varSaleFilter = comboSaleFilter;
        }

        /// <summary>
        /// varSaleCouponFilter points at the second combo list itself, so later grid edits are seen
        /// through it.
        /// </summary>
        private void ProcessPageCombo02()
        {
            varComboMaxItems = spinComboMaxDiscItems.Value;
            varSaleCouponFilter = comboSaleComboFilter;
        }

        /// <summary>
        /// An empty name disables Next on the name page. The counter works from a limit of 20, so a
        /// name of 6 characters shows "Characters Left: 14".
        /// </summary>
        private void CheckPromoName()
        {
            try
            {
                if (textPromoName.Text == "")
                    page05SetName.AllowNext = false;
                else
                    page05SetName.AllowNext = true;
            }
            catch
            {
                page05SetName.AllowNext = false;
            }

            try
            {
                // The counter is plain subtraction, so text longer than 20 characters would show a
                // negative number.
                int pLength = 20 - textPromoName.Text.Length;
                labelPromoNameLengthLeft.Text = "Characters Left: " + pLength.ToString();
            }
            catch
            {
                labelPromoNameLengthLeft.Text = "Characters Left: 20";
            }
        }

        /// <summary>
        /// Barcode counter against a limit of 50: a 13-character barcode shows "Characters Left:
        /// 37".
        /// </summary>
        private void CheckBarcodeLength()
        {
            try
            {
                int pLength = 50 - textBarcode.Text.Length;
                labelBarcodeLength.Text = "Characters Left: " + pLength.ToString();
            }
            catch
            {
                labelBarcodeLength.Text = "Characters Left: 50";
            }
        }
        #endregion

        #region Stores Page

        /// <summary>
        /// Fills mSelectedStores from the rows selected in the store grid, or from every group in
        /// mInvGroup when no row is selected; it returns true in both cases.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            //Get the stores that were checked off
            if (mSelectedStores == null)
                mSelectedStores = new EntityList<InvGroup>();
            // Clearing first makes repeated calls rebuild the selection instead of adding stores a
            // second time.
            mSelectedStores.Clear();

            int[] pStoreSelectionLocations = mInvGroupGV.GetSelectedRows();

            if (pStoreSelectionLocations.Length > 0)
            {
                foreach (int i in pStoreSelectionLocations)
                {
                    // Grid rows are cStoreSelect items, and only their InvGroup is stored.
                    cStoreSelect pStore = (cStoreSelect)mInvGroupGV.GetRow(i);

                    mSelectedStores.Add(pStore.InvGroup);
                }

                return true;
            }
            else
            {
                foreach (InvGroup i in mInvGroup)
                {
                    mSelectedStores.Add(i);
                }

                return true;
            }
        }

        /// <summary>
        /// Fills mSelectedStores from the isSelected flags on storeSelect, which the Select All and
        /// Select None buttons set. If no store is ticked, every store in storeSelect is used, so a
        /// promotion never ends up with no stores.
        /// </summary>
        private bool SetInvGroupFilter2()
        {
            //Get the stores that were checked off
            if (mSelectedStores == null)
                mSelectedStores = new EntityList<InvGroup>();
            // Clearing first means going back to the stores page and forward again replaces the
            // earlier choice.
            mSelectedStores.Clear();


            List<cStoreSelect> pSelected = storeSelect.FindAll(x => x.isSelected);

            if (pSelected == null)
                pSelected = storeSelect;
            else if (pSelected.Count < 1)
                pSelected = storeSelect;

            foreach (cStoreSelect i in pSelected)
            {
                mSelectedStores.Add(i.InvGroup);
            }

            return true;
        }

        #endregion

        #region Store Selection GridView
        /// <summary>
        /// Gives the focused cell the highlight colour only when its row is selected and a white
        /// background otherwise, so focus alone does not look like a selection.
        /// </summary>
        private void mInvGroup_GV_CheckSelectedRow()
        {
            if (!mInvGroupGV.IsRowSelected(mInvGroupGV.FocusedRowHandle))
            {
                mInvGroupGV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                mInvGroupGV.Appearance.FocusedCell.BackColor = Color.FromArgb(83, 155, 215);
            }

        }

        /// <summary>
        /// Unselects each selected row one at a time, then recolours the focused cell because its
        /// row may just have been unselected.
        /// </summary>
        private void mInvGroup_UnselectAll()
        {
            int[] pSelected = mInvGroupGV.GetSelectedRows();

            if (pSelected.Length != 0)
            {
                foreach (int i in pSelected)
                {
                    mInvGroupGV.UnselectRow(i);
                }
            }

            mInvGroup_GV_CheckSelectedRow();
        }

        #endregion

        #region Button
        /// <summary>
        /// Sets the flag on every store, and RefreshData makes the grid show the new values; these
        /// flags are what SetInvGroupFilter2 reads.
        /// </summary>
        private void buttonStoreSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cStoreSelect i in storeSelect)
            {
                i.isSelected = true;
            }

            mInvGroupGV.RefreshData();
        }

        private void buttonStoreSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cStoreSelect i in storeSelect)
            {
                i.isSelected = false;
            }

            mInvGroupGV.RefreshData();
        }

        /// <summary>
        /// Adds a blank filter row for the user to fill in the grid, creating the list on first
        /// use, then rechecks the list so Next turns on with the first row.
        /// </summary>
        private void buttonQtyFilterAdd_Click(object sender, EventArgs e)
        {
            if (qtySaleFilter == null)
                qtySaleFilter = new List<cSaleCouponFilter>();

            cSaleCouponFilter pSaleFilter = new cSaleCouponFilter();
            qtySaleFilter.Add(pSaleFilter);

            qtySaleFilterGV.RefreshData();
            pageQty01.Refresh();
            CheckQtyFilterList();
        }

        private void buttonQtyFilterRemove_Click(object sender, EventArgs e)
        {
            if (qtySaleFilter.Count > 0)
            {
                // The focused row handle is mapped to its data source index so the right item is
                // removed even when the grid is sorted or filtered; the Count check keeps an empty
                // list from being indexed.
                cSaleCouponFilter pRemove = qtySaleFilter[qtySaleFilterGV.GetDataSourceRowIndex(qtySaleFilterGV.FocusedRowHandle)];
                qtySaleFilter.Remove(pRemove);
                pRemove = null;
            }
            qtySaleFilterGV.RefreshData();
            CheckQtyFilterList();
        }

        /// <summary>
        /// Previews the items matched by the current quantity filters, passing the name typed so
        /// far and the sale-or-coupon mode.
        /// </summary>
        private void buttonQtyFilterPreview_Click(object sender, EventArgs e)
        {
            xSaleCouponPreviewItems.ShowForm(mPersMgr, qtySaleFilter, textPromoName.Text, mIsSale, checkTypeWholeRec.Checked);
        }

        private void buttonComboFilterAdd1_Click(object sender, EventArgs e)
        {
            if (comboSaleFilter == null)
                comboSaleFilter = new List<cSaleCouponFilter>();

            cSaleCouponFilter pSaleFilter = new cSaleCouponFilter();
            comboSaleFilter.Add(pSaleFilter);

            comboSaleFilterGV.RefreshData();
            pageCombo01.Refresh();

            CheckComboSaleFilterList1();
        }

        private void buttonComboFilterRemove1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Previews the items matched by the first combo filter list.
        /// </summary>
        private void buttonComboFilterPreview1_Click(object sender, EventArgs e)
        {
            xSaleCouponPreviewItems.ShowForm(mPersMgr, comboSaleFilter, textPromoName.Text, mIsSale, checkTypeWholeRec.Checked);
        }
        #endregion

        #region Label
        /// <summary>
        /// Clicking the label flips the checkbox, so the label text works as part of the checkbox.
        /// </summary>
        private void labelQtyApplyLowest_Click(object sender, EventArgs e)
        {
            if (checkQtyApplyLowest.Checked)
                checkQtyApplyLowest.Checked = false;
            else
                checkQtyApplyLowest.Checked = true;

        }

        /// <summary>
        /// Clicking a type label checks its checkbox, giving the same result as clicking the
        /// checkbox itself.
        /// </summary>
        private void labelTypeWholeRec_Click(object sender, EventArgs e)
        {
            checkTypeWholeRec.Checked = true;
        }

        private void labeltypeSimpleQty_Click(object sender, EventArgs e)
        {
            checkTypeSimpleQty.Checked = true;
        }

        private void labelTypeCombo_Click(object sender, EventArgs e)
        {
            checkTypeCombo.Checked = true;
        }
        #endregion

        #region Spin
        /// <summary>
        /// Rechecks Next once the new discount value is in place.
        /// </summary>
        private void spinQtyDiscAmt_EditValueChanged(object sender, EventArgs e)
        {
            CheckQtyDiscAmt();
        }

        /// <summary>
        /// Clamps the discount as it is entered: in Percent mode 150 becomes 100, and in either
        /// mode -5 becomes 0, so a percentage always stays between 0 and 100.
        /// </summary>
        private void spinQtyDiscAmt_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (comboQtyDiscAmtType.Text == "Percent")
            {
                decimal pMax = 100;
                if (cConvert.ToDecimal(e.NewValue) > pMax)
                    e.NewValue = pMax;
            }

            if (cConvert.ToDecimal(e.NewValue) < 0)
                e.NewValue = 0m;
        }

        /// <summary>
        /// Rechecks Next on the whole-receipt page after each discount change.
        /// </summary>
        private void spinWholeDiscAmt_EditValueChanged(object sender, EventArgs e)
        {
          CheckWholeDiscAmt();
        }

        /// <summary>
        /// Same clamping as the quantity discount: at most 100 in Percent mode and never below 0.
        /// </summary>
        private void spinWholeDiscAmt_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (comboWholeDiscAmtType.Text == "Percent")
            {
                decimal pMax = 100;
                if (cConvert.ToDecimal(e.NewValue) > pMax)
                    e.NewValue = pMax;
            }

            if (cConvert.ToDecimal(e.NewValue) < 0)
                e.NewValue = 0m;
        }
        #endregion

        #region Text Edit Controls

        private void textPromoName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The name check runs as the text is edited, so Next and the character counter follow
            // what is typed. It is queued so it reads the text after the edit is applied.
            BeginInvoke(new Action(CheckPromoName));
        }

        /// <summary>
        /// Queued in the same way as the name check, so the counter reads the barcode after the
        /// edit is applied.
        /// </summary>
        private void textBarcode_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            BeginInvoke(new Action(CheckBarcodeLength));
        }

        #endregion

        #endregion
    }
}

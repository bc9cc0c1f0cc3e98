/*
 * Fills the customer edit form from the customer entity and writes edited values back. Each list
 * loader picks a date window from a group of check boxes, replaces a bound collection with a query
 * for that window and shows a total. LoadSoldItems calls LoadReceipts first and groups the loaded
 * receipt lines by item number. SaveFields copies each control into mCustomer only where the value
 * differs. It calls SaveFields_Address to find or create the address record, and it writes the
 * finance-charge setting through cArFinanceCustomer. The setting is compared against the value
 * cached by LoadFields_ArFinance, so that load must run before the save.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.ArFinance;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace BackOfficeV1_4.CustForms
{
    public partial class xCustEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Caches the finance-allowed flag in _arFinanceAllowed as well as showing it. SaveFields
        /// compares the check box against this cached value and calls ArFinanceAllowed_set only
        /// when the user changed it.
        /// </summary>
        private void LoadFields_ArFinance()
        {
            _arFinanceAllowed = cArFinanceCustomer.ArFinanceAllowed_get(mCustomer.CustomerCode);
            checkAllowFinanceCharges.Checked = _arFinanceAllowed;
            dateArFirstDate.EditValue = cArFinanceCustomer.ArFirstDate_get(mCustomer.CustomerCode);
            dateLastFinanceDate.EditValue = cArFinanceCustomer.ArLastFinanceDate_get(mCustomer.CustomerCode);
        }
        private void LoadFields_Totals()
        {
            textTotalItemsReturned.Text = mCustomer.TotalItemsReturned;
            textTotalItemsSold.Text = mCustomer.TotalItemsSold.ToString();
            textTotalReceiptAmt.Text = mCustomer.TotalReceipts.ToString();
            textTotalReceiptCount.Text = mCustomer.TotalReceiptsCount.ToString();
            textTotalReturnAmt.Text = mCustomer.TotalReturns.ToString();
            textTotalReturnCount.Text = mCustomer.TotalReturnsCount.ToString();
            textTotalSalesAmt.Text = mCustomer.TotalSales.ToString();
            textTotalSalesCount.Text = mCustomer.TotalSalesCount.ToString();
        }
        /// <summary>
        /// Builds a date window and reloads mReceiptHeader for this customer. The default window
        /// runs from midnight today to midnight tomorrow. The check boxes are tested in order and
        /// the first checked one wins. If none is checked, only today's receipts load.
        /// </summary>
        private void LoadReceipts()
        {
            DateTime start;
            DateTime end;
            end = DateTime.Today;
            end = end.AddDays(1);
            start = DateTime.Today;

            if (checkRecMtd.Checked)
            {
                // The window starts at whatever cDateTime.StartOfMonth returns and keeps the
                // default end of midnight tomorrow.
                start = cDateTime.StartOfMonth;
            }

            else if (checkRec60Days.Checked)
            {
                start = DateTime.Today.AddDays(-60);
            }

            else if (checkRec90Days.Checked)
            {
                start = DateTime.Today.AddDays(-90);
            }

            else if (checkRecAllSales.Checked)
            {
                // Uses a fixed early date as the lower bound for the all-receipts option.
                start = new DateTime(2009, 1, 1);
            }

            else if (checkRecRange.Checked)
            {
                // For a custom range, the end becomes the last millisecond of the chosen end day.
                // For example, an end of the 5th becomes the 5th plus one day, which is the 6th at
                // 00:00, minus 1 ms, which is the 5th at 23:59:59.999.
                start = dateRecStart.EditValue.ToDateTime();
                end = dateRecEnd.EditValue.ToDateTime();
                end = end.AddDays(1);
                end = end.AddMilliseconds(-1);
            }

            long customerCode = mCustomer.CustomerCode;

            // ReplaceRange swaps the whole contents of the bound collection for the query result,
            // so rows from an earlier window do not linger.
            mReceiptHeader.ReplaceRange(cReceiptHeader.getList_Cust(cPersMgr.mPersMgr, customerCode, start, end));

            // The total covers only the headers just loaded. An empty result shows 0.
            decimal total = mReceiptHeader.Sum(x => x.Total);
            textRecTotal.Text = total.ToString();
        }

        /// <summary>
        /// Same window rules as LoadReceipts, applied to the sales-order check boxes. Any exception
        /// is logged and swallowed, so on failure the grid and total keep their previous values.
        /// </summary>
        private void LoadSalesOrders()
        {
            try
            {
                DateTime start = DateTime.Today;
                DateTime end = DateTime.Today;
                end = DateTime.Today.AddDays(1);

                if (checkSOMTD.Checked)
                {
                    start = cDateTime.StartOfMonth;
                }

                else if (checkLast60Days.Checked)
                {
                    start = DateTime.Today.AddDays(-60);
                }

                else if (checkLast90Days.Checked)
                {
                    start = DateTime.Today.AddDays(-90);
                }

                else if (checkAllSalesOrders.Checked)
                {
                    start = new DateTime(2009, 1, 1);
                }

                else if (checkDateRange.Checked)
                {
                    start = dateOrderStart.EditValue.ToDateTime();
                    end = dateOrderEnd.EditValue.ToDateTime();
                    end = end.AddDays(1);
                    end = end.AddMilliseconds(-1);
                }

                long customerCode = mCustomer.CustomerCode;

                // The combo text chooses the completion filter. The cases match the literal item
                // text, so renaming a combo item sends it to the default branch, which calls the
                // overload that takes no completion flag.
                switch (cmbSalesOrderCompleteStatus.Text)
                {
                    case "Complete/Not Completed":
                        // The combined option runs two queries. Completed orders replace the list
                        // first, then not-completed orders are appended, so the grid holds
                        // completed rows followed by open ones.
                        mSOHeader.ReplaceRange(cSoHeader.getList(cPersMgr.mPersMgr, customerCode, true, start, end));
                        mSOHeader.AddRange(cSoHeader.getList(cPersMgr.mPersMgr, customerCode, false, start, end));
                        break;
                    case "Complete":
                        mSOHeader.ReplaceRange(cSoHeader.getList(cPersMgr.mPersMgr, customerCode, true, start, end));
                        break;
                    case "Not Completed":
                        mSOHeader.ReplaceRange(cSoHeader.getList(cPersMgr.mPersMgr, customerCode, false, start, end));
                        break;
                    default:
                        mSOHeader.ReplaceRange(cSoHeader.getList(cPersMgr.mPersMgr, customerCode, start, end));
                        break;
                }

                // Sums Total over whatever the switch left in mSOHeader, including both halves of
                // the combined case.
                decimal? total = mSOHeader.Sum(x => x.Total);
                txtSalesOrdersTotal.Text = total.ToString();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "LoadSalesOrders error");
            }
        }
        /// <summary>
        /// Groups receipt lines by item number. It reloads receipts first, so the items reflect the
        /// receipt tab's current window.
        /// </summary>
        private void LoadSoldItems()
        {
            DateTime startTime = DateTime.Now;

            DateTime start = DateTime.Today;
            DateTime end = DateTime.Today;
            end = DateTime.Today.AddDays(1);

            try
            {
                List<cCustomerItemsSold> soldList = new List<cCustomerItemsSold>();
                // Refreshes mReceiptHeader from the receipt window check boxes before it is walked
                // below.
                LoadReceipts();
                long? itemNum = null;

                foreach (ReceiptHeader header in mReceiptHeader)
                {
                   
                    foreach (ReceiptDetail detail in header.ReceiptDetails)
                    {

                        itemNum = detail.ItemNum;

                        // Linear search by ItemNum, so the work grows with distinct items times
                        // detail lines. The first line for an item creates the entry from that
                        // detail and its header. Later lines add the header and update the
                        // quantity on the existing entry.
                        cCustomerItemsSold x = soldList.Find(s => s.ItemNum == itemNum);

                        if (x == null)
                        {
                            x = new cCustomerItemsSold(detail, header);
                            soldList.Add(x);
                        }
                        else
                        {
                            x.AddReceipt(header);
                            x.UpdateQuantity(detail);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            // Logs the timing against startTime, captured on entry. This runs even when the loop
            // threw, because the catch above swallows the exception.
            cDebug.log_General("CustomerEdit - LoadSoldItems", startTime);
        }

        /// <summary>
        /// Loads items sold over a chosen window and binds them to the grid. The checks here are
        /// independent ifs, not an else-if chain, so when several are checked the last matching one
        /// wins. For example, checking both 60 days and range uses the range.
        /// </summary>
        private void LoadSoldItems2()
        {
            DateTime start = DateTime.Today;
            DateTime end = DateTime.Today;
            end = DateTime.Today.AddDays(1);

            if (checkItemsSold_mtd.Checked)
            {
                start = cDateTime.StartOfMonth;
            }

            if (checkItemsSold_60days.Checked)
                start = DateTime.Today.AddDays(-60);
            if (checkItemsSold_90days.Checked)
                start = DateTime.Today.AddDays(-90);
            if (checkItemsSold_all.Checked)
                start = new DateTime(2009, 1, 1);

            if (checkItemsSold_range.Checked)
            {
                // Reads the editors' DateTime property directly. The range end is the end day plus
                // one day, with no millisecond trimmed, so it is midnight after the chosen end
                // day.
                start = dateItemsSold_start.DateTime;
                end = dateItemsSold_end.DateTime;
                end = end.AddDays(1);
            }
            itemsSold = cCustomer.getItemsSold(mCustomer.CustomerCode, start, end);


            // Rebinds the binding source to the new list, points the grid at it and refreshes the
            // view so the new rows show.
            itemsSoldBS.DataSource = itemsSold;
            itemsSoldGC.DataSource = itemsSoldBS;

            itemsSoldGV.RefreshData();
        }

        /// <summary>
        /// Copies every editable control into mCustomer. Each property is assigned only when it
        /// differs, so properties whose value already matches are never written.
        /// </summary>
        private void SaveFields()
        {
            if (mCustomer.CustomerId != textCustomerId.Text) mCustomer.CustomerId = textCustomerId.Text;

            if (mCustomer.FirstName != textFirstName.Text) mCustomer.FirstName = textFirstName.Text;
            if (mCustomer.LastName != textLastName.Text) mCustomer.LastName = textLastName.Text;
            if (mCustomer.Company != textCompany.Text) mCustomer.Company = textCompany.Text;

            // Resolves the address before the remaining fields. It can create a new address record
            // and fix up its id before the customer's AddressId is set.
            SaveFields_Address();


            // The phone is normalized through cString.alphaNumOnly2 before comparing. A phone
            // typed with different punctuation but the same normalized text leaves Phone
            // untouched.
            string phone = cString.alphaNumOnly2(textPhone.Text);
            if (mCustomer.Phone != phone) mCustomer.Phone = phone;
            if (mCustomer.Mobile != textMobile.Text) mCustomer.Mobile = textMobile.Text;
            if (mCustomer.Fax != textFax.Text) mCustomer.Fax = textFax.Text;
            if (mCustomer.Email != textEmail.Text) mCustomer.Email = textEmail.Text;

            DateTime? dateCompare;
            // Dates are converted to nullable values and compared with lifted !=. An empty editor
            // and a null stored date count as equal, so nothing is written.
            dateCompare = dateTrackDate1.EditValue.ToDateTimeVar();
            if (mCustomer.TrackDate1 != dateCompare) mCustomer.TrackDate1 = dateCompare;
            dateCompare = dateTrackDate2.EditValue.ToDateTimeVar();
            if (mCustomer.TrackDate2 != dateCompare) mCustomer.TrackDate2 = dateCompare;
            dateCompare = dateTrackDate3.EditValue.ToDateTimeVar();
            if (mCustomer.TrackDate3 != dateCompare) mCustomer.TrackDate3 = dateCompare;
            dateCompare = dateTrackDate4.EditValue.ToDateTimeVar();
            if (mCustomer.TrackDate4 != dateCompare) mCustomer.TrackDate4 = dateCompare;
            dateCompare = dateTrackDate5.EditValue.ToDateTimeVar();
            if (mCustomer.TrackDate5 != dateCompare) mCustomer.TrackDate5 = dateCompare;

            if (mCustomer.Udf1 != textUdf1.Text) mCustomer.Udf1 = textUdf1.Text;
            if (mCustomer.Udf2 != textUdf2.Text) mCustomer.Udf2 = textUdf2.Text;
            if (mCustomer.Udf3 != textUdf3.Text) mCustomer.Udf3 = textUdf3.Text;
            if (mCustomer.Udf4 != textUdf4.Text) mCustomer.Udf4 = textUdf4.Text;
            if (mCustomer.Udf5 != textUdf5.Text) mCustomer.Udf5 = textUdf5.Text;
            if (mCustomer.Udf6 != textUdf6.Text) mCustomer.Udf6 = textUdf6.Text;
            if (mCustomer.Udf7 != textUdf7.Text) mCustomer.Udf7 = textUdf7.Text;
            if (mCustomer.Udf8 != textUdf8.Text) mCustomer.Udf8 = textUdf8.Text;

            if (mCustomer.Notes != memoNotes.Text) mCustomer.Notes = memoNotes.Text;

            if (mCustomer.Inactive != checkInactive.Checked) mCustomer.Inactive = checkInactive.Checked;
            if (mCustomer.DisableCash != checkDisableCash.Checked) mCustomer.DisableCash = checkDisableCash.Checked;
            if (mCustomer.DisableCreditCard != checkDisableCreditCard.Checked) mCustomer.DisableCreditCard = checkDisableCreditCard.Checked;
            if (mCustomer.DisableCheck != checkDisableCheck.Checked) mCustomer.DisableCheck = checkDisableCheck.Checked;
            if (mCustomer.DisableGiftCard != checkDisableGiftCard.Checked) mCustomer.DisableGiftCard = checkDisableGiftCard.Checked;
            if (mCustomer.AllowOnAccount != checkAllowOnAccount.Checked) mCustomer.AllowOnAccount = checkAllowOnAccount.Checked;
            decimal? decimalCompare;
            // Spin editor values are compared as nullable decimals in the same way as the dates
            // above.
            decimalCompare = spinOnAccountLimit.EditValue.ToDecimalVar();
            if (mCustomer.OnAccountLimit != decimalCompare) mCustomer.OnAccountLimit = decimalCompare;

            decimalCompare = spinOnAccountBalance.EditValue.ToDecimalVar();
            if (mCustomer.OnAccountBalance != decimalCompare) mCustomer.OnAccountBalance = decimalCompare;

            decimalCompare = spinStoreCredit.EditValue.ToDecimalVar();
            if (mCustomer.StoreCredit != decimalCompare) mCustomer.StoreCredit = decimalCompare;

            if (mCustomer.ResellerId != textResellerId.Text) mCustomer.ResellerId = textResellerId.Text;
            if (mCustomer.BillingTerms != textBillingTerms.Text) mCustomer.BillingTerms = textBillingTerms.Text;

            if (mCustomer.IsGlobalDisc != checkIsGlobalDisc.Checked) mCustomer.IsGlobalDisc = checkIsGlobalDisc.Checked;

            decimalCompare = spinGlobalDiscPerc.EditValue.ToDecimalVar();
            if (mCustomer.GlobalDiscPerc != decimalCompare) mCustomer.GlobalDiscPerc = decimalCompare;

            if (mCustomer.IsCatgDisc != checkIsCatgDisc.Checked) mCustomer.IsCatgDisc = checkIsCatgDisc.Checked;
            if (mCustomer.IsTaxExempt != checkIsTaxExempt.Checked) mCustomer.IsTaxExempt = checkIsTaxExempt.Checked;
            if (mCustomer.UsePriceLevel != checkUsePriceLevel.Checked) mCustomer.UsePriceLevel = checkUsePriceLevel.Checked;
            // Stores the combo's position, not its text, so the price level depends on the order
            // of the combo items. It becomes -1 when nothing is selected.
            if (mCustomer.CustPriceLevel != comboPriceLevel.SelectedIndex)
                mCustomer.CustPriceLevel = comboPriceLevel.SelectedIndex;
            // parentCustCode is a form field set elsewhere in the class. It is copied as-is.
            if (mCustomer.ParentCustCode != parentCustCode) mCustomer.ParentCustCode = parentCustCode;

            // The finance flag is saved through cArFinanceCustomer rather than on mCustomer. It is
            // written only when the check box differs from the value cached at load.
            if (checkAllowFinanceCharges.Checked != _arFinanceAllowed)
                cArFinanceCustomer.ArFinanceAllowed_set(mCustomer.CustomerCode, checkAllowFinanceCharges.Checked);
            // When finance charges are on and no first date was loaded or entered,
            // VerifyArFirstDate is called for this customer.
            if (checkAllowFinanceCharges.Checked && dateArFirstDate.EditValue == null)
                cArFinanceCustomer.VerifyArFirstDate(mCustomer.CustomerCode);
        }

        /// <summary>
        /// Mirrors LoadSalesOrders for service orders, with the same window rules and the same
        /// swallow-and-log handling of errors.
        /// </summary>
        private void LoadServiceOrders()
        {
            try
            {
                DateTime start = DateTime.Today;
                DateTime end = DateTime.Today;
                end = DateTime.Today.AddDays(1);

                if (checkServiceMTD.Checked)
                {
                    start = cDateTime.StartOfMonth;
                }

                else if (checkServiceLast60Days.Checked)
                {
                    start = DateTime.Today.AddDays(-60);
                }

                else if (checkServiceLast90Days.Checked)
                {
                    start = DateTime.Today.AddDays(-90);
                }

                else if (checkAllServices.Checked)
                {
                    start = new DateTime(2009, 1, 1);
                }

                else if (checkServiceDateRange.Checked)
                {
                    start = dateServiceStart.EditValue.ToDateTime();
                    end = dateServiceEnd.EditValue.ToDateTime();
                    end = end.AddDays(1);
                    end = end.AddMilliseconds(-1);
                }

                long customerCode = mCustomer.CustomerCode;

                switch (cmbServiceOrderStatus.Text)
                {
                    // Unlike sales orders, the combined option makes a single query with the
                    // overload that takes no completion flag, the same as the default branch.
                    case "Complete/Not Completed":
                        mServiceHeader.ReplaceRange(cServiceHeader.getList(cPersMgr.mPersMgr, customerCode, start, end));
                        break;
                    case "Complete":
                        mServiceHeader.ReplaceRange(cServiceHeader.getList(cPersMgr.mPersMgr, customerCode, true, start, end));
                        break;
                    case "Not Completed":
                        mServiceHeader.ReplaceRange(cServiceHeader.getList(cPersMgr.mPersMgr, customerCode, false, start, end));
                        break;
                    default:
                        mServiceHeader.ReplaceRange(cServiceHeader.getList(cPersMgr.mPersMgr, customerCode, start, end));
                        break;
                }

                // Totals TotalActual, not Total. The null-conditional yields a null total, shown
                // as empty text, when mServiceHeader is null.
                decimal? total = mServiceHeader?.Sum(x => x.TotalActual);
                txtServicesTotal.Text = total.ToString();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "LoadSalesOrders error");
            }
        }

        /// <summary>
        /// Points the customer at an address record matching all six typed fields. Editing the
        /// address moves the customer to another record and does not change the record it used
        /// before.
        /// </summary>
        private void SaveFields_Address()
        {
            string add1 = textAddress1.Text;
            string add2 = textAddress2.Text;
            string city = textCity.Text;
            string state = textState.Text;
            string zip = textZip.Text;
            string country = textCountry.Text;

            // Looks for an existing address with these exact values. When found, that record is
            // reused and may be shared with other customers.
            mAddress = cAddress.FindAddress(add1, add2, city, state, zip, country);

            if (mAddress == null)
            {
                // No match was found, so a new address is created for the current company from the
                // first two lines. Its ZipId is cleared and ForceIdFixup is called so that the
                // AddressId copied below belongs to the new record.
                mAddress = Model.Addresses.Create(Form1.mPersMgr, cCompany.CompanyCode,
                    add1, add2);
                mAddress.ZipId = null;
                Form1.mPersMgr.ForceIdFixup();
            }

            // All six fields are written in both cases. On a found record they repeat the values
            // it was looked up by.
            mAddress.Address1 = add1;
            mAddress.Address2 = add2;
            mAddress.City = city;
            mAddress.State = state;
            mAddress.Zip = zip;
            mAddress.Country = country;
            if (mCustomer.AddressId != mAddress.AddressId) mCustomer.AddressId = mAddress.AddressId;
        }

        /// <summary>
        /// Takes the captions for the tracking-date and user-defined fields from the company
        /// settings, so each company's own field names label these editors.
        /// </summary>
        private void SetFieldLabels()
        {
            labelTrackDate1.Text = cCompany.CustTrackDate1;
            labelTrackDate2.Text = cCompany.CustTrackDate2;
            labelTrackDate3.Text = cCompany.CustTrackDate3;
            labelTrackDate4.Text = cCompany.CustTrackDate4;
            labelTrackDate5.Text = cCompany.CustTrackDate5;

            labelUdf1.Text = cCompany.CustUdf1;
            labelUdf2.Text = cCompany.CustUdf2;
            labelUdf3.Text = cCompany.CustUdf3;
            labelUdf4.Text = cCompany.CustUdf4;
            labelUdf5.Text = cCompany.CustUdf5;
            labelUdf6.Text = cCompany.CustUdf6;
            labelUdf7.Text = cCompany.CustUdf7;
            labelUdf8.Text = cCompany.CustUdf8;
        }
    }
}

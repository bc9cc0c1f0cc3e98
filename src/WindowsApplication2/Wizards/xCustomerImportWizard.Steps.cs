// The customer import wizard's steps: creating the customers, the page buttons, the progress
// bars, the column sets of the preview, confirm and results grids and the page guard.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.ModelHelpers;

namespace WindowsApplication2.Wizards
{
    public partial class xCustomerImportWizard
    {
        /// <summary>Created customers (and loyalty records) saved together while the import runs.</summary>
        private const int IntermediateSaveCount = 100;

        #region "Process Items"


        /// <summary>
        /// Creates a customer for each confirmed row and saves them in batches. tempCount counts
        /// new records (customers, loyalty records, addresses) since the last save; processedCount
        /// drives the progress bar. A row is skipped without error when its CustomerId is "", when
        /// both names are "", or when a customer with that CustomerId is already in mCustomer with
        /// a company code. Any exception while one row is built rolls back that row's new records
        /// and adds the row to mImportErrorList, and the loop moves on to the next row.
        /// </summary>
        private void ProcessCreateItems()
        {
            tempCount = 0;
            processedCount = 0;
            // The total counts every confirmed row, including the ones that are skipped, so the
            // bar still reaches 100% on the last row.
            processedTotal = mConfirmData.Count;
            mImportErrorList = new List<cDataImportCustomer>();

            // An existing list is kept, so customers created by an earlier run of the wizard stay
            // in it.
            if (createdCustomers == null) { createdCustomers = new EntityList<Customer>(); }

            foreach (cDataImportCustomer vData in mConfirmData)
            {
                processedCount = processedCount + 1;
                // The progress is updated before the row is handled. Example: the 3rd row of 12
                // shows 25%.
                SetProcessConfirm(processedCount, processedTotal);
                Customer tCustomer = null;
                Loyalty tLoyalty = null;

                try
                {
                    if (vData.CustomerId != "")
                    {
                        if (vData.FirstName != "" || vData.LastName != "")
                        {
                            // The match is an exact, case-sensitive comparison of CustomerId
                            // strings.
                            Predicate<Customer> tPred = delegate (Customer pCust)
                            {
                                if (pCust.CustomerId == vData.CustomerId)
                                { return true; }
                                return false;
                            };
                            bool tImport = true;
                            var tFind = mCustomer.Find(tPred);
                            // A match whose CompanyCode is null does not block the import; only a
                            // match that has a company code does.
                            if (tFind != null)
                            { if (tFind.CompanyCode != null) { tImport = false; } }
                            
                            if (tImport)
                            {
                                // Each created entity adds one to tempCount, so
                                // CheckIntermediateSave can tell when a batch is full.
                                tCustomer = Customer.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode));
                                tempCount++;
                                tCustomer.CustomerId = vData.CustomerId;
                                // Null names and company keep whatever values Create gave the new
                                // customer; an empty string is copied over them.
                                if (vData.FirstName != null) { tCustomer.FirstName = vData.FirstName; }
                                if (vData.LastName != null) { tCustomer.LastName = vData.LastName; }
                                if (vData.Company != null) { tCustomer.Company = vData.Company; }
                                // The address is linked only when street, city, state and zip are
                                // all filled in; if any is "", the customer gets no address, even
                                // when the other parts were given.
                                if (vData.Address1 != "" && vData.City != "" && vData.State != "" && vData.Zip != "")
                                { tCustomer.AddressId = FindAddressId(vData); }
                                else { tCustomer.AddressId = null; }
                                tCustomer.Phone = vData.Phone;
                                tCustomer.Mobile = vData.Cell;
                                tCustomer.Fax = vData.Fax;
                                tCustomer.Email = vData.Email;
                                tCustomer.CreateDate = DateTime.Now;
                                tCustomer.ModifyDate = DateTime.Now;
                                // When the text is "", the store credit keeps the value Create
                                // gave it, unlike the date and account fields below, which are set
                                // to null.
                                if (vData.StoreCredit != "") { tCustomer.StoreCredit = cConvert.ToDecimalVar(vData.StoreCredit); }
                                // Each blank or null date is stored as null, and any other text
                                // goes through cConvert.ToDateTimeVar. The same pattern is used
                                // for the other four track dates and for the last sale date.
                                if (vData.TrackDate1 != "" && vData.TrackDate1 != null) { tCustomer.TrackDate1 = cConvert.ToDateTimeVar(vData.TrackDate1); }
                                else { tCustomer.TrackDate1 = null; }
                                if (vData.TrackDate2 != "" && vData.TrackDate2 != null) { tCustomer.TrackDate2 = cConvert.ToDateTimeVar(vData.TrackDate2); }
                                else { tCustomer.TrackDate2 = null; }
                                if (vData.TrackDate3 != "" && vData.TrackDate3 != null) { tCustomer.TrackDate3 = cConvert.ToDateTimeVar(vData.TrackDate3); }
                                else { tCustomer.TrackDate3 = null; }
                                if (vData.TrackDate4 != "" && vData.TrackDate4 != null) { tCustomer.TrackDate4 = cConvert.ToDateTimeVar(vData.TrackDate4); }
                                else { tCustomer.TrackDate4 = null; }
                                if (vData.TrackDate5 != "" && vData.TrackDate5 != null) { tCustomer.TrackDate5 = cConvert.ToDateTimeVar(vData.TrackDate5); }
                                else { tCustomer.TrackDate5 = null; }
                                if (vData.LastSaleDate != "" && vData.LastSaleDate != null) { tCustomer.LastSaleDate = cConvert.ToDateTimeVar(vData.LastSaleDate); }
                                else { tCustomer.LastSaleDate = null; }
                                if (vData.UDF1 != "" && vData.UDF1 != null) { tCustomer.Udf1 = vData.UDF1; }
                                else { tCustomer.Udf1 = ""; }  //must be empty to allow testing for null
                                if (vData.UDF2 != "" && vData.UDF2 != null) { tCustomer.Udf2 = vData.UDF2; }
                                else { tCustomer.Udf2 = ""; }
                                if (vData.UDF3 != "" && vData.UDF3 != null) { tCustomer.Udf3 = vData.UDF3; }
                                else { tCustomer.Udf3 = ""; }
                                if (vData.UDF4 != "" && vData.UDF4 != null) { tCustomer.Udf4 = vData.UDF4; }
                                else { tCustomer.Udf4 = ""; }
                                if (vData.UDF5 != "" && vData.UDF5 != null) { tCustomer.Udf5 = vData.UDF5; }
                                else { tCustomer.Udf5 = ""; }
                                if (vData.UDF6 != "" && vData.UDF6 != null) { tCustomer.Udf6 = vData.UDF6; }
                                else { tCustomer.Udf6 = ""; }
                                if (vData.UDF7 != "" && vData.UDF7 != null) { tCustomer.Udf7 = vData.UDF7; }
                                else { tCustomer.Udf7 = ""; }
                                if (vData.UDF8 != "" && vData.UDF8 != null) { tCustomer.Udf8 = vData.UDF8; }
                                else { tCustomer.Udf8 = ""; }
                                // A blank or null balance or limit becomes null rather than zero;
                                // other text is parsed by cConvert.ToDecimalVar.
                                if (vData.OnAccountBalance != "" && vData.OnAccountBalance != null) { tCustomer.OnAccountBalance = cConvert.ToDecimalVar(vData.OnAccountBalance); }
                                else { tCustomer.OnAccountBalance = null; }
                                if (vData.OnAccountLimit != "" && vData.OnAccountLimit != null) { tCustomer.OnAccountLimit = cConvert.ToDecimalVar(vData.OnAccountLimit); }
                                else { tCustomer.OnAccountLimit = null; }
                                // Both flags are nullable: blank text gives null, and anything
                                // else is parsed by cConvert.ToBoolVar.
                                if (vData.AllowOnAccount != "" && vData.AllowOnAccount != null) { tCustomer.AllowOnAccount = cConvert.ToBoolVar((vData.AllowOnAccount)); }
                                else { tCustomer.AllowOnAccount = null; }
                                if (vData.UsePriceLevel != "" && vData.UsePriceLevel != null) { tCustomer.UsePriceLevel = cConvert.ToBoolVar(vData.UsePriceLevel); }
                                else { tCustomer.UsePriceLevel = null; }
                                // Only the exact texts "1" to "5" and "Price Level 1" to "Price
                                // Level 5" give a level. Example: "Price Level 3" gives 3, while
                                // "price level 3", "6" or " 3" give 0, and so does a blank value.
                                if (vData.CustPriceLevel != "" && vData.CustPriceLevel != null)
                                {
                                    switch(vData.CustPriceLevel)
                                    {
                                        case "1": { tCustomer.CustPriceLevel = 1; break; }
                                        case "Price Level 1": { tCustomer.CustPriceLevel = 1; break; }
                                        case "2": { tCustomer.CustPriceLevel = 2; break; }
                                        case "Price Level 2": { tCustomer.CustPriceLevel = 2; break; }
                                        case "3": { tCustomer.CustPriceLevel = 3; break; }
                                        case "Price Level 3": { tCustomer.CustPriceLevel = 3; break; }
                                        case "4": { tCustomer.CustPriceLevel = 4; break; }
                                        case "Price Level 4": { tCustomer.CustPriceLevel = 4; break; }
                                        case "5": { tCustomer.CustPriceLevel = 5; break; }
                                        case "Price Level 5": { tCustomer.CustPriceLevel = 5; break; }
                                        default: { tCustomer.CustPriceLevel = 0; break; }
                                    }
                                }
                                else
                                {
                                    tCustomer.CustPriceLevel = 0;
                                }
                                // IsGlobalDisc is set to true only when the parsed percentage is
                                // above zero. A value of 0 or less stores the percentage but
                                // leaves the flag as Create left it.
                                if (vData.DiscountPerc != "" && vData.DiscountPerc != null) 
                                { 
                                    tCustomer.GlobalDiscPerc = cConvert.ToDecimalVar(vData.DiscountPerc);
                                    if(tCustomer.GlobalDiscPerc > 0) { tCustomer.IsGlobalDisc = true; }
                                }
                                // The loyalty record is keyed by LoyaltyLookup when that column
                                // has text, and otherwise by the CustomerId. Example:
                                // LoyaltyPoints "250" gives 250 earned, 0 redeemed and a balance
                                // of 250.
                                if (vData.LoyaltyPoints != "" && vData.LoyaltyPoints != null)
                                {
                                    string tCustomerAPI = vData.CustomerId;
                                    if (vData.LoyaltyLookup != "" && vData.LoyaltyLookup != null) { tCustomerAPI = vData.LoyaltyLookup; }

                                    tempCount++;
                                    tLoyalty = Loyalty.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), tCustomerAPI);
                                    tLoyalty.PointsEarned = cConvert.ToInt(vData.LoyaltyPoints);
                                    tLoyalty.PointsRedeemed = 0;
                                    tLoyalty.PointsBalance = cConvert.ToInt(vData.LoyaltyPoints);
                                    // The customer points to the loyalty record through its Id,
                                    // which is read right after Create and before anything is
                                    // saved.
                                    tCustomer.Loyaltyid = tLoyalty.Id;

                                    // The list is created on first use, and the record is added so
                                    // that the catch block below can take it out again if the row
                                    // fails later on.
                                    if (mLoyalty == null) { mLoyalty = new EntityList<Loyalty>(); }
                                    mLoyalty.Add(tLoyalty);
                                }

                                if (vData.TaxOverrideReceipt != "" && vData.TaxOverrideReceipt != null)
                                {
                                    // Unlike the other flags, this one uses cConvert.ToBool, so
                                    // the value is not nullable.
                                    tCustomer.TaxOverrideReceipt = cConvert.ToBool((vData.TaxOverrideReceipt));
                                }
                                if (vData.TaxGroup != "" && vData.TaxGroup != null)
                                {
                                    // Looks up the tax group of this company whose name equals the
                                    // cell text exactly; when no group is found, TaxGroupId keeps
                                    // the value Create gave it.
                                    RdbQuery tQuery = new RdbQuery(typeof(TaxGroups));
                                    tQuery.AddClause(TaxGroupsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                                    tQuery.AddClause(TaxGroupsDataRow.TaxGroupEntityColumn, EntityQueryOp.EQ, (vData.TaxGroup));
                                    TaxGroups tTaxGroup = mPersMgr.GetEntity<TaxGroups>(tQuery, QueryStrategy.Normal);

                                    if(!cTaxGroup.isNullEntity(tTaxGroup))
                                    {
                                        tCustomer.TaxGroupId = tTaxGroup.TaxGroupId;
                                    }
                                }

                                //Parent CustID number
                                if (!string.IsNullOrWhiteSpace(vData.ParentCustomerId))
                                {
                                    string tParentCustomerId = vData.ParentCustomerId;
                                    // The parent is found through its customer id; when the lookup
                                    // returns null, ParentCustCode is left unset and the row is
                                    // still imported.
                                    var tParentCustomerCode = cCustomer.getCustomerCode(mPersMgr, tParentCustomerId);
                                    if (tParentCustomerCode != null)
                                        tCustomer.ParentCustCode = tParentCustomerCode;
                                }


                                // Once the customer is added, a later row in the same run with the
                                // same CustomerId finds it through the predicate above, and is
                                // skipped if it has a company code.
                                mCustomer.Add(tCustomer);
                                createdCustomers.Add(tCustomer);
                                mImported.Add(vData);
                                // The references are cleared before the batch check, so the catch
                                // block no longer rejects a customer or loyalty record already
                                // listed as imported.
                                tCustomer = null;
                                tLoyalty = null;

                                CheckIntermediateSave();
                            }
                        }
                    }
                }
                catch
                {
                    // The failed row's loyalty record is removed from the list and its changes are
                    // rejected, and so are the customer's, so the next save does not write a
                    // half-built row.
                    if (tLoyalty != null)
                    {
                        if (mLoyalty != null) { mLoyalty.Remove(tLoyalty); }
                        tLoyalty.RejectChanges();
                    }
                    if (tCustomer != null) { tCustomer.RejectChanges(); }
                    mImportErrorList.Add(vData);
                }
            }
            // Saves whatever is left from the last batch, which is fewer than
            // IntermediateSaveCount records.
            SaveAllChanges();
        }

        #endregion

        /// <summary>
        /// Builds the preview rows and sets up their columns before the page changes, so the
        /// preview grid opens already filled in.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Builds the preview rows before the columns are chosen, so the grid is not refreshed
            // against stale data.
            CreateConvertTable();
            SetPreviewColumns();

            //unlock selections
            NextPressedTab01 = true;

            //change wizard page
            xtraTabControl1.SelectedTabPage = tab02PreviewItems;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only rows whose CustomerCode is null are selected; rows that match a customer already on
        /// file are cleared, which keeps them out of the import.
        /// </summary>
        private void buttonSelectAll_Preview_Click(object sender, EventArgs e)
        {
            foreach (cDataImportCustomer tData in mConvertData)
            {
                if (tData.CustomerCode == null) { tData.ConfirmCreate = true; }
                else { tData.ConfirmCreate = false; }
            }
            // The rows are changed in place, so the grid must be refreshed to show the new check
            // boxes.
            mConvertDataGV.RefreshData();
        }

        private void buttonSelectNone_Preview_Click(object sender, EventArgs e)
        {
            foreach (cDataImportCustomer tData in mConvertData)
            { tData.ConfirmCreate = false; }
            mConvertDataGV.RefreshData();
        }

        /// <summary>
        /// The preview rows are dropped so that they are built again from the mapping when Next is
        /// pressed; the flag lets the page guard allow this one move back.
        /// </summary>
        private void buttonPrevious_Preview_Click(object sender, EventArgs e)
        {
            mConvertData.Clear();

            //lock selections
            NextPressedTab02 = true;

            xtraTabControl1.SelectedTabPage = tab01MapColumns;
            // The processing panel is hidden so that the mapping page does not show an old
            // progress bar.
            panelProcessing.Visible = false;
        }

        private void buttonNext_Preview_Click(object sender, EventArgs e)
        {
            // Builds the confirm rows from the preview before the confirm columns are set.
            LoadConfirmTable();
            SetConfirmColumns();

            //lock selections
            NextPressedTab02 = true;

            //change wizard page
            xtraTabControl1.SelectedTabPage = tab03ConfirmItems;
        }

        /// <summary>
        /// Clears the confirm rows so that they are rebuilt from the current check boxes on the
        /// next visit, and sets the preview columns in order again.
        /// </summary>
        private void buttonPrevious_Confirm_Click(object sender, EventArgs e)
        {
            mConfirmData.Clear();
            SetPreviewColumnOrder();

            NextPressedTab03 = true;
            xtraTabControl1.SelectedTabPage = tab02PreviewItems;
        }

        private void buttonNext_Confirm_Click(object sender, EventArgs e)
        {
            // The company name is shown in the question so that the user can see which company the
            // import goes to.
            string tMsg = "Continue with the import for " + cCompany.CompanyName + "?";
            tMsg += System.Environment.NewLine + "WARNING: This cannot be undone.";
            DialogResult tResult = XtraMessageBox.Show(tMsg, "Continue?", MessageBoxButtons.YesNo);
            if (tResult == DialogResult.Yes)
            {
                // The import runs only on Yes; on No the page stays where it is and nothing is
                // written.
                ProcessImportItems();

                SetResultsColumns();

                NextPressedTab03 = true;
                xtraTabControl1.SelectedTabPage = tab04Results;
            }
        }

        /// <summary>
        /// This handler does nothing, so the results page offers no way back.
        /// </summary>
        private void buttonPrevious_Results_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows count1 out of count2 as a whole percentage on the processing panel. Example: 50 of
        /// 200 gives 25 and "25% Complete". The bar and label are changed only when the whole
        /// percent changes, so 1,000 rows cause about 100 repaints instead of 1,000. A count2 of 0
        /// throws on the division, is caught, and leaves the display as it was.
        /// </summary>
        private void SetProcessStatus(string status1, int count1, int count2)
        {
            try
            {
                //first label
                if (labelProgress.Text == "labelProgress")
                {
                    // The label still shows its designer text the first time, so it is replaced
                    // with a starting value before the first real update.
                    labelProgress.Text = "0% Complete";
                    panelProcessing.Refresh();
                }

                //count
                decimal dCount1 = cConvert.ToDecimal(count1);
                decimal dCount2 = cConvert.ToDecimal(count2);
                // The counts are divided as decimals, because integer division would give 0 for
                // every row before the last.
                decimal tCalc = dCount1 / dCount2;
                tCalc = tCalc * 100;
                int tCalcNum = cConvert.ToInt(tCalc);

                //compare positions
                if (progressConvert.Position != tCalcNum)
                {
                    progressConvert.Position = tCalcNum;

                    string tCalcNumer = tCalcNum.ToString() + "% Complete";
                    labelProgress.Text = tCalcNumer;
                    panelProcessing.Refresh();
                }
            }
            catch
            {
                //do nothing - errors occur during closing methods if process are accessed and fields not loaded
            }
        }

        /// <summary>
        /// Follows the same rules as SetProcessStatus, but for the confirm page's bar and label;
        /// the first label change there does not repaint the panel on its own.
        /// </summary>
        private void SetProcessConfirm(int count1, int count2)
        {
            try
            {
                //first label
                if (labelStatus_Confirm.Text == "labelProgress")
                {
                    labelStatus_Confirm.Text = "0% Complete";
                }

                //count
                decimal dCount1 = cConvert.ToDecimal(count1);
                decimal dCount2 = cConvert.ToDecimal(count2);
                decimal tCalc = dCount1 / dCount2;
                tCalc = tCalc * 100;
                int tCalcNum = cConvert.ToInt(tCalc);

                //compare positions
                if (progressConfirm.Position != tCalcNum)
                {
                    progressConfirm.Position = tCalcNum;

                    string tCalcNumer = tCalcNum.ToString() + "% Complete";
                    labelStatus_Confirm.Text = tCalcNumer;
                    panelProcessing_Confirm.Refresh();
                }
            }
            catch
            {
                //do nothing - errors occur during closing methods if process are accessed and fields not loaded
            }
        }

        /// <summary>
        /// Hides every preview column except the create box, then shows one column for each field
        /// chosen in the thirty mapping editors, and finally orders them. Columns whose field was
        /// not mapped stay hidden.
        /// </summary>
        private void SetPreviewColumns()
        {
            //reset view options
            foreach (DevExpress.XtraGrid.Columns.GridColumn tColumn in mConvertDataGV.Columns)
            {
                if (tColumn.FieldName == "ConfirmCreate") { tColumn.Visible = true; }
                else { tColumn.Visible = false; }
            }

            //set the standard columns                                                  
            colConfirmCreate.VisibleIndex = 0;

            ////see if a mapped column
            SetPreviewColumnVisible(mCol01Edit.Text);
            SetPreviewColumnVisible(mCol02Edit.Text);
            SetPreviewColumnVisible(mCol03Edit.Text);
            SetPreviewColumnVisible(mCol04Edit.Text);
            SetPreviewColumnVisible(mCol05Edit.Text);
            SetPreviewColumnVisible(mCol06Edit.Text);
            SetPreviewColumnVisible(mCol07Edit.Text);
            SetPreviewColumnVisible(mCol08Edit.Text);
            SetPreviewColumnVisible(mCol09Edit.Text);
            SetPreviewColumnVisible(mCol10Edit.Text);
            SetPreviewColumnVisible(mCol11Edit.Text);
            SetPreviewColumnVisible(mCol12Edit.Text);
            SetPreviewColumnVisible(mCol13Edit.Text);
            SetPreviewColumnVisible(mCol14Edit.Text);
            SetPreviewColumnVisible(mCol15Edit.Text);
            SetPreviewColumnVisible(mCol16Edit.Text);
            SetPreviewColumnVisible(mCol17Edit.Text);
            SetPreviewColumnVisible(mCol18Edit.Text);
            SetPreviewColumnVisible(mCol19Edit.Text);
            SetPreviewColumnVisible(mCol20Edit.Text);
            SetPreviewColumnVisible(mCol21Edit.Text);
            SetPreviewColumnVisible(mCol22Edit.Text);
            SetPreviewColumnVisible(mCol23Edit.Text);
            SetPreviewColumnVisible(mCol24Edit.Text);
            SetPreviewColumnVisible(mCol25Edit.Text);
            SetPreviewColumnVisible(mCol26Edit.Text);
            SetPreviewColumnVisible(mCol27Edit.Text);
            SetPreviewColumnVisible(mCol28Edit.Text);
            SetPreviewColumnVisible(mCol29Edit.Text);
            SetPreviewColumnVisible(mCol30Edit.Text);

            // The order must be set after visibility, because it reads each column's Visible flag.
            SetPreviewColumnOrder();
        }

        /// <summary>
        /// Shows the preview column for a mapped field name. The two placeholder texts and any name
        /// not listed here show nothing, and a field mapped twice just sets Visible a second time.
        /// </summary>
        private void SetPreviewColumnVisible(string FieldName)
        {
            try
            {
                if (FieldName == "Select Column") { return; }
                if (FieldName == "-Do Not Import-") { return; }

                if (FieldName == "First Name")
                {
                    colFirstName.Visible = true;
                }
                else if (FieldName == "Last Name")
                {
                    colLastName.Visible = true;
                }
                else if (FieldName == "Company")
                {
                    colCompany.Visible = true;
                }
                else if (FieldName == "Address 1")
                {
                    colAddress1.Visible = true;
                }
                else if (FieldName == "Address 2")
                {
                    colAddress2.Visible = true;
                }
                else if (FieldName == "City")
                {
                    colCity.Visible = true;
                }
                else if (FieldName == "State")
                {
                    colState.Visible = true;
                }
                else if (FieldName == "Zip")
                {
                    colZip.Visible = true;
                }
                else if (FieldName == "Country")
                {
                    colCountry.Visible = true;
                }
                else if (FieldName == "Phone")
                {
                    colPhone.Visible = true;
                }
                else if (FieldName == "Fax")
                {
                    colFax.Visible = true;
                }
                else if (FieldName == "Cell")
                {
                    colCell.Visible = true;
                }
                else if (FieldName == "Email")
                {
                    colEmail.Visible = true;
                }
                else if (FieldName == "CustomerId")
                {
                    colCustomerId.Visible = true;
                }
                else if (FieldName == "Store Credit")
                {
                    colStoreCredit.Visible = true;
                }
                else if (FieldName == "Track Date 1")
                {
                    colTrackDate1.Visible = true;
                }
                else if (FieldName == "Track Date 2")
                {
                    colTrackDate2.Visible = true;
                }
                else if (FieldName == "Track Date 3")
                {
                    colTrackDate3.Visible = true;
                }
                else if (FieldName == "Track Date 4")
                {
                    colTrackDate4.Visible = true;
                }
                else if (FieldName == "Track Date 5")
                {
                    colTrackDate5.Visible = true;
                }
                else if (FieldName == "Last Sale Date")
                {
                    colLastSaleDate.Visible = true;
                }
                else if (FieldName == "UDF1")
                {
                    colUDF1.Visible = true;
                }
                else if (FieldName == "UDF2")
                {
                    colUDF2.Visible = true;
                }
                else if (FieldName == "UDF3")
                {
                    colUDF3.Visible = true;
                }
                else if (FieldName == "UDF4")
                {
                    colUDF4.Visible = true;
                }
                else if (FieldName == "UDF5")
                {
                    colUDF5.Visible = true;
                }
                else if (FieldName == "UDF6")
                {
                    colUDF6.Visible = true;
                }
                else if (FieldName == "UDF7")
                {
                    colUDF7.Visible = true;
                }
                else if (FieldName == "UDF8")
                {
                    colUDF8.Visible = true;
                }
                else if (FieldName == "OnAccount Balance")
                {
                    colOnAccountBalance.Visible = true;
                }
                else if (FieldName == "OnAccount Limit")
                {
                    colOnAccountLimit.Visible = true;
                }
                else if (FieldName == "Allow OnAccount")
                {
                    colAllowOnAccount.Visible = true;
                }
                else if (FieldName == "UsePriceLevel")
                {
                    colUsePriceLevel.Visible = true;
                }
                else if (FieldName == "CustPriceLevel")
                {
                    colCustPriceLevel.Visible = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Puts the create box first and then each visible column in a fixed field order, whatever
        /// the order of the file's columns. Example: with CustomerId, City and Email mapped, the
        /// indexes are 0 for the create box, 1 for CustomerId, 2 for City and 3 for Email.
        /// </summary>
        private void SetPreviewColumnOrder()
        {
            int tCount = 0;

            colConfirmCreate.VisibleIndex = tCount;
            tCount ++;
            if (colCustomerId.Visible) { colCustomerId.VisibleIndex = tCount; tCount++; }
            if (colFirstName.Visible) { colFirstName.VisibleIndex = tCount; tCount++; }
            if (colLastName.Visible) { colLastName.VisibleIndex = tCount; tCount++; }
            if (colCompany.Visible) { colCompany.VisibleIndex = tCount; tCount++; }
            if (colAddress1.Visible) { colAddress1.VisibleIndex = tCount; tCount++; }
            if (colAddress2.Visible) { colAddress2.VisibleIndex = tCount; tCount++; }
            if (colCity.Visible) { colCity.VisibleIndex = tCount; tCount++; }
            if (colState.Visible) { colState.VisibleIndex = tCount; tCount++; }
            if (colZip.Visible) { colZip.VisibleIndex = tCount; tCount++; }
            if (colCountry.Visible) { colCountry.VisibleIndex = tCount; tCount++; }
            if (colPhone.Visible) { colPhone.VisibleIndex = tCount; tCount++; }
            if (colFax.Visible) { colFax.VisibleIndex = tCount; tCount++; }
            if (colCell.Visible) { colCell.VisibleIndex = tCount; tCount++; }
            if (colEmail.Visible) { colEmail.VisibleIndex = tCount; tCount++; }
            if (colStoreCredit.Visible) { colStoreCredit.VisibleIndex = tCount; tCount++; }
            if (colTrackDate1.Visible) { colTrackDate1.VisibleIndex = tCount; tCount++; }
            if (colTrackDate2.Visible) { colTrackDate2.VisibleIndex = tCount; tCount++; }
            if (colTrackDate3.Visible) { colTrackDate3.VisibleIndex = tCount; tCount++; }
            if (colTrackDate4.Visible) { colTrackDate4.VisibleIndex = tCount; tCount++; }
            if (colTrackDate5.Visible) { colTrackDate5.VisibleIndex = tCount; tCount++; }
            if (colUDF1.Visible) { colUDF1.VisibleIndex = tCount; tCount++; }
            if (colUDF2.Visible) { colUDF2.VisibleIndex = tCount; tCount++; }
            if (colUDF3.Visible) { colUDF3.VisibleIndex = tCount; tCount++; }
            if (colUDF4.Visible) { colUDF4.VisibleIndex = tCount; tCount++; }
            if (colUDF5.Visible) { colUDF5.VisibleIndex = tCount; tCount++; }
            if (colUDF6.Visible) { colUDF6.VisibleIndex = tCount; tCount++; }
            if (colUDF7.Visible) { colUDF7.VisibleIndex = tCount; tCount++; }
            if (colUDF8.Visible) { colUDF8.VisibleIndex = tCount; tCount++; }
            if (colOnAccountBalance.Visible) { colOnAccountBalance.VisibleIndex = tCount; tCount++; }
            if (colUsePriceLevel.Visible) { colUsePriceLevel.VisibleIndex = tCount; tCount++; }
            if (colCustPriceLevel.Visible) { colCustPriceLevel.VisibleIndex = tCount; tCount++; }
        }

        /// <summary>
        /// Follows the same rules as SetPreviewColumns, but on the confirm grid, where every column
        /// starts out hidden and no create box is kept.
        /// </summary>
        private void SetConfirmColumns()
        {
            //clear columns
            foreach (DevExpress.XtraGrid.Columns.GridColumn tColumn in mConfirmDataGV.Columns)
            { tColumn.Visible = false; }

            ////see if a mapped column
            SetConfirmColumnVisible(mCol01Edit.Text);
            SetConfirmColumnVisible(mCol02Edit.Text);
            SetConfirmColumnVisible(mCol03Edit.Text);
            SetConfirmColumnVisible(mCol04Edit.Text);
            SetConfirmColumnVisible(mCol05Edit.Text);
            SetConfirmColumnVisible(mCol06Edit.Text);
            SetConfirmColumnVisible(mCol07Edit.Text);
            SetConfirmColumnVisible(mCol08Edit.Text);
            SetConfirmColumnVisible(mCol09Edit.Text);
            SetConfirmColumnVisible(mCol10Edit.Text);
            SetConfirmColumnVisible(mCol11Edit.Text);
            SetConfirmColumnVisible(mCol12Edit.Text);
            SetConfirmColumnVisible(mCol13Edit.Text);
            SetConfirmColumnVisible(mCol14Edit.Text);
            SetConfirmColumnVisible(mCol15Edit.Text);
            SetConfirmColumnVisible(mCol16Edit.Text);
            SetConfirmColumnVisible(mCol17Edit.Text);
            SetConfirmColumnVisible(mCol18Edit.Text);
            SetConfirmColumnVisible(mCol19Edit.Text);
            SetConfirmColumnVisible(mCol20Edit.Text);
            SetConfirmColumnVisible(mCol21Edit.Text);
            SetConfirmColumnVisible(mCol22Edit.Text);
            SetConfirmColumnVisible(mCol23Edit.Text);
            SetConfirmColumnVisible(mCol24Edit.Text);
            SetConfirmColumnVisible(mCol25Edit.Text);
            SetConfirmColumnVisible(mCol26Edit.Text);
            SetConfirmColumnVisible(mCol27Edit.Text);
            SetConfirmColumnVisible(mCol28Edit.Text);
            SetConfirmColumnVisible(mCol29Edit.Text);
            SetConfirmColumnVisible(mCol30Edit.Text);

            // The order runs last, because it reads the visibility just set.
            SetConfirmColumnOrder();
        }

        /// <summary>
        /// Each button that changes the page sets the flag of the page it leaves; any other change
        /// (there are no tab headers to click) is refused.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Each flag is reset as soon as it is read, so one button press allows exactly one
            // page change. Example: after buttonNext_Click, leaving the mapping page is allowed
            // once, and a second change away from it is refused until the flag is set again.
            if (e.PrevPage == tab01MapColumns) { e.Cancel = !NextPressedTab01; NextPressedTab01 = false; }
            else if (e.PrevPage == tab02PreviewItems) { e.Cancel = !NextPressedTab02; NextPressedTab02 = false; }
            else if (e.PrevPage == tab03ConfirmItems) { e.Cancel = !NextPressedTab03; NextPressedTab03 = false; }
            else if (e.PrevPage == tab04Results) { e.Cancel = !NextPressedTab04; NextPressedTab04 = false; }
        }

        /// <summary>In the preview only the create box can be changed, and only for customers not already on file.</summary>
        private void mConvertDataGV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A focused row that is not a cDataImportCustomer is treated as missing, and editing
            // is refused.
            cDataImportCustomer row = mConvertDataGV.GetFocusedRow() as cDataImportCustomer;
            // Rows that already have a CustomerCode cannot be ticked by hand, which matches what
            // Select All does.
            e.Cancel = mConvertDataGV.FocusedColumn != colConfirmCreate || row == null || row.CustomerCode != null;
        }

        /// <summary>The address of the row: an address already on file with the same parts, else a new one.</summary>
        private long? FindAddressId(cDataImportCustomer pData)
        {
            // A null second address line or country is treated as "", both for the search and for
            // a new address.
            string address2 = pData.Address2 ?? "";
            string country = pData.Country ?? "";
            // An existing address matching all six parts is reused, and no new record is created
            // for it.
            Addresses found = cAddress.FindAddress(pData.Address1, address2, pData.City, pData.State, pData.Zip, country);
            if (found != null) return found.AddressId;

            // The new address counts toward the batch size, but no save check is made here; the
            // check runs after the customer is added. Its AddressId is read before any save.
            Addresses address = Addresses.Create(mPersMgr, cCompany.CompanyCode, pData.Address1, address2);
            address.City = pData.City;
            address.State = pData.State;
            address.Zip = pData.Zip;
            address.Country = country;
            tempCount++;
            return address.AddressId;
        }

        /// <summary>Saves once enough new records have piled up, so a long import is not held in memory to the end.</summary>
        private void CheckIntermediateSave()
        {
            // tempCount counts customers, loyalty records and addresses alike. Example: if each
            // row adds a customer, a loyalty record and a new address, 33 rows give 99, and the
            // 34th gives 102 and triggers a save.
            if (tempCount >= IntermediateSaveCount)
            {
                SaveAllChanges();
                // The count is reset even when the save failed, because SaveAllChanges handles the
                // error itself and returns normally.
                tempCount = 0;
            }
        }

        /// <summary>Saves the created customers, addresses and loyalty records.</summary>
        private void SaveAllChanges()
        {
            try
            {
                // Any save error is logged and shown but not thrown again, so the import loop goes
                // on to the next rows, and a failing batch can show one message per save.
                cPersistenceHelper.SaveChanges_Basic(mPersMgr);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Customer import save");
                XtraMessageBox.Show("The imported customers could not all be saved: " + ex.Message);
            }
        }

        #region Confirm and results columns (the preview's column sets, on the confirm and results grids)
        /// <summary>
        /// Follows the same rules as SetPreviewColumnVisible, but for the confirm grid's columns,
        /// whose names end in 1.
        /// </summary>
        private void SetConfirmColumnVisible(string FieldName)
        {
            try
            {
                if (FieldName == "Select Column") { return; }
                if (FieldName == "-Do Not Import-") { return; }

                if (FieldName == "First Name")
                {
                    colFirstName1.Visible = true;
                }
                else if (FieldName == "Last Name")
                {
                    colLastName1.Visible = true;
                }
                else if (FieldName == "Company")
                {
                    colCompany1.Visible = true;
                }
                else if (FieldName == "Address 1")
                {
                    colAddress11.Visible = true;
                }
                else if (FieldName == "Address 2")
                {
                    colAddress21.Visible = true;
                }
                else if (FieldName == "City")
                {
                    colCity1.Visible = true;
                }
                else if (FieldName == "State")
                {
                    colState1.Visible = true;
                }
                else if (FieldName == "Zip")
                {
                    colZip1.Visible = true;
                }
                else if (FieldName == "Country")
                {
                    colCountry1.Visible = true;
                }
                else if (FieldName == "Phone")
                {
                    colPhone1.Visible = true;
                }
                else if (FieldName == "Fax")
                {
                    colFax1.Visible = true;
                }
                else if (FieldName == "Cell")
                {
                    colCell1.Visible = true;
                }
                else if (FieldName == "Email")
                {
                    colEmail1.Visible = true;
                }
                else if (FieldName == "CustomerId")
                {
                    colCustomerId1.Visible = true;
                }
                else if (FieldName == "Store Credit")
                {
                    colStoreCredit1.Visible = true;
                }
                else if (FieldName == "Track Date 1")
                {
                    colTrackDate11.Visible = true;
                }
                else if (FieldName == "Track Date 2")
                {
                    colTrackDate21.Visible = true;
                }
                else if (FieldName == "Track Date 3")
                {
                    colTrackDate31.Visible = true;
                }
                else if (FieldName == "Track Date 4")
                {
                    colTrackDate41.Visible = true;
                }
                else if (FieldName == "Track Date 5")
                {
                    colTrackDate51.Visible = true;
                }
                else if (FieldName == "Last Sale Date")
                {
                    colLastSaleDate1.Visible = true;
                }
                else if (FieldName == "UDF1")
                {
                    colUDF11.Visible = true;
                }
                else if (FieldName == "UDF2")
                {
                    colUDF21.Visible = true;
                }
                else if (FieldName == "UDF3")
                {
                    colUDF31.Visible = true;
                }
                else if (FieldName == "UDF4")
                {
                    colUDF41.Visible = true;
                }
                else if (FieldName == "UDF5")
                {
                    colUDF51.Visible = true;
                }
                else if (FieldName == "UDF6")
                {
                    colUDF61.Visible = true;
                }
                else if (FieldName == "UDF7")
                {
                    colUDF71.Visible = true;
                }
                else if (FieldName == "UDF8")
                {
                    colUDF81.Visible = true;
                }
                else if (FieldName == "OnAccount Balance")
                {
                    colOnAccountBalance1.Visible = true;
                }
                else if (FieldName == "OnAccount Limit")
                {
                    colOnAccountLimit1.Visible = true;
                }
                else if (FieldName == "Allow OnAccount")
                {
                    colAllowOnAccount1.Visible = true;
                }
                else if (FieldName == "UsePriceLevel")
                {
                    colUsePriceLevel1.Visible = true;
                }
                else if (FieldName == "CustPriceLevel")
                {
                    colCustPriceLevel1.Visible = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Follows the same fixed field order as the preview, starting at index 0, because the
        /// confirm grid has no create box column.
        /// </summary>
        private void SetConfirmColumnOrder()
        {
            int tCount = 0;

            if (colCustomerId1.Visible) { colCustomerId1.VisibleIndex = tCount; tCount++; }
            if (colFirstName1.Visible) { colFirstName1.VisibleIndex = tCount; tCount++; }
            if (colLastName1.Visible) { colLastName1.VisibleIndex = tCount; tCount++; }
            if (colCompany1.Visible) { colCompany1.VisibleIndex = tCount; tCount++; }
            if (colAddress11.Visible) { colAddress11.VisibleIndex = tCount; tCount++; }
            if (colAddress21.Visible) { colAddress21.VisibleIndex = tCount; tCount++; }
            if (colCity1.Visible) { colCity1.VisibleIndex = tCount; tCount++; }
            if (colState1.Visible) { colState1.VisibleIndex = tCount; tCount++; }
            if (colZip1.Visible) { colZip1.VisibleIndex = tCount; tCount++; }
            if (colCountry1.Visible) { colCountry1.VisibleIndex = tCount; tCount++; }
            if (colPhone1.Visible) { colPhone1.VisibleIndex = tCount; tCount++; }
            if (colFax1.Visible) { colFax1.VisibleIndex = tCount; tCount++; }
            if (colCell1.Visible) { colCell1.VisibleIndex = tCount; tCount++; }
            if (colEmail1.Visible) { colEmail1.VisibleIndex = tCount; tCount++; }
            if (colStoreCredit1.Visible) { colStoreCredit1.VisibleIndex = tCount; tCount++; }
            if (colTrackDate11.Visible) { colTrackDate11.VisibleIndex = tCount; tCount++; }
            if (colTrackDate21.Visible) { colTrackDate21.VisibleIndex = tCount; tCount++; }
            if (colTrackDate31.Visible) { colTrackDate31.VisibleIndex = tCount; tCount++; }
            if (colTrackDate41.Visible) { colTrackDate41.VisibleIndex = tCount; tCount++; }
            if (colTrackDate51.Visible) { colTrackDate51.VisibleIndex = tCount; tCount++; }
            if (colUDF11.Visible) { colUDF11.VisibleIndex = tCount; tCount++; }
            if (colUDF21.Visible) { colUDF21.VisibleIndex = tCount; tCount++; }
            if (colUDF31.Visible) { colUDF31.VisibleIndex = tCount; tCount++; }
            if (colUDF41.Visible) { colUDF41.VisibleIndex = tCount; tCount++; }
            if (colUDF51.Visible) { colUDF51.VisibleIndex = tCount; tCount++; }
            if (colUDF61.Visible) { colUDF61.VisibleIndex = tCount; tCount++; }
            if (colUDF71.Visible) { colUDF71.VisibleIndex = tCount; tCount++; }
            if (colUDF81.Visible) { colUDF81.VisibleIndex = tCount; tCount++; }
            if (colOnAccountBalance1.Visible) { colOnAccountBalance1.VisibleIndex = tCount; tCount++; }
            if (colUsePriceLevel1.Visible) { colUsePriceLevel1.VisibleIndex = tCount; tCount++; }
            if (colCustPriceLevel1.Visible) { colCustPriceLevel1.VisibleIndex = tCount; tCount++; }
        }

        /// <summary>
        /// Follows the same rules as SetPreviewColumnVisible, but for the results grid's columns,
        /// whose names end in 2.
        /// </summary>
        private void SetResultsColumnVisible(string FieldName)
        {
            try
            {
                if (FieldName == "Select Column") { return; }
                if (FieldName == "-Do Not Import-") { return; }

                if (FieldName == "First Name")
                {
                    colFirstName2.Visible = true;
                }
                else if (FieldName == "Last Name")
                {
                    colLastName2.Visible = true;
                }
                else if (FieldName == "Company")
                {
                    colCompany2.Visible = true;
                }
                else if (FieldName == "Address 1")
                {
                    colAddress12.Visible = true;
                }
                else if (FieldName == "Address 2")
                {
                    colAddress22.Visible = true;
                }
                else if (FieldName == "City")
                {
                    colCity2.Visible = true;
                }
                else if (FieldName == "State")
                {
                    colState2.Visible = true;
                }
                else if (FieldName == "Zip")
                {
                    colZip2.Visible = true;
                }
                else if (FieldName == "Country")
                {
                    colCountry2.Visible = true;
                }
                else if (FieldName == "Phone")
                {
                    colPhone2.Visible = true;
                }
                else if (FieldName == "Fax")
                {
                    colFax2.Visible = true;
                }
                else if (FieldName == "Cell")
                {
                    colCell2.Visible = true;
                }
                else if (FieldName == "Email")
                {
                    colEmail2.Visible = true;
                }
                else if (FieldName == "CustomerId")
                {
                    colCustomerId2.Visible = true;
                }
                else if (FieldName == "Store Credit")
                {
                    colStoreCredit2.Visible = true;
                }
                else if (FieldName == "Track Date 1")
                {
                    colTrackDate12.Visible = true;
                }
                else if (FieldName == "Track Date 2")
                {
                    colTrackDate22.Visible = true;
                }
                else if (FieldName == "Track Date 3")
                {
                    colTrackDate32.Visible = true;
                }
                else if (FieldName == "Track Date 4")
                {
                    colTrackDate42.Visible = true;
                }
                else if (FieldName == "Track Date 5")
                {
                    colTrackDate52.Visible = true;
                }
                else if (FieldName == "Last Sale Date")
                {
                    colLastSaleDate2.Visible = true;
                }
                else if (FieldName == "UDF1")
                {
                    colUDF12.Visible = true;
                }
                else if (FieldName == "UDF2")
                {
                    colUDF22.Visible = true;
                }
                else if (FieldName == "UDF3")
                {
                    colUDF32.Visible = true;
                }
                else if (FieldName == "UDF4")
                {
                    colUDF42.Visible = true;
                }
                else if (FieldName == "UDF5")
                {
                    colUDF52.Visible = true;
                }
                else if (FieldName == "UDF6")
                {
                    colUDF62.Visible = true;
                }
                else if (FieldName == "UDF7")
                {
                    colUDF72.Visible = true;
                }
                else if (FieldName == "UDF8")
                {
                    colUDF82.Visible = true;
                }
                else if (FieldName == "OnAccount Balance")
                {
                    colOnAccountBalance2.Visible = true;
                }
                else if (FieldName == "OnAccount Limit")
                {
                    colOnAccountLimit2.Visible = true;
                }
                else if (FieldName == "Allow OnAccount")
                {
                    colAllowOnAccount2.Visible = true;
                }
                else if (FieldName == "UsePriceLevel")
                {
                    colUsePriceLevel2.Visible = true;
                }
                else if (FieldName == "CustPriceLevel")
                {
                    colCustPriceLevel2.Visible = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses the same fixed order as the confirm grid, starting at index 0, on the results grid.
        /// </summary>
        private void SetResultsColumnOrder()
        {
            int tCount = 0;

            if (colCustomerId2.Visible) { colCustomerId2.VisibleIndex = tCount; tCount++; }
            if (colFirstName2.Visible) { colFirstName2.VisibleIndex = tCount; tCount++; }
            if (colLastName2.Visible) { colLastName2.VisibleIndex = tCount; tCount++; }
            if (colCompany2.Visible) { colCompany2.VisibleIndex = tCount; tCount++; }
            if (colAddress12.Visible) { colAddress12.VisibleIndex = tCount; tCount++; }
            if (colAddress22.Visible) { colAddress22.VisibleIndex = tCount; tCount++; }
            if (colCity2.Visible) { colCity2.VisibleIndex = tCount; tCount++; }
            if (colState2.Visible) { colState2.VisibleIndex = tCount; tCount++; }
            if (colZip2.Visible) { colZip2.VisibleIndex = tCount; tCount++; }
            if (colCountry2.Visible) { colCountry2.VisibleIndex = tCount; tCount++; }
            if (colPhone2.Visible) { colPhone2.VisibleIndex = tCount; tCount++; }
            if (colFax2.Visible) { colFax2.VisibleIndex = tCount; tCount++; }
            if (colCell2.Visible) { colCell2.VisibleIndex = tCount; tCount++; }
            if (colEmail2.Visible) { colEmail2.VisibleIndex = tCount; tCount++; }
            if (colStoreCredit2.Visible) { colStoreCredit2.VisibleIndex = tCount; tCount++; }
            if (colTrackDate12.Visible) { colTrackDate12.VisibleIndex = tCount; tCount++; }
            if (colTrackDate22.Visible) { colTrackDate22.VisibleIndex = tCount; tCount++; }
            if (colTrackDate32.Visible) { colTrackDate32.VisibleIndex = tCount; tCount++; }
            if (colTrackDate42.Visible) { colTrackDate42.VisibleIndex = tCount; tCount++; }
            if (colTrackDate52.Visible) { colTrackDate52.VisibleIndex = tCount; tCount++; }
            if (colUDF12.Visible) { colUDF12.VisibleIndex = tCount; tCount++; }
            if (colUDF22.Visible) { colUDF22.VisibleIndex = tCount; tCount++; }
            if (colUDF32.Visible) { colUDF32.VisibleIndex = tCount; tCount++; }
            if (colUDF42.Visible) { colUDF42.VisibleIndex = tCount; tCount++; }
            if (colUDF52.Visible) { colUDF52.VisibleIndex = tCount; tCount++; }
            if (colUDF62.Visible) { colUDF62.VisibleIndex = tCount; tCount++; }
            if (colUDF72.Visible) { colUDF72.VisibleIndex = tCount; tCount++; }
            if (colUDF82.Visible) { colUDF82.VisibleIndex = tCount; tCount++; }
            if (colOnAccountBalance2.Visible) { colOnAccountBalance2.VisibleIndex = tCount; tCount++; }
            if (colUsePriceLevel2.Visible) { colUsePriceLevel2.VisibleIndex = tCount; tCount++; }
            if (colCustPriceLevel2.Visible) { colCustPriceLevel2.VisibleIndex = tCount; tCount++; }
        }

        /// <summary>The results grid shows the fields that were mapped, in the fixed field order.</summary>
        private void SetResultsColumns()
        {
            // Every results column is hidden first, so only the fields mapped in this run are
            // shown, even when an earlier run showed others.
            foreach (DevExpress.XtraGrid.Columns.GridColumn tColumn in mImportedGV.Columns)
            { tColumn.Visible = false; }

            // Reads the same thirty mapping editors as the preview and confirm grids, so all three
            // grids show the same fields.
            foreach (LookUpEdit tEdit in new LookUpEdit[] { mCol01Edit, mCol02Edit, mCol03Edit, mCol04Edit, mCol05Edit, mCol06Edit, mCol07Edit, mCol08Edit, mCol09Edit, mCol10Edit,
                mCol11Edit, mCol12Edit, mCol13Edit, mCol14Edit, mCol15Edit, mCol16Edit, mCol17Edit, mCol18Edit, mCol19Edit, mCol20Edit,
                mCol21Edit, mCol22Edit, mCol23Edit, mCol24Edit, mCol25Edit, mCol26Edit, mCol27Edit, mCol28Edit, mCol29Edit, mCol30Edit })
            { SetResultsColumnVisible(tEdit.Text); }

            SetResultsColumnOrder();
        }
        #endregion
    }
}

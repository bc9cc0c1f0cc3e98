/*
 * Saves the customer form's edits through the IdeaBlade persistence manager mPersMgr and handles
 * the form's buttons, mirrored address boxes and date filters. A save press validates the form. It
 * then turns each grid address in lCustAddrDisp into an Addresses row, reusing a match that
 * cPersistenceHelper finds or creating a new one, and points a CustomerAddress link row at it;
 * SaveAllChanges then sends every Added, Modified and Deleted entity in one call. The lists
 * mAddress, mZipCode and mCustomerAddress are shared with the rest of the form, and where they are
 * checked for null, ConfigureBindingSources creates them before rows are appended. Cancel instead
 * removes added rows and rejects modified ones on the customer and its links, while the receipt
 * and service-order check boxes set cutoffDate and either reload data or filter the service order
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using DevExpress.Utils;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a free-text address: it is created with zip id 0, and ZipId is then set to null,
        /// so city, state, zip and country live on the address itself rather than in a ZipCodes
        /// row. Appending to mAddress makes it one of the form's pending changes. This overload
        /// does not call ConfigureBindingSources, so mAddress must already exist.
        /// </summary>
        private Addresses AddNewAddress(String address1, String address2, String city, String state, String zip, String country)
        {
            Addresses vAddress = Addresses.Create(mPersMgr, address1, address2, 0);
            vAddress.ZipId = null;
            vAddress.City = city;
            vAddress.State = state;
            vAddress.Zip = zip;
            vAddress.Country = country;
            mAddress.Add(vAddress);
            return vAddress;
        }
        /// <summary>
        /// Creates a ZipCodes row from the city, state, zip and country boxes. The first three
        /// values are cached in mCity, mState and mZipCodeVar before the row is built from them.
        /// </summary>
        private void AddNewZip()
        {

            mCity = xCityTB.Text;
            mState = xStateTB.Text;
            mZipCodeVar = xZipTB.Text;

            // A null mZipCode means the binding sources have not been set up yet. Otherwise
            // EndEdit commits any edit in progress on mZipCodeBS before a new row is appended
            // behind it.
            if (mZipCode == null)
                ConfigureBindingSources();
            else
                mZipCodeBS.EndEdit();

            ZipCodes vZip = ZipCodes.Create(mPersMgr, mCity, mState, mZipCodeVar);
            vZip.Country = textCountry.Text;
            mZipCode.Add(vZip);

            // Moves the binding source onto the row just appended, so controls bound to mZipCodeBS
            // show the new zip.
            mZipCodeBS.MoveLast();
        }
        /// <summary>
        /// Resolves a display address through the zip code table. When GetZipCodes returns a match
        /// for city, state and zip, the first match's Id is used and LocateAddressId looks for an
        /// address on it. With no match, a new zip row and a new address linked to it are created.
        /// Every path ends in SaveAddressChange, which links the address to the customer.
        /// </summary>
        private void LocateAddress(cCustomerAddress pAddress)
        {
            EntityList<ZipCodes> listZips = new EntityList<ZipCodes>();
            listZips.ReplaceRange(cPersistenceHelper.GetZipCodes(mPersMgr, pAddress.City, pAddress.State, pAddress.Zip, QueryStrategy.Normal));
            if (listZips.Count > 0)
            {
                // Only element 0 is used, so if several zip rows match, the one the query returns
                // first wins.
                long vZipId = listZips[0].Id;
                LocateAddressId(pAddress, vZipId);
            }
            else
            {
                long vZipId = AddNewZip(pAddress);
                long vAddressId = AddNewAddress(pAddress, vZipId);
                SaveAddressChange(pAddress, vAddressId);
            }

        }
        /// <summary>
        /// Called by the save button for each grid row. It looks for an existing Addresses row that
        /// matches both street lines, city, state, zip and country, and reuses the first match's
        /// AddressId. With no match, it creates a free-text address. Either way, SaveAddressChange
        /// then points the customer's link row at that id.
        /// </summary>
        private void LocateAddressAlt(cCustomerAddress pAddress)
        {
            EntityList<Addresses> listAddress = new EntityList<Addresses>();
            listAddress.ReplaceRange(cPersistenceHelper.GetAddress(mPersMgr, pAddress.Address1, pAddress.Address2, pAddress.City, pAddress.State, pAddress.Zip, pAddress.Country));
            if (listAddress.Count > 0)
            {
                SaveAddressChange(pAddress, listAddress[0].AddressId);
            }
            else
            {
                long vAddressId = AddNewAddress(pAddress);
                SaveAddressChange(pAddress, vAddressId);
            }

        }
        /// <summary>
        /// Same search as LocateAddressAlt, but keyed on the two street lines plus a known zip id
        /// instead of the city, state, zip and country text. It is reached from LocateAddress once
        /// that zip id is known.
        /// </summary>
        private void LocateAddressId(cCustomerAddress pAddress, long pZipId)
        {
            EntityList<Addresses> listAddress = new EntityList<Addresses>();
            listAddress.ReplaceRange(cPersistenceHelper.GetAddress(mPersMgr, pAddress.Address1, pAddress.Address2, pZipId));
            if (listAddress.Count > 0)
            {
                SaveAddressChange(pAddress, listAddress[0].AddressId);
            }
            else
            {
                long vAddressId = AddNewAddress(pAddress, pZipId);
                SaveAddressChange(pAddress, vAddressId);
            }
        }
        /// <summary>
        /// Creates an address linked to a zip row and returns its AddressId. The parameter is named
        /// mZipId and hides the form field of the same name, so the zip used here is always the
        /// argument. The id is read right after Create, and the caller stores it on the link row
        /// before SaveAllChanges runs.
        /// </summary>
        private long AddNewAddress(cCustomerAddress pAddress, long mZipId)
        {

            // Ensures mAddress exists before the new row is appended to it.
            if (mAddress == null)
                ConfigureBindingSources();

            Addresses vAddress = Addresses.Create(mPersMgr, pAddress.Address1, pAddress.Address2, mZipId);
            mAddress.Add(vAddress);

            return vAddress.AddressId;
        }
        /// <summary>
        /// Free-text variant that copies city, state, zip and country onto the address and clears
        /// ZipId. If anything in the try block throws, the catch falls back to the zip-linked
        /// overload with the form's own mZipId field, so the caller still gets an address id.
        /// </summary>
        private long AddNewAddress(cCustomerAddress pAddress)
        {
            if (mAddress == null)
                ConfigureBindingSources();
            try
            {
                Addresses vAddress = Addresses.Create(mPersMgr, pAddress.Address1, pAddress.Address2, 0);
                vAddress.ZipId = null;
                vAddress.City = pAddress.City;
                vAddress.State = pAddress.State;
                vAddress.Zip = pAddress.Zip;
                vAddress.Country = pAddress.Country;
                mAddress.Add(vAddress);

                return vAddress.AddressId;
            }
            catch
            {
                return AddNewAddress(pAddress, this.mZipId); //used if check fails in cPersistence Helper
            }
        }
        /// <summary>
        /// Creates a ZipCodes row from the display address's city, state and zip, and returns its
        /// Id for the new address to reference. It reads no text boxes and leaves the position of
        /// mZipCodeBS unchanged.
        /// </summary>
        private long AddNewZip(cCustomerAddress pAddress)
        {
            String vCity = pAddress.City;
            String vState = pAddress.State;
            String vZip = pAddress.Zip;

            if (mZipCode == null)
                ConfigureBindingSources();

            ZipCodes vNewZip = ZipCodes.Create(mPersMgr, vCity, vState, vZip);
            mZipCode.Add(vNewZip);
            return vNewZip.Id;
        }
        /// <summary>
        /// Writes the chosen address id onto the customer's link row. A display row with a
        /// CustomerAddressId already has a link row: Find on "Id" gives its index in
        /// mCustomerAddressBS, and that index is used directly into mCustomerAddress, which relies
        /// on both listing rows in the same order. If Find returns a negative index, nothing is
        /// changed. A display row without an id gets a new link row instead.
        /// </summary>
        private void SaveAddressChange(cCustomerAddress pAddress, long? pAddressId)
        {
            if (pAddress.CustomerAddressId.HasValue)
            {
                int dx = mCustomerAddressBS.Find("Id", pAddress.CustomerAddressId);
                if (dx >= 0)
                {
                    mCustomerAddress[dx].AddressId = pAddressId;
                    mCustomerAddress[dx].TaxGroupId = pAddress.TaxGroupId;
                    mCustomerAddress[dx].Nickname = pAddress.Nickname;
                }
            }
            else
            {
                AddNewCustomerAddress(pAddress, pAddressId);
            }
        }
        /// <summary>
        /// Creates the link row from the customer's CustomerCode and the address id, both passed
        /// through cConvert.ToInt64. It copies the tax group and nickname from the display row and
        /// appends the new row to mCustomerAddress so it is saved with the rest.
        /// </summary>
        private void AddNewCustomerAddress(cCustomerAddress pAddress, long? pAddressId)
        {
            if (mCustomerAddress == null)
                ConfigureBindingSources();

            CustomerAddress vCustAddress = CustomerAddress.Create(mPersMgr, cConvert.ToInt64(bCustomer.CustomerCode), cConvert.ToInt64(pAddressId));
            vCustAddress.TaxGroupId = pAddress.TaxGroupId;
            vCustAddress.Nickname = pAddress.Nickname;
            mCustomerAddress.Add(vCustAddress);

        }
        /// <summary>
        /// Together with the "_a" handlers below, these keep each address box and its "_a" twin
        /// showing the same text, so an edit made in either place appears in both.
        /// </summary>
        private void xAddress1TB_TextChanged(object sender, EventArgs e)
        {
            xAddress1TB_a.Text = xAddress1TB.Text;
        }
        private void xAddress2TB_TextChanged(object sender, EventArgs e)
        {
            xAddress2TB_a.Text = xAddress2TB.Text;
        }
        private void xCityTB_TextChanged(object sender, EventArgs e)
        {
            xCityTB_a.Text = xCityTB.Text;
        }
        private void xStateTB_TextChanged(object sender, EventArgs e)
        {
            xStateTB_a.Text = xStateTB.Text;
        }
        private void xZipTB_TextChanged(object sender, EventArgs e)
        {
            xZipTB_a.Text = xZipTB.Text;
        }
        /// <summary>
        /// Reverse direction of the handlers above: an edit in an "_a" box is copied back to its
        /// main box.
        /// </summary>
        private void xAddress1TB_a_TextChanged(object sender, EventArgs e)
        {
            xAddress1TB.Text = xAddress1TB_a.Text;
        }
        private void xAddress2TB_a_TextChanged(object sender, EventArgs e)
        {
            xAddress2TB.Text = xAddress2TB_a.Text;
        }
        private void xCityTB_a_TextChanged(object sender, EventArgs e)
        {
            xCityTB.Text = xCityTB_a.Text;
        }
        private void xStateTB_a_TextChanged(object sender, EventArgs e)
        {
            xStateTB.Text = xStateTB_a.Text;
        }
        private void xZipTB_a_TextChanged(object sender, EventArgs e)
        {
            xZipTB.Text = xZipTB_a.Text;
        }
        /// <summary>
        /// Rebuilds the grid's display copies by wrapping each CustomerAddress in a new
        /// cCustomerAddress, appended to lCustAddrDisp. That list then becomes the data source
        /// behind mSecAddress_GC. lCustAddrDisp is only appended to here, so callers clear it
        /// first, as mCustAddrEditButton_Click does.
        /// </summary>
        private void ProcessCustomerAddressess()
        {
            mCustAddrDisp.Clear();
            foreach (CustomerAddress vCustAddr in mCustomerAddress)
            {
                lCustAddrDisp.Add(new cCustomerAddress(vCustAddr));
            }
            mCustAddrDispBS.DataSource = lCustAddrDisp;
            mSecAddress_GC.DataSource = mCustAddrDispBS;
        }
        /// <summary>
        /// Saves everything mPersMgr holds as pending. The main form's timer is stopped first and
        /// started again before returning, including on the demo-mode early return. When there are
        /// no changes, only the stop and start happen.
        /// </summary>
        private void SaveAllChanges()
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.timerControlStop));
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // In demo mode no save is attempted; BeginCheckpoint is called instead, and
                    // the method returns after restarting the timer itself.
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        cPersistenceHelper.BeginCheckpoint(mPersMgr);
                        mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.timerControlStart));
                        return;
                    }
                    SaveResult vResult;

                    try
                    {

                        // Entities in the Modified, Added or Deleted state are sent to the save, so
                        // an address deleted in the address dialog is deleted in the data too.
                        IdeaBlade.Persistence.EntityList<Entity> vLocalChanges = new EntityList<Entity>();
                        //get pending changes
                        vLocalChanges.ReplaceRange(mPersMgr.GetEntities(DataRowState.Modified));
                        vLocalChanges.AddRange(mPersMgr.GetEntities(DataRowState.Added));
                        vLocalChanges.AddRange(mPersMgr.GetEntities(DataRowState.Deleted));
                        // The three state lists are merged so that one SaveChanges_Basic call
                        // carries all pending work.
                        vResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr, vLocalChanges, true);

                        // A null EntitiesWithErrors is the success path, which logs and begins a
                        // new checkpoint. When it is not null, any exception is written to the log
                        // and the failing entities are handed to SaveErrorCorrect.
                        if (vResult.EntitiesWithErrors != null)
                        {
                            if (vResult.EntitiesWithErrors.Count >= 0)
                            {
                                if (vResult.Exception != null)
                                {
                                    cPersistenceHelper.WriteExceptionLog(vResult.Exception.Message, vResult.Exception.StackTrace);
                                }

                                cPersistenceHelper.SaveErrorCorrect(mPersMgr, vResult.EntitiesWithErrors);
                            }
                        }
                        else
                        {
                            cDebug.log_SavingDebug("Save completed without errors.");
                            cPersistenceHelper.BeginCheckpoint(mPersMgr);
                        }
                    }
                    catch (PersistenceManagerSaveException pmse)
                    {
                        cPersistenceHelper.WriteExceptionLog(pmse.Message, pmse.StackTrace);

                        // The save exception's text is compared with this fixed message to tell a
                        // disconnected manager from other failures. Only other failures show the
                        // exception text to the user.
                        String vNotConnectedText = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";

                        if (pmse.SaveResult.Exception.ToString() == vNotConnectedText)
                        {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else
                        {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + pmse.SaveResult.Exception.ToString());
                        }
                    }
                }
                else
                {
                    // Without a connection no save is attempted. The event is written to both the
                    // debug log and the exception log with the current time, and then a checkpoint
                    // begins.
                    cDebug.log_SavingDebug("No Connection to Database " + DateTime.Now.ToString());
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                    cPersistenceHelper.BeginCheckpoint(mPersMgr);
                }
            }
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.timerControlStart));
        }
        /// <summary>
        /// Undoes this form's edits to the customer and its address links. Added rows are removed
        /// from the persistence manager and Modified rows are rolled back with RejectChanges;
        /// Unchanged and Deleted rows are left as they are. The list is consumed from the front, so
        /// each entity is handled once. Any exception is swallowed, so the form closes in every
        /// case.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
            EntityList<Entity> vRejectList = new EntityList<Entity>();

            vRejectList.Add(bCustomer);
            vRejectList.AddRange(mCustomerAddress);

            while (vRejectList.Count > 0)
            {
                Entity vEntity = vRejectList[0];
                vRejectList.RemoveAt(0);
                if(vEntity.RowState==DataRowState.Added) vEntity.RemoveFromManager();
   			else if (vEntity.RowState == DataRowState.Modified) vEntity.RejectChanges();
			}

            // After the rollback, the main form is asked to reset its async cutoff times, with
            // mFallback passed along.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.ResetAsyncCutoffTimes, mFallback));
            }
            catch
            {
            }
            this.Close();
        }
        /// <summary>
        /// The first press only switches the form into edit mode; a press while editing validates
        /// and saves. If cCompany.IsOffline_Notify returns true, the handler stops before either.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(mPersMgr)) return;

            if (!mIsEdit)
                SetEdit(true);
            else
            {
                // Company settings decide whether email and phone are required, and the messages
                // are joined with newlines. With both settings on and both boxes empty, the user
                // sees "Email cannot be blank." and then "Phone cannot be blank." on the next
                // line. Only an exactly empty string counts as blank.
                String vMessage = "";
                if (cCompany.CustEmailReq_Get(mPersMgr))
                {
                    if (mEmail_TE.Text == "")
                    {
                        if (vMessage != "") vMessage += Environment.NewLine;
                        vMessage += "Email cannot be blank.";
                    }
                }
                if (cCompany.CustPhoneReq_Get(mPersMgr))
                {
                    if (mPhone_TE.Text == "")
                    {
                        if (vMessage != "") vMessage += Environment.NewLine;
                        vMessage += "Phone cannot be blank.";
                    }
                }

                if (vMessage != "")
                {
                    XtraMessageBox.Show(vMessage);
                    return;
                }

                // All three checks run before any is tested, so the validation provider marks its
                // errors even when the duplicate or reseller check already fails.
                Boolean vDupID = CheckDuplicateId();
                Boolean vValidate = dxValidationProvider1.Validate();
                Boolean vReseller = CheckResellerId();

                // Order of work on a valid save: SaveFields, LocateAddress2, the optional loyalty
                // record, address resolution for each grid row, then flagging the customer, and
                // finally one SaveAllChanges. Everything therefore reaches the database in a
                // single save.
                if (CheckCustIdNotDefault())
                {
                    if (vDupID && vValidate && vReseller)
                    {
                        SaveFields();
                        LocateAddress2();
                        if (checkCreateLoyalty.Checked == true)
                        {
                            // The new loyalty record starts with zero balance, earned and redeemed
                            // points. Its id is stored on the customer, so both are saved
                            // together.
                            Loyalty vLoyal = Loyalty.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode),  bCustomer.CustomerId);
                            vLoyal.PointsBalance = 0;
                            vLoyal.PointsEarned = 0;
                            vLoyal.PointsRedeemed = 0;
                            bCustomer.Loyaltyid = vLoyal.Id;
                        }
                        foreach (cCustomerAddress vCustAdr in lCustAddrDisp)
                        {

                            LocateAddressAlt(vCustAdr);
                        }

                        try
                        {
                            // An address-only edit leaves the customer row Unchanged. Marking it
                            // modified when any of its CustomerAddresses is Added or Modified
                            // brings the customer into the pending changes too.
                            if (bCustomer.RowState == DataRowState.Unchanged)
                            {
                                bool hasChanges = false;
                                foreach (CustomerAddress vCA in bCustomer.CustomerAddresses)
                                {
                                    if (vCA.RowState == DataRowState.Added |
                                    vCA.RowState == DataRowState.Modified)
                                    {
                                        hasChanges = true;
                                        break;
                                    }
                                }

                                if (hasChanges) bCustomer.SetModified();;
                            }
                            
                        }
                        catch { }

                        try
                        {
                            // Walks every customer column except the excluded bookkeeping and
                            // totals columns, and compares each column's Original and Current
                            // values as strings from cConvert.ToString. Any error while reading a
                            // column is swallowed, and the walk continues.
                            if (mCurrent.RowState == DataRowState.Modified)
                            {
                                List<String> vExcluded = new List<string>() {"CustomerCode", "CompanyCode",
                                	"LastSaleDate", "CreateDate", "CreatedBy", "ModifyDate", "ModifiedBy", "LastARPayment", "TotalSales", "TotalReturns",
                                    "TotalReceipts", "TotalSalesCount", "TotalReturnsCount", "TotalReceiptsCount", "TotalItemsSold", "TotalItemsReturned","Stores"};
                                DataColumnCollection vColumns = mCurrent.Table.Columns;
                                foreach (DataColumn vCol in vColumns)
                                {
                                    String vField = vCol.ColumnName;
                                    if (!vExcluded.Contains(vField))
                                    {
                                        try
                                        {
                                            object vCurrent = mCurrent[vField, DataRowVersion.Current];
                                            object vOrg = mCurrent[vField, DataRowVersion.Original];

                                            String vCurrentString = cConvert.ToString(vCurrent);
                                            String vOrgString = cConvert.ToString(vOrg);

                                            if (vOrgString != vCurrentString)
                                            {
                                            }
                                        }
                                        catch { }
                                    }
                                }

                            }
                        }
                        catch { }
                        // The save and close only happen when every check above passed. Otherwise
                        // the form stays open and nothing is saved.
                        SaveAllChanges();

                        this.Close();
                    }
                }
            }
        }
        /// <summary>
        /// The statement is printed only for customers that allow on-account sales; all others get
        /// a message instead.
        /// </summary>
        private void mStatementButton_Click(object sender, EventArgs e)
        {
            if (bCustomer.AllowOnAccount == true)
            {
                cARReports vPrint = new cARReports();
                vPrint.CustomerStatement_Audit(mPersMgr, bCustomer);
            }
            else
            {
                XtraMessageBox.Show("Customer does not allow AR.");
            }
        }
        private void mDiscButton_Click(object sender, EventArgs e)
        {
            xCustDistDetail.ShowForm(mPersMgr, bCustomer);
        }
        private void mCustAddrEditButton_Click(object sender, EventArgs e)
        {
            // ShowForm reports whether the dialog changed anything. Only then is ModifyDate
            // stamped and the address grid rebuilt.
            bool vEdited = xCustomerAddressEdit.ShowForm(mPersMgr, bCustomer.CustomerCode);
            if (vEdited)
            {
                bCustomer.ModifyDate = DateTime.Now;
                // Save writes the grid's copies back onto the addresses, so the copies are made
                // again from the addresses as the dialog left them (deleted ones gone, renames kept).
                LoadCustomerAddress();
                lCustAddrDisp.Clear();
                ProcessCustomerAddressess();
            }
        }
        private void mPrintReceiptButton_Click(object sender, EventArgs e)
        {
            ReprintReceipt();
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ReprintSo();
        }
        private void buttonServiceDateFilter_Click(object sender, EventArgs e)
        {
            SetDateFilter();
            LoadServiceOrders();
        }
        /// <summary>
        /// Opens the focused service order. The grid's row handle is converted to a data source
        /// index, which then indexes mServiceHeader. Errors, such as having no focused row, are
        /// swallowed.
        /// </summary>
        private void buttonServiceViewDetails_Click(object sender, EventArgs e)
        {
            if (!(mSoHeader.Count < 0))
                try
                {
                    Model.ServiceHeader vService = mServiceHeader[mServiceHeaderGV.GetDataSourceRowIndex(mServiceHeaderGV.FocusedRowHandle)];
                    aResult = show_ServiceOrderEdit(mPersMgr, vService);
                    EvaluateServiceEditResult();
                }
                catch {}
        }
        /// <summary>
        /// The lookup's Delete button clears TaxGroupId on the focused display row. The row handle
        /// is mapped to a data source index because sorting or grouping can make the two differ.
        /// The caught message is stored in a local and not shown.
        /// </summary>
        private void repositoryItemLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
		try
		{
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                int vIndex = mSecAddress_GV.FocusedRowHandle;
                int vDataSourceIndex = mSecAddress_GV.GetDataSourceRowIndex(vIndex);
                cCustomerAddress vCustAddr = lCustAddrDisp[vDataSourceIndex];
                vCustAddr.TaxGroupId = null;
            }
		}
		catch (Exception vMe)
		{
			String vMessage=vMe.Message;
		}
        }
        /// <summary>
        /// Like the four handlers that follow and the referral-type lookup, this clears the
        /// editor's value to null when its Delete button is pressed.
        /// </summary>
        private void editTrackDate1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    this.editTrackDate1.EditValue = null;
                }
            }
            catch
            {}
        }
        private void editTrackDate2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    this.editTrackDate2.EditValue = null;
                }
            }
            catch
            { }
        }
        private void editTrackDate3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    this.editTrackDate3.EditValue = null;
                }
            }
            catch
            { }
        }
        private void editTrackDate4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    this.editTrackDate4.EditValue = null;
                }
            }
            catch
            { }
        }
        private void editTrackDate5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    this.editTrackDate5.EditValue = null;
                }
            }
            catch
            { }
        }
        private void lookupReferalType_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    this.lookupReferalType.EditValue = null;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Month to date: subtracting Day − 1 days from today's midnight gives the first of the
        /// month, so on the 17th it goes 16 days back to the 1st. dateReceiptStart gets the current
        /// time and dateReceiptEnd the earlier cutoff. The grid for whichever tab is active is then
        /// reloaded.
        /// </summary>
        private void mSalesMTDCB_CheckedChanged(object sender, EventArgs e)
        {
            if (mSalesMTDCB.Checked)
            {
                DateTime vToday = System.DateTime.Today;
                TimeSpan vDaysBack = new System.TimeSpan(vToday.Day - 1, 0, 0, 0);
                DateTime vAgeDT = vToday.Subtract(vDaysBack);
                cutoffDate = vAgeDT;
                bCalcSales = true;
                dateReceiptStart = DateTime.Now;
                dateReceiptEnd = vAgeDT;
                if (tabControlReceipts.SelectedTabPage == tabItemsSold)
                {
                    LoadSoldItems();
                }
                else
                {
                    LoadReceipts();
                }
            }
        }
        /// <summary>
        /// Same as the month-to-date handler, but the cutoff is a fixed 60 days before today's
        /// midnight.
        /// </summary>
        private void mSales60CB_CheckedChanged(object sender, EventArgs e)
        {
            if (mSales60CB.Checked)
            {
                DateTime vToday = System.DateTime.Today;
                TimeSpan vDaysBack = new System.TimeSpan(60, 0, 0, 0);
                DateTime vAgeDT = vToday.Subtract(vDaysBack);
                cutoffDate = vAgeDT;
                bCalcSales = true;
                dateReceiptStart = DateTime.Now;
                dateReceiptEnd = vAgeDT;
                if (tabControlReceipts.SelectedTabPage == tabItemsSold)
                {
                    LoadSoldItems();
                }
                else
                {
                    LoadReceipts();
                }
            }
        }
        /// <summary>
        /// Same as the month-to-date handler, but the cutoff is a fixed 90 days before today's
        /// midnight.
        /// </summary>
        private void mSales90CB_CheckedChanged(object sender, EventArgs e)
        {
            if (mSales90CB.Checked)
            {
                DateTime vToday = System.DateTime.Today;
                TimeSpan vDaysBack = new System.TimeSpan(90, 0, 0, 0);
                DateTime vAgeDT = vToday.Subtract(vDaysBack);

                cutoffDate = vAgeDT;
                bCalcSales = true;
                dateReceiptStart = DateTime.Now;
                dateReceiptEnd = vAgeDT;
                if (tabControlReceipts.SelectedTabPage == tabItemsSold)
                {
                    LoadSoldItems();
                }
                else
                {
                    LoadReceipts();
                }
            }
        }
        private void mSalesAllCB_CheckedChanged(object sender, EventArgs e)
        {
            if (mSalesAllCB.Checked)
            {
                cutoffDate = defaultDate;
                bCalcSales = true;
                dateReceiptStart = DateTime.Now;
                // The "all" range uses defaultDate, the fixed earliest date, as its lower bound.
                dateReceiptEnd = defaultDate;
                if (tabControlReceipts.SelectedTabPage == tabItemsSold)
                    LoadSoldItems();
                else
                    LoadReceipts();
            }
        }
        /// <summary>
        /// Custom range taken from the two date editors. The end is pushed to the last millisecond
        /// of its day, so an end date at 00:00 becomes 23:59:59.999 of that same day, and receipts
        /// on the end day are included.
        /// </summary>
        private void checkReceiptDateRange_CheckedChanged(object sender, EventArgs e)
        {
            if (checkReceiptDateRange.Checked)
            {
                cutoffDate = defaultDate;
                bCalcSales = true;
                dateReceiptStart = cConvert.ToDateTime(deReceiptStart.DateTime);

                dateReceiptEnd = cConvert.ToDateTime(deReceiptEnd.DateTime);

                dateReceiptEnd = dateReceiptEnd.AddDays(1);
                dateReceiptEnd = dateReceiptEnd.AddMilliseconds(-1);
                if (tabControlReceipts.SelectedTabPage == tabItemsSold)
                    LoadSoldItems();
                else
                    LoadReceipts();
            }
        }
        /// <summary>
        /// Unlike the receipt handlers, the service-order handlers reload nothing. They set
        /// bCalcSales_SO and a grid filter that keeps only orders dated on or after the first of
        /// the month.
        /// </summary>
        private void mSalesMTDCB_SO_CheckedChanged(object sender, EventArgs e)
        {
            if (mSalesMTDCB_SO.Checked)
            {
                DateTime vToday = System.DateTime.Today;
                TimeSpan vDaysBack = new System.TimeSpan(vToday.Day - 1, 0, 0, 0);
                DateTime vAgeDT = vToday.Subtract(vDaysBack);
                cutoffDate = vAgeDT;
                bCalcSales_SO = true;
                // The date is put into the filter text in an invariant format, and the
                // column is chosen by index 3, so reordering the columns changes which one is
                // filtered. The 60 and 90 day filters also use the caption "MTD".
                this.mSoHeaderGV.Columns[3].FilterInfo = new ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, @"[OrderDate] >= #" + vAgeDT.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#", "MTD");
            }
        }
        private void mSales60CB_SO_CheckedChanged(object sender, EventArgs e)
        {
            if (mSales60CB_SO.Checked)
            {
                DateTime vToday = System.DateTime.Today;
                TimeSpan vDaysBack = new System.TimeSpan(60, 0, 0, 0);
                DateTime vAgeDT = vToday.Subtract(vDaysBack);
                cutoffDate = vAgeDT;
                bCalcSales_SO = true;
                this.mSoHeaderGV.Columns[3].FilterInfo = new ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, "[OrderDate] >= #" + vAgeDT.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#", "MTD");
            }
        }
        private void mSales90CB_SO_CheckedChanged(object sender, EventArgs e)
        {
            if (mSales90CB_SO.Checked)
            {
                DateTime vToday = System.DateTime.Today;
                TimeSpan vDaysBack = new System.TimeSpan(90, 0, 0, 0);
                DateTime vAgeDT = vToday.Subtract(vDaysBack);
                cutoffDate = vAgeDT;
                bCalcSales_SO = true;
                this.mSoHeaderGV.Columns[3].FilterInfo = new ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, @"[OrderDate] >= #" + vAgeDT.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#", "MTD");
            }
        }
        /// <summary>
        /// "All" removes the OrderDate filter from column 3 and resets cutoffDate to defaultDate.
        /// </summary>
        private void mSalesAllCB_SO_CheckedChanged(object sender, EventArgs e)
        {
            if (mSalesAllCB_SO.Checked)
            {
                cutoffDate = defaultDate;
                bCalcSales_SO = true;
                this.mSoHeaderGV.Columns[3].ClearFilter();
            }
        }
        /// <summary>
        /// These three handlers each hand a check box change to the matching status check, which
        /// applies the new tax-exempt or discount setting.
        /// </summary>
        private void mIsTaxExemptCheckEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckTaxExemptStatus();
        }
        private void mIsGlobalDiscCheckEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckGlobalDiscountStatus();
        }
        private void mIsCatgDiscCheckEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckCatgDiscountStatus();
        }
    }
}

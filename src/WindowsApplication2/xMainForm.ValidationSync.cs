/*
 * Brings the local company, store, workstation and address records into line with the copies held
 * in the server lists vCompanyInfo, vInvGroup, vWkst and vAddress. Each Confirm method compares a
 * local entity with the server record one field at a time, copies any value that differs, and
 * saves that one entity through mPersMgr only when at least one field changed. ValidateAddress
 * finds or imports the first server address and stores the chosen id in vAddressId, and the store
 * and workstation steps copy that id onto their rows, so it has to run before them.
 * ValidateCompanyLocation looks up the workstation row by its three key fields and either passes
 * it to ConfirmWkstData or imports the server row and inserts it. Exceptions from saves are caught
 * inside each method, so the timing traces at the ends still run.
 */
using System;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    #region WindowsApplication2
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        #region local variables
        /// <summary>
        /// One persistence manager is shared by every sync step, so entities imported or queried in
        /// one method are in the same cache the others read and save through.
        /// </summary>
        /// <summary>
        /// The address id chosen by ValidateAddress, which ConfirmStoreData, ConfirmWkstData and
        /// ValidateCompanyLocation copy onto their records. It stays null when the server sent no
        /// address.
        /// </summary>
        private long? vAddressId = null;
        #endregion local variables

        #region ConfirmCompanyInfoData
        /// <summary>
        /// Copies settings from the first entry of vCompanyInfo onto pCompany, saves pCompany if
        /// any copied field differed, and sets cCompany.aCurrentCompany when it is still unset.
        /// vCompanyInfo must not be null, because its Count is read first. When the list is empty,
        /// nothing is compared or assigned and only the timing trace runs.
        /// </summary>
        private void ConfirmCompanyInfoData(CompanyInfo pCompany)
        {
            // Taken before any work, so the closing trace reports the time for the whole method,
            // including the save.
            DateTime dtStart = DateTime.Now;
            if (vCompanyInfo.Count > 0)
            {
                // Raised by any field that differs, so a single save covers every change. For
                // example, if only EnableBi differs, tSave becomes true and pCompany is saved
                // once.
                Boolean tSave = false;
                // Only the first server record is used, and any further entries are ignored.
                CompanyInfo server_CompanyInfo = vCompanyInfo[0];

                if (pCompany.AllowMultiPO != server_CompanyInfo.AllowMultiPO)
                {
                    pCompany.AllowMultiPO = server_CompanyInfo.AllowMultiPO;
                    tSave = true;
                }

                if (pCompany.AllowMultiVendor != server_CompanyInfo.AllowMultiVendor)
                {
                    pCompany.AllowMultiVendor = server_CompanyInfo.AllowMultiVendor;
                    tSave = true;
                }

                if (pCompany.MaintenanceThrough != server_CompanyInfo.MaintenanceThrough)
                {
                    pCompany.MaintenanceThrough = server_CompanyInfo.MaintenanceThrough;
                    tSave = true;
                }

                if (pCompany.EnableSalesOrders != server_CompanyInfo.EnableSalesOrders)
                {
                    pCompany.EnableSalesOrders = server_CompanyInfo.EnableSalesOrders;
                    tSave = true;
                }

                if (pCompany.EnableEstimates != server_CompanyInfo.EnableEstimates)
                {
                    pCompany.EnableEstimates = server_CompanyInfo.EnableEstimates;
                    tSave = true;
                }

                if (pCompany.EnableServiceOrders != server_CompanyInfo.EnableServiceOrders)
                {
                    pCompany.EnableServiceOrders = server_CompanyInfo.EnableServiceOrders;
                    tSave = true;
                }

                if (pCompany.EnableTransfers != server_CompanyInfo.EnableTransfers)
                {
                    pCompany.EnableTransfers = server_CompanyInfo.EnableTransfers;
                    tSave = true;
                }

                if (pCompany.WebOrderAllowed != server_CompanyInfo.WebOrderAllowed)
                {
                    pCompany.WebOrderAllowed = server_CompanyInfo.WebOrderAllowed;
                    tSave = true;
                }

                // The day is filled locally with "Sunday" and is not taken from the server. This
                // default does not set tSave, so it reaches the database only when some other
                // field also triggers a save in the same pass.
                if(pCompany.StartDayOfWeek == null || pCompany.StartDayOfWeek == "")
                {
                    pCompany.StartDayOfWeek = DayOfWeek.Sunday.ToString();
                }

                if (pCompany.PingIpAddress != server_CompanyInfo.PingIpAddress)
                {
                    pCompany.PingIpAddress = server_CompanyInfo.PingIpAddress;
                    tSave = true;
                }

                if (pCompany.AllowRtLoyalty != server_CompanyInfo.AllowRtLoyalty)
                {
                    pCompany.AllowRtLoyalty = server_CompanyInfo.AllowRtLoyalty;
                    tSave = true;
                }

                if (pCompany.EnableBi != server_CompanyInfo.EnableBi)
                {
                    pCompany.EnableBi = server_CompanyInfo.EnableBi;
                    tSave = true;
                }

                if (tSave)
                {
                    // The list holds just pCompany, the one entity this step changed.
                    EntityList<CompanyInfo> save_List = new EntityList<CompanyInfo>();
                    save_List.Add(pCompany);

                    // A failed save is caught here, so the method still goes on to set the current
                    // company and write its trace.
                    try
                    {
                        Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, save_List, true);
                    }
                    catch (Exception ex)
                    {
                        string strMsg = ex.Message;
                    }
                }

                // Assigned only when no current company exists yet. An existing value is kept,
                // even when it is a different object from pCompany.
                if (Helper_Classes.cCompany.aCurrentCompany == null)
                    Helper_Classes.cCompany.aCurrentCompany = pCompany;
            }

            TraceFns.WriteLineIf(
                DebugSettings.Default.General,
                "ConfirmCompanyInfoData Time: "
                    + Helper_Classes.cConvert.ToTimeDuration(dtStart));
        }
        #endregion ConfirmCompanyInfoData

        #region ConfirmStoreData
        /// <summary>
        /// Copies the first vInvGroup record onto pInvGroup and saves it when something differs.
        /// The address comes from vAddressId, not from the server's InvGroup. The
        /// defective-transfer setting is read from the local pInvGroup, not from the server, and is
        /// written to settings on every call.
        /// </summary>
        private void ConfirmStoreData(InvGroup pInvGroup)
        {
            DateTime dtStart = DateTime.Now;
            if (vInvGroup.Count > 0)
            {
                Boolean tSave = false;
                InvGroup server_InvGroup = vInvGroup[0];

                // These three settings take the server values every time, whether or not the local
                // record differs.
                CompanySettings.Default.InvGroupId = server_InvGroup.InvGroupId;
                CompanySettings.Default.StoreName = server_InvGroup.DisplayName;
                CompanySettings.Default.StorePhone = server_InvGroup.Phone;

                // The comparison is against vAddressId, so ValidateAddress should have run first.
                // When it found no address, vAddressId is null and any address id stored on the
                // local row is cleared.
                if (pInvGroup.AddressId != vAddressId)
                {
                    pInvGroup.AddressId = vAddressId;
                    tSave = true;
                }

                if (pInvGroup.DisplayName != server_InvGroup.DisplayName)
                {
                    pInvGroup.DisplayName = server_InvGroup.DisplayName;
                    tSave = true;
                }

                if (pInvGroup.IsWarehouse != server_InvGroup.IsWarehouse)
                {
                    pInvGroup.IsWarehouse = server_InvGroup.IsWarehouse;
                    tSave = true;
                }

                if (pInvGroup.Phone != server_InvGroup.Phone)
                {
                    pInvGroup.Phone = server_InvGroup.Phone;
                    tSave = true;
                }

                //Defective Transfers
                if (pInvGroup.CanReceiveDefectiveTransfers == true)
                    CompanySettings.Default.canReceiveTransferDefective = true;
                else
                    CompanySettings.Default.canReceiveTransferDefective = false;
                //End Defective Transfers

                if (tSave)
                {
                    // Only pInvGroup goes into the list. Any exception from the save is dropped,
                    // and the method continues to the trace.
                    EntityList<InvGroup> save_List = new EntityList<InvGroup>();
                    save_List.Add(pInvGroup);

                    try
                    {
                        Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, save_List, true);
                    }
                    catch
                    {
                    }
                }
            }

            TraceFns.WriteLineIf(
                DebugSettings.Default.General,
                "ConfirmStoreData Time: "
                    + Helper_Classes.cConvert.ToTimeDuration(dtStart));
        }
        #endregion ConfirmStoreData

        #region ConfirmWkstData
        /// <summary>
        /// pWkst is the local workstation row and item is the server copy whose values are copied
        /// onto it. The address rule depends on whether this row is the current store's location.
        /// At the end the current store address setting is refreshed from vAddressId.
        /// </summary>
        private void ConfirmWkstData(CompanyLocation pWkst, CompanyLocation item)
        {
            DateTime dtStart = DateTime.Now;
            // The guard tests the server list vWkst, while the values come from item.
            // ValidateCompanyLocation passes vWkst[0] as item, so in that call the two agree.
            if (vWkst.Count > 0)
            {
                Boolean tSave = false;
                // An alias, so the comparisons below read the same as in the other Confirm
                // methods.
                CompanyLocation server_Wkst = item;

                if (pWkst.ActiveFromDate != server_Wkst.ActiveFromDate)
                {
                    pWkst.ActiveFromDate = server_Wkst.ActiveFromDate;
                    tSave = true;
                }

                if (pWkst.ActiveToDate != server_Wkst.ActiveToDate)
                {
                    pWkst.ActiveToDate = server_Wkst.ActiveToDate;
                    tSave = true;
                }

                // For the current store's own location, the address id chosen by ValidateAddress
                // wins over the one on the server row. For example, if CurrentStoreNum equals this
                // LocationId, vAddressId is used; for any other location the server's AddressId is
                // considered instead.
                if (pWkst.LocationId == CompanySettings.Default.CurrentStoreNum)
                {
                    if (pWkst.AddressId != vAddressId)
                    {
                        pWkst.AddressId = vAddressId;
                        tSave = true;
                    }
                }
                else
                {
                    // The server's address id is copied only when checkAddressIdExists reports it
                    // present in mPersMgr. Otherwise the local id is kept and this field does not
                    // set tSave.
                    if (pWkst.AddressId != server_Wkst.AddressId)
                        if (Helper_Classes.cAddress.checkAddressIdExists(mPersMgr, server_Wkst.AddressId))
                        {
                            pWkst.AddressId = server_Wkst.AddressId;
                            tSave = true;
                        }
                }

                if (pWkst.AllowHeadOffice != server_Wkst.AllowHeadOffice)
                {
                    pWkst.AllowHeadOffice = server_Wkst.AllowHeadOffice;
                    tSave = true;
                }

                if (pWkst.Inactive != server_Wkst.Inactive)
                {
                    pWkst.Inactive = server_Wkst.Inactive;
                    tSave = true;
                }

                if (pWkst.InvGroupId != server_Wkst.InvGroupId)
                {
                    pWkst.InvGroupId = server_Wkst.InvGroupId;
                    tSave = true;
                }

                if (pWkst.Phone != server_Wkst.Phone)
                {
                    pWkst.Phone = server_Wkst.Phone;
                    tSave = true;
                }

                if (pWkst.TimesActivated != server_Wkst.TimesActivated)
                {
                    pWkst.TimesActivated = server_Wkst.TimesActivated;
                    tSave = true;
                }

                if (pWkst.ClearKey != server_Wkst.ClearKey)
                {
                    pWkst.ClearKey = server_Wkst.ClearKey;
                    tSave = true;
                }

                if (pWkst.AllowPOS != server_Wkst.AllowPOS)
                {
                    pWkst.AllowPOS = server_Wkst.AllowPOS;
                    tSave = true;
                }

                if (pWkst.AllowPI != server_Wkst.AllowPI)
                {
                    pWkst.AllowPI = server_Wkst.AllowPI;
                    tSave = true;
                }

                // One save covers all the field changes above. A failure is swallowed, and the
                // address setting below is still written.
                if (tSave)
                {
                    EntityList<CompanyLocation> save_List = new EntityList<CompanyLocation>();
                    save_List.Add(pWkst);

                    try
                    {
                        Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, save_List, true);
                    }
                    catch
                    {
                    }
                }

                // This runs whether or not anything was saved, and it uses vAddressId even when
                // this row is not the current store's location.
                CompanySettings.Default.CurrentStoreAddressId = Helper_Classes.cConvert.ToInt64(vAddressId);

            }

            TraceFns.WriteLineIf(
                DebugSettings.Default.General,
                "ConfirmWkstData Time: "
                    + Helper_Classes.cConvert.ToTimeDuration(dtStart));

        }
        #endregion ConfirmWkstData

        #region Validate Information

        #region ValidateAddress
        /// <summary>
        /// Resolves the first server address to a local address id, which is held in vAddressId. A
        /// local row that matches on Address1, Address2 and Zip is reused under its own id, with
        /// City and State updated from the server. Otherwise the server rows are imported and this
        /// row is forced to Added so the save inserts it. For example, if local row 7 has the same
        /// street lines and zip as server row 42, vAddressId becomes 7, not 42.
        /// </summary>
        private void ValidateAddress()
        {
            // A null list and an empty list are handled the same way: vAddressId becomes null, and
            // later steps then write null address ids.
            if (vAddress == null)
            {
                Helper_Classes.cDebug.log_True("No addresses retrieved from Validation Server. Null List.");
                vAddressId = null;
            }
            else
                if (vAddress.Count == 0)
                {
                    Helper_Classes.cDebug.log_True("No addresses retrieved from Validation Server. Emtpy List.");
                    vAddressId = null;
                }
                else
                {
                    Helper_Classes.cDebug.log_General(string.Format("vAddress Count: {0}", vAddress.Count));

                    EntityList<Addresses> save_List = new EntityList<Addresses>();

                    // The match uses only the street lines and the zip. City and State are not
                    // part of the lookup and are overwritten afterwards when they differ.
                    RdbQuery Addressq = new RdbQuery(typeof(Addresses));
                    Addressq.AddClause("Address1", EntityQueryOp.EQ, vAddress[0].Address1);
                    Addressq.AddClause("Address2", EntityQueryOp.EQ, vAddress[0].Address2);
                    Addressq.AddClause(AddressesDataRow.ZipEntityColumn, EntityQueryOp.EQ, vAddress[0].Zip);

                    // QueryStrategy.Normal queries through mPersMgr. The isNullEntity test below
                    // is what separates a miss from a match.
                    Addresses tAddress = mPersMgr.GetEntity<Addresses>(Addressq, QueryStrategy.Normal);
                    if (!Helper_Classes.cAddress.isNullEntity(tAddress))
                    {
                        Helper_Classes.cDebug.log_General(
                            string.Format("Found Address Entity RowState: {0}",
                            Helper_Classes.cConvert.ToString(tAddress.RowState)));
                        // On a match the local id is used, even when the server row carries a
                        // different AddressId.
                        vAddressId = tAddress.AddressId;

                        // Assigning City or State marks the row as changed, and the RowState check
                        // below picks that up.
                        if (!tAddress.City.Equals(vAddress[0].City))
                        {
                            tAddress.City = vAddress[0].City;
                        }

                        if (!tAddress.State.Equals(vAddress[0].State))
                        {
                            tAddress.State = vAddress[0].State;
                        }

                        // Any state other than Unchanged is saved. This includes a row that was
                        // already Added or Modified before this call.
                        if (tAddress.RowState != DataRowState.Unchanged)
                        {
                            save_List.Add(tAddress);
                            Helper_Classes.cDebug.log_General("New or Modified Address record added to save list.");
                        }
                    }
                    else
                    {
                        // When there is no local match, the server's own id is used.
                        vAddressId = vAddress[0].AddressId;
                        Helper_Classes.cDebug.log_General(string.Format("AddressId: {0}", vAddressId));

                        // After the import the row is fetched again with the same query, so the
                        // code works with the instance that mPersMgr holds.
                        mPersMgr.ImportEntities(
                            vAddress,
                            MergeStrategy.OverwriteChanges);

                        tAddress = mPersMgr.GetEntity<Addresses>(Addressq, QueryStrategy.Normal);

                        // Both branches end in Added. A Modified row is first reverted to
                        // Unchanged, and the next test, which is deliberately not an else, then
                        // calls SetAdded on it. Without that, an imported row would stay Unchanged
                        // and would never be inserted.
                        if (tAddress.RowState == DataRowState.Modified)
                        {
                            TraceFns.WriteLineIf(
                                true,
                                "New Address record identified. Rejecting Changes to Match Data Server.");
                            tAddress.RejectChanges();
                        }
                        if (tAddress.RowState == DataRowState.Unchanged)
                        {
                            TraceFns.WriteLineIf(
                                true,
                                "New Address record identified. Setting RowState to Added.");
                            tAddress.SetAdded();
                        }

                        // After the state handling above, the row is normally Added, so it joins
                        // the save list.
                        if (tAddress.RowState != DataRowState.Unchanged)
                        {
                            save_List.Add(tAddress);
                            Helper_Classes.cDebug.log_General("New or Modified Address record added to save list.");
                        }
                    }

                    // This list holds at most one address, because only vAddress[0] is processed.
                    if (save_List.Count > 0)
                    {
                        string t = save_List[0].City;
                        t = save_List[0].State;
                        t = save_List[0].Zip;

                        // A failed save is traced and not rethrown. vAddressId keeps the id chosen
                        // above either way.
                        try
                        {
                            Helper_Classes.cDebug.log_General(string.Format("Saving Validate Address Changes. Count: {0}", save_List.Count));
                            SaveResult result = Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, save_List, true);
                            Helper_Classes.cDebug.log_General(string.Format("Save Result: {0}", result));
                        }
                        catch (Exception ex)
                        {
                            TraceFns.WriteLineIf(
                                true,
                                "Validating Address on Data Server Failed. Exception: "
                                + ex.Message);
                        }
                    }
                    else
                        Helper_Classes.cDebug.log_General("No new or updated addresses to save.");
                }

        }

        /// <summary>
        /// Variant of ValidateAddress that walks every server address, matching on Address1 and
        /// Address2 only, with no zip. vAddress is enumerated directly, so it must not be null.
        /// Every iteration overwrites vAddressId, and a save replaces it with the first saved row's
        /// id.
        /// </summary>
        private void ValidateAddress2()
        {
            EntityList<Addresses> save_List = new EntityList<Addresses>();

            // Worked example: if the first server address matches local id 7 and the second is new
            // with id 42, the loop ends with 42 and the save leaves 42. If the order is reversed,
            // the loop ends with 7, but the save step then sets 42.
            foreach (Addresses srvAddress in vAddress)
            {
                RdbQuery Addressq = new RdbQuery(typeof(Addresses));
                Addressq.AddClause("Address1", EntityQueryOp.EQ, srvAddress.Address1);
                Addressq.AddClause("Address2", EntityQueryOp.EQ, srvAddress.Address2);

                Addresses tAddress = mPersMgr.GetEntity<Addresses>(Addressq, QueryStrategy.Normal);
                // A local match contributes only its id and is not updated or saved.
                if (!Helper_Classes.cAddress.isNullEntity(tAddress))
                {
                    Helper_Classes.cDebug.log_Validation(
                        string.Format("Found Address Entity RowState: {0}",
                        Helper_Classes.cConvert.ToString(tAddress.RowState)));
                    vAddressId = tAddress.AddressId;
                }
                else
                {
                    vAddressId = srvAddress.AddressId;
                    mPersMgr.ImportEntities(
                        vAddress,
                        MergeStrategy.OverwriteChanges);
                    tAddress = mPersMgr.GetEntity<Addresses>(Addressq, QueryStrategy.Normal);

                    // This uses the same Modified to Unchanged to Added sequence as
                    // ValidateAddress, so an imported row is inserted on save.
                    if (tAddress.RowState == DataRowState.Modified)
                    {
                        TraceFns.WriteLineIf(
                            true,
                            "New Address record identified. Rejecting Changes to Match Data Server.");
                        tAddress.RejectChanges();
                    }

                    if (tAddress.RowState == DataRowState.Unchanged)
                    {
                        TraceFns.WriteLineIf(
                            true,
                            "New Address record identified. Setting RowState to Added.");
                        tAddress.SetAdded();
                    }

                    if (tAddress.RowState != DataRowState.Unchanged)
                        save_List.Add(tAddress);
                }
            }

            // The save covers every new address found in the loop.
            if (save_List.Count > 0)
            {
                string t = save_List[0].City;
                t = save_List[0].State;
                t = save_List[0].Zip;

                try
                {
                    TraceFns.WriteLineIf(
                        DebugSettings.Default.General,
                        "Saving Validate Address Changes");
                    SaveResult result = Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, save_List, true);
                    Helper_Classes.cDebug.log_General(string.Format("Save Result: {0}", result));
                }
                catch(Exception ex)
                {
                    TraceFns.WriteLineIf(
                        true,
                        "Validating Address on Data Server Failed. Exception: "
                        + ex.Message);
                }
                // Runs after the save attempt even when the save failed, and takes the id of the
                // first new address in the list.
                vAddressId = save_List[0].AddressId;
            }
            
        }
        #endregion ValidateAddress

        #region ValidateCompanyLocation
        /// <summary>
        /// Ensures the workstation described by vWkst[0] exists locally. If it is found, it is
        /// reconciled through ConfirmWkstData. If it is missing, the server rows are imported, the
        /// row is forced to Added, given vAddressId and saved. vWkst must not be null, because its
        /// Count is read first.
        /// </summary>
        private void ValidateCompanyLocation()
        {
            if (vWkst.Count > 0)
            {
                // These three values form the lookup key, and all of them come from the first
                // server workstation.
                long? companyCode = vWkst[0].CompanyCode;
                string storeNum = vWkst[0].StoreNum;
                string locationId = vWkst[0].LocationId;

                EntityList<CompanyLocation> save_List = new EntityList<CompanyLocation>();

                RdbQuery Wkstq = new RdbQuery(typeof(CompanyLocation));
                Wkstq.AddClause("CompanyCode", EntityQueryOp.EQ, companyCode);
                Wkstq.AddClause("StoreNum", EntityQueryOp.EQ, storeNum);
                Wkstq.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
                // All three clauses are joined by And, so only a row sharing the company code, the
                // store number and the location id matches.
                Wkstq.AddOperator(EntityBooleanOp.And);

                // ReplaceRange refills save_List with every local match, but only the first is
                // used.
                save_List.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(Wkstq, QueryStrategy.Normal));
                
                if (save_List.Count > 0)
                {
                    TraceFns.WriteLineIf(
                        true,
                        "Workstation record identified on Data Server.");

                    // The local row and the server row go to ConfirmWkstData as pWkst and item.
                    // The current store address setting is refreshed only on this path.
                    ConfirmWkstData(save_List[0], vWkst[0]);
                }
                else
                {
                    // The server's ValidationKeyHO is kept aside here because RejectChanges below
                    // returns a Modified row to its earlier values. The key is put back after
                    // SetAdded.
                    string tValidationKey = vWkst[0].ValidationKeyHO;

                    mPersMgr.ImportEntities(
                        vWkst,
                        MergeStrategy.NotApplicable);

                    try
                    {
                        // If the query still finds no row after the import, indexing save_List[0]
                        // throws, and the catch below traces the failure.
                        save_List.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(Wkstq, QueryStrategy.Normal));

                        // A Modified row is reverted, marked Added and given the saved key. An
                        // Unchanged row is only marked Added. A row in any other state keeps its
                        // state.
                        if (save_List[0].RowState == DataRowState.Modified)
                        {
                            TraceFns.WriteLineIf(
                                true,
                                "New Workstation record identified. Setting RowState to Added.");
                            save_List[0].RejectChanges();
                            save_List[0].SetAdded();
                            save_List[0].ValidationKeyHO = tValidationKey;
                        }
                        else if (save_List[0].RowState == DataRowState.Unchanged)
                        {
                            TraceFns.WriteLineIf(
                                true,
                                "New Workstation record identified. Setting RowState to Added.");
                            save_List[0].SetAdded();
                        }

                        // Sets the address on the row being saved, save_List[0].
                        save_List[0].AddressId = vAddressId;

                        // Saves the new workstation row. Any exception from the query, the state
                        // changes or the save is traced by the catch and not rethrown.
                        SaveResult result = Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, save_List, true);
                    }
                    catch (Exception ex)
                    {
                        TraceFns.WriteLineIf(
                            true,
                            "Validating Workstation on Data Server Failed. Exception: "
                            + ex.Message);
                    }
                }
            }

        }
        #endregion ValidateCompanyLocation

        #endregion Validate Information
    }
    #endregion WindowsApplication2
}

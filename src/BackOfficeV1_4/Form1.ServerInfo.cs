/*
 * Runs at startup to push the locally held v-lists (company info, address, store, workstation,
 * security rights, tenders, tender types) to the data server, after schema change scripts and
 * missing indexes have run. For each kind it queries the server through mPersMgr. Rows that
 * already exist are reconciled field by field, and missing rows are imported into the manager,
 * marked Added and saved. Most steps catch and log their own failures so the next step still runs,
 * and the returned time from each cDebug.log_General call starts the timing of the next step.
 * ConfirmCompanyInfoData and ConfirmStoreData also fill cCompany's current company and store and
 * the store settings.
 */
using DevExpress.XtraEditors;
using Dapper;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.Win32;
using System;
using System.Data;
using DevExpress.XtraBars;
using RTModels;
using Model;
using Amazon.S3;
using System.Deployment.Application;
using System.Linq;
using System.Windows.Forms;
using MailChimp.Net;
using ConstantContactWrapper;
using System.Web.Configuration;
using BackOfficeV1_4.AWS;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4
{
    public partial class Form1 : XtraForm
    {
        #region Startup/Validation

        /// <summary>
        /// Steps run in a fixed order: the address step comes before the store and workstation
        /// steps, which both copy vAddressId onto their rows.
        /// </summary>
        private void ValidateDataServerInfo()
        {
            // aStart stays fixed for the total timing, while aTime is replaced after each step so
            // each log entry covers one step.
            DateTime aStart = DateTime.Now;
            DateTime aTime = DateTime.Now;
            try
            {
                // Schema change scripts and missing indexes run before any entity query below.
                cChangeScript.RunScripts(mPersMgr);
                cMissingIndexes.RunIndexes();
                aTime = cDebug.log_General("Validate Database Schema", aTime);

                // The company step runs only when a local company row exists.
                if (vCompanyInfo.Count > 0)
                {
                    // mCompanyList is created on first use; ReplaceRange then swaps its contents
                    // for the server's current company rows, read with DataSourceThenCache.
                    if (mCompanyList == null)
                        mCompanyList = new EntityList<CompanyInfo>();
                    mCompanyList.ReplaceRange(cCompanyInfo.getCurrent(QueryStrategy.DataSourceThenCache));
                    if (mCompanyList.Count > 0)
                    {
                        // The server already has a company, so its first row is reconciled against
                        // vCompanyInfo[0], with the local values winning.
                        CompanyInfo aCompany = mCompanyList[0];
                        ConfirmCompanyInfoData(aCompany);
                    }
                    else
                    {
                        // The server has no company, so the local row is pushed as new. SetAdded
                        // is applied only to an Unchanged row, which leaves a row already Added or
                        // Modified as it is. Any exception from SetAdded is swallowed so the save
                        // is still attempted.
                        CompanyInfo aCompany = vCompanyInfo[0];
                        try
                        {
                            if (aCompany.RowState == DataRowState.Unchanged)
                                aCompany.SetAdded();
                        }
                        catch
                        { }
                        mCompanyList.Add(aCompany);
                        try
                        {
                            // A failed save is logged but not rethrown, so the store and
                            // workstation steps still run.
                            var aSaveResult = mPersMgr.SaveChanges(mCompanyList);
                        }
                        catch (Exception ex)
                        {
                            string aErrMsg = ex.Message;
                            cDebug.log_True("Validating CompanyInfo on Data Server Failed. Exception: " + ex.Message);
                        }
                    }
                }
                aTime = cDebug.log_General("Validate Company", aTime);

                if (vAddress.Count > 0)
                {
                    #region Address Work
                    // ValidateAddress handles the address rows; it runs only when vAddress holds
                    // any.
                    ValidateAddress();
                    #endregion
                }
                aTime = cDebug.log_General("Validate Address", aTime);

                if (vInvGroup.Count > 0)
                {
                
                    ((InvGroupDataRow)vInvGroup[0]).AddressId = vAddressId;

                    // The local store row already carries vAddressId at this point, so both the
                    // matched path and the import path use it.
                    IdeaBlade.Persistence.Rdb.RdbQuery aInvGroupQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvGroup));
                    // The lookup is built from three clauses on company code, display name and
                    // store id, followed by an Or operator.
                    aInvGroupQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((InvGroupDataRow)vInvGroup[0]).CompanyCode);
                    aInvGroupQuery.AddClause("DisplayName", EntityQueryOp.EQ, ((InvGroupDataRow)vInvGroup[0]).DisplayName);
                    aInvGroupQuery.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, ((InvGroupDataRow)vInvGroup[0]).InvGroupId);
                    aInvGroupQuery.AddOperator(EntityBooleanOp.Or);

                    var aInvGroup = mPersMgr.GetEntity<InvGroup>(aInvGroupQuery, QueryStrategy.Normal);
                    // A matching server store goes to ConfirmStoreData, which also writes the
                    // store settings and cCompany.currentInvGroup.
                    if (!cInvGroup.isNullEntity(aInvGroup))
                    {
                        /// Now check to see if there are any small changes
                        ConfirmStoreData(aInvGroup);
                    }
                    else
                    {
                        // No server store was found. The local rows are imported into the manager
                        // with OverwriteChanges, re-read with the same query, marked Added and
                        // saved as a one-entity list through cPersMgr.SaveChanges_base. An
                        // exception anywhere in the re-read, SetAdded or save is logged at low
                        // severity.
                        mPersMgr.ImportEntities(vInvGroup, MergeStrategy.OverwriteChanges);
                        try
                        {
                            aInvGroup = mPersMgr.GetEntity<InvGroup>(aInvGroupQuery, QueryStrategy.Normal);
                            aInvGroup.SetAdded();
                            EntityList<InvGroup> tStore = new EntityList<InvGroup>();
                            tStore.Add(aInvGroup);
                            var svReturn = cPersMgr.SaveChanges_base(tStore, false);
                        }
                        catch (Exception ex)
                        {
                            cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                        }
                    }
                }
                aTime = cDebug.log_General("Validate Store", aTime);

                // Workstation rows are matched on LocationId after trimming against the
                // CurrentStoreNum setting, which is not trimmed. For example, a local id "001 "
                // matches a setting of "001". Only the first match is used.
                var aCompanyLocations = vWkst.FindAll(x => (((CompanyLocationDataRow)x).LocationId.Trim() == (Settings.CompanySettings.Default.CurrentStoreNum)));
                if (aCompanyLocations.Count > 0)
                {
                    // The company code and location id of that first match form the server query
                    // for this workstation.
                    Nullable<long> aCompanyCode = ((CompanyLocationDataRow)aCompanyLocations[0]).CompanyCode;
                    string aLocationId = ((CompanyLocationDataRow)aCompanyLocations[0]).LocationId;
                    EntityList<CompanyLocation> aWkstList = new EntityList<CompanyLocation>();

                    IdeaBlade.Persistence.Rdb.RdbQuery aLocQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(CompanyLocation));
                    aLocQuery.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, aCompanyCode);
                    aLocQuery.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, aLocationId);
                    aWkstList.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(aLocQuery, QueryStrategy.Normal));

                    if (aWkstList.Count > 0)
                    {
                        cDebug.log_True("Workstation record identified on Data Server.");
                        // ConfirmWkstData receives both the server row and the local row to
                        // reconcile.
                        ConfirmWkstData(aWkstList[0], aCompanyLocations[0]);
                    }
                    else
                    {
                        // The HO validation key is read before the import because RejectChanges
                        // below reverts the row's values, and the key is written back afterwards.
                        string aHoKey = ((CompanyLocationDataRow)aCompanyLocations[0]).ValidationKeyHO;
                        mPersMgr.ImportEntities(vWkst, MergeStrategy.OverwriteChanges);
                        try
                        {
                            aWkstList.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(aLocQuery, QueryStrategy.Normal));
                            // After an import with OverwriteChanges, the row can come back
                            // Modified. RejectChanges followed by SetAdded turns it into an insert
                            // of its original values plus the saved key. An Unchanged row is only
                            // marked Added, and an Added row is left untouched.
                            if (aWkstList[0].RowState == DataRowState.Modified)
                            {
                                cDebug.log_True("New Workstation record identified. Setting RowState to Added.");
                                aWkstList[0].RejectChanges();
                                aWkstList[0].SetAdded();
                                ((CompanyLocationDataRow)aWkstList[0]).ValidationKeyHO = aHoKey;
                            }
                            else
                            {
                                if (aWkstList[0].RowState == DataRowState.Unchanged)
                                {
                                    cDebug.log_True("New Workstation record identified. Setting RowState to Added.");
                                    aWkstList[0].SetAdded();
                                }
                            }
                            ((CompanyLocationDataRow)aWkstList[0]).AddressId = vAddressId;
                            // Every path in this branch sets AddressId to vAddressId before the
                            // save. Any failure, including an empty list when aWkstList[0] is
                            // read, is logged, and the method goes on to security rights.
                            var res = mPersMgr.SaveChanges(aWkstList);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_True("Validating Workstation on Data Server Failed. Exception: " + ex.Message);
                        }
                    }
                }
                aTime = cDebug.log_General("Validate Workstation", aTime);

                EntityList<SecurityRights> aSecurityRightList = new EntityList<SecurityRights>();
                // This load brings the server's rights into the cache, which the CacheOnly lookups
                // below search by RightsId.
                aSecurityRightList.ReplaceRange(mPersMgr.GetEntities<SecurityRights>(QueryStrategy.Normal));

                EntityList<SecurityRights> vNewSecList = new EntityList<SecurityRights>();
                // Each local right with no cached match is marked Added and collected. Rights that
                // already exist are not updated.
                foreach (SecurityRights sr in vSecRights)
                {
                    EntityList<SecurityRights> aList = new EntityList<SecurityRights>();
                    IdeaBlade.Persistence.Rdb.RdbQuery aQry = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(SecurityRights));
                    aQry.AddClause("RightsId", EntityQueryOp.EQ, ((SecurityRightsDataRow)sr).RightsId);
                    aList.ReplaceRange(mPersMgr.GetEntities<SecurityRights>(aQry, QueryStrategy.CacheOnly));
                    if (aList.Count == 0)
                    {
                        vNewSecList.Add(sr);
                        sr.SetAdded();
                    }
                }
                // All new rights go in one save, and only when at least one is missing.
                if (vNewSecList.Count > 0)
                {
                    try
                    { var aQryResults = mPersMgr.SaveChanges(vNewSecList); }
                    catch (Exception ex)
                    { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
                }
                aTime = cDebug.log_General("Validate Security Rights", aTime);

                // Validate Tenders On Data Source
                EntityList<Model.Tenders> aTenderListUpdate = new EntityList<Tenders>();
                // The same pattern applies to tenders: loading all server tenders fills the cache,
                // and each local tender is then looked up there by Id.
                var aTenderList = mPersMgr.GetEntities<Tenders>(QueryStrategy.Normal);
                foreach (Tenders aTendersRow in vTenders)
                {
                    IdeaBlade.Persistence.Rdb.RdbQuery aTendersQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.Tenders));
                    aTendersQuery.AddClause("Id", EntityQueryOp.EQ, aTendersRow.Id);
                    var aTender = mPersMgr.GetEntity<Tenders>(aTendersQuery, QueryStrategy.CacheOnly);
                    if (!cTenders.isNullEntity(aTender))
                    {
                        // For an existing tender, the name is copied only when it differs, but the
                        // row joins the save list either way.
                        if (aTender.Tender != aTendersRow.Tender)
                            aTender.Tender = aTendersRow.Tender;
                        aTenderListUpdate.Add(aTender);
                    }
                    else
                    {
                        // A missing tender is wrapped in a one-item list for the import, re-read
                        // from the cache, and marked Added if it comes back Unchanged.
                        EntityList<Tenders> aTenderList1 = new EntityList<Tenders>();
                        aTenderList1.Add(aTendersRow);
                        mPersMgr.ImportEntities(aTenderList1, MergeStrategy.OverwriteChanges);
                        try
                        {
                            aTender = mPersMgr.GetEntity<Tenders>(aTendersQuery, QueryStrategy.CacheOnly);
                            if (aTender.RowState == DataRowState.Unchanged)
                                aTender.SetAdded();
                            aTenderListUpdate.Add(aTender);
                        }
                        catch (Exception ex)
                        {
                            cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                        }
                    }
                }
                // Existing and new tenders are saved together in one call.
                if (aTenderListUpdate.Count > 0)
                {
                    try
                    {
                        cDebug.log_General("Saving Validate Tenders Changes");
                        var svReturn = mPersMgr.SaveChanges(aTenderListUpdate);
                    }
                    catch (Exception ex)
                    {
                        cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                    }
                }
                aTime = cDebug.log_General("Validate Tenders", aTime);

                // Validate TenderTypes On Data Source
                EntityList<Model.TenderType> aTenderTypeList = new EntityList<TenderType>();

                IdeaBlade.Persistence.Rdb.RdbQuery aTenderTypesQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.TenderType));
                aTenderTypesQuery.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.In,
                                                                vTenderType.Select(x => ((TenderTypeDataRow)x).Id).ToList());

                // DataSourceOnly reads the server itself, not the cache, and the In clause limits
                // the read to the local ids. For example, local ids 1, 2 and 3 against server ids
                // 1 and 3 leave only 2 in aTenderTypeListUpdate.
                aTenderTypeList.ReplaceRange(mPersMgr.GetEntities<TenderType>(aTenderTypesQuery, QueryStrategy.DataSourceOnly));
                // The list of tender types missing on the server is worked out once and used by the
                // foreach, the import, Count() and SaveChanges below.
                var aTenderTypeListUpdate = vTenderType.Where(x => !aTenderTypeList.Any(y => ((TenderTypeDataRow)y).Id == ((TenderTypeDataRow)x).Id)).ToList();
                // Each missing tender type is marked Added if Unchanged and stamped with
                // cCompany.CompanyCode. A failure on one row is logged and the loop moves on to
                // the next.
                foreach (Model.TenderType aTenderTypeRow in aTenderTypeListUpdate)
                {
                    try
                    {
                        if (aTenderTypeRow.RowState == DataRowState.Unchanged)
                            aTenderTypeRow.SetAdded();
                        ((TenderTypeDataRow)aTenderTypeRow).CompanyCode = cCompany.CompanyCode;
                    }
                    catch (Exception ex)
                    {
                        cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                    }
                }
                // The import runs even when the list is empty; the save below runs only when there
                // is at least one row.
                mPersMgr.ImportEntities(aTenderTypeListUpdate, MergeStrategy.OverwriteChanges);
                if (aTenderTypeListUpdate.Count() > 0)
                {
                    try
                    {
                        cDebug.log_General("Saving Validate Tenders Changes");
                        var svReturn = mPersMgr.SaveChanges(aTenderTypeListUpdate);
                        // The save result is checked for entities with errors, and its exception
                        // message is read.
                        if (svReturn.EntitiesWithErrors != null && svReturn.EntitiesWithErrors.Count > 0)
                        {
                            string aErrMsg = svReturn.Exception.Message;
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                    }
                }
                aTime = cDebug.log_General("Validate Tender Types", aTime);

                try
                {
                    // View scripts run and are saved, and storedProcResult is logged when it is
                    // not empty. A failure here is logged without affecting the steps already
                    // done.
                    cStoredProc.RunViewScripts();
                    cStoredProc.Save();
                    if (storedProcResult != "")
                        cDebug.log_True(storedProcResult);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

            }
            catch (Exception ex)
            {
                // An exception not caught by a step lands here and skips every later step.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            // This sits after the try/catch, so constraints are re-enabled whether the steps
            // succeeded or not.
            cChangeScript.EnableAllConstraints();

            // The total is measured from aStart, not from the rolling aTime.
            cDebug.log_General("ValidateDataServerInfo Total", aStart);

        }

        /// <summary>
        /// Copies the feature flags and settings from the local vCompanyInfo[0] onto the server row
        /// pCompany, so local values win. The row is saved only when at least one compared field
        /// differed.
        /// </summary>
        private void ConfirmCompanyInfoData(CompanyInfo pCompany)
        {
            DateTime aStart = DateTime.Now;
            // With no local company row, nothing is compared or saved and cCompany.aCurrentCompany
            // is left unset.
            if (vCompanyInfo.Count > 0)
            {
                bool aUpdateSw = false;

                CompanyInfo tCompany = vCompanyInfo[0];

                if (pCompany.AllowMultiPO != tCompany.AllowMultiPO)
                {
                    pCompany.AllowMultiPO = tCompany.AllowMultiPO;
                    aUpdateSw = true;
                }
                if (pCompany.AllowMultiVendor != tCompany.AllowMultiVendor)
                {
                    pCompany.AllowMultiVendor = tCompany.AllowMultiVendor;
                    aUpdateSw = true;
                }
                if (pCompany.MaintenanceThrough != tCompany.MaintenanceThrough)
                {
                    pCompany.MaintenanceThrough = tCompany.MaintenanceThrough;
                    aUpdateSw = true;
                }
                if (pCompany.EnableSalesOrders != tCompany.EnableSalesOrders)
                {
                    pCompany.EnableSalesOrders = tCompany.EnableSalesOrders;
                    aUpdateSw = true;
                }
                if (pCompany.EnableEstimates != tCompany.EnableEstimates)
                {
                    pCompany.EnableEstimates = tCompany.EnableEstimates;
                    aUpdateSw = true;
                }
                if (pCompany.EnableServiceOrders != tCompany.EnableServiceOrders)
                {
                    pCompany.EnableServiceOrders = tCompany.EnableServiceOrders;
                    aUpdateSw = true;
                }
                if (pCompany.EnableTransfers != tCompany.EnableTransfers)
                {
                    pCompany.EnableTransfers = tCompany.EnableTransfers;
                    aUpdateSw = true;
                }
                if (pCompany.EnableVouchers != tCompany.EnableVouchers)
                {
                    pCompany.EnableVouchers = tCompany.EnableVouchers;
                    aUpdateSw = true;
                }
                if (pCompany.WebOrderAllowed != tCompany.WebOrderAllowed)
                {
                    pCompany.WebOrderAllowed = tCompany.WebOrderAllowed;
                    aUpdateSw = true;
                }
                // An empty or null StartDayOfWeek becomes "Sunday". This default does not set
                // aUpdateSw, so it is stored only if another field also triggers the save.
                if(pCompany.StartDayOfWeek == null | pCompany.StartDayOfWeek == "")
                {
                    pCompany.StartDayOfWeek = System.DayOfWeek.Sunday.ToString();
                }
                if (pCompany.PingIpAddress != tCompany.PingIpAddress)
                {
                    pCompany.PingIpAddress = tCompany.PingIpAddress;
                    aUpdateSw = true;
                }
                if (pCompany.AllowRtLoyalty != tCompany.AllowRtLoyalty)
                {
                    pCompany.AllowRtLoyalty = tCompany.AllowRtLoyalty;
                    aUpdateSw = true;
                }
                if (pCompany.EnableBi != tCompany.EnableBi)
                {
                    pCompany.EnableBi = tCompany.EnableBi;
                    aUpdateSw = true;
                }
                
                if (aUpdateSw)
                {
                    EntityList<CompanyInfo> aList = new EntityList<CompanyInfo>();
                    aList.Add(pCompany);
                    try
                    {
                        // The save goes through cPersMgr.SaveChanges_base with false, and an
                        // exception is caught without being rethrown.
                        var svReturn = cPersMgr.SaveChanges_base(aList, false);
                    }
                    catch (Exception ex)
                    {
                        string aErrMsg = ex.Message;
                    }
                }
                // The current company is set only when none is set yet, so an earlier value is
                // kept.
                if (cCompany.aCurrentCompany == null)
                {
                    cCompany.aCurrentCompany = pCompany;
                }
            }
            cDebug.log_General("ConfirmCompanyInfoData", aStart);

        }

        /// <summary>
        /// Brings the store record on the data server in line with the local store.
        /// </summary>
        private void ConfirmStoreData(InvGroup pInvGroup)
        {
            DateTime aStart = DateTime.Now;
            // With no local store row, no settings are written and cCompany.currentInvGroup stays
            // as it was.
            if (vInvGroup.Count > 0)
            {
                bool aUpdateSw = false;

                InvGroup aInvGroup = vInvGroup[0];

                // The settings take the local store's id, name and phone every time, before any
                // comparison and whether or not a save follows.
                Settings.CompanySettings.Default.InvGroupId = ((InvGroupDataRow)aInvGroup).InvGroupId;
                Settings.CompanySettings.Default.StoreName = ((InvGroupDataRow)aInvGroup).DisplayName;
                Settings.CompanySettings.Default.StorePhone = ((InvGroupDataRow)aInvGroup).Phone;

                // The server row's address is compared with vAddressId, not with a field of the
                // local row.
                if (((InvGroupDataRow)pInvGroup).AddressId != vAddressId)
                {
                    ((InvGroupDataRow)pInvGroup).AddressId = vAddressId;
                    aUpdateSw = true;
                }
                if (((InvGroupDataRow)pInvGroup).DisplayName != ((InvGroupDataRow)aInvGroup).DisplayName)
                {
                    ((InvGroupDataRow)pInvGroup).DisplayName = ((InvGroupDataRow)aInvGroup).DisplayName;
                    aUpdateSw = true;
                }
                if (((InvGroupDataRow)pInvGroup).IsWarehouse != ((InvGroupDataRow)aInvGroup).IsWarehouse)
                {
                    ((InvGroupDataRow)pInvGroup).IsWarehouse = ((InvGroupDataRow)aInvGroup).IsWarehouse;
                    aUpdateSw = true;
                }
                if (((InvGroupDataRow)pInvGroup).Phone != ((InvGroupDataRow)aInvGroup).Phone)
                {
                    ((InvGroupDataRow)pInvGroup).Phone = ((InvGroupDataRow)aInvGroup).Phone;
                    aUpdateSw = true;
                }
                // The defective-transfer flag comes from the server row. Only an exact true sets
                // it; any other value, such as false, gives false.
                if (((InvGroupDataRow)pInvGroup).CanReceiveDefectiveTransfers == true)
                    cCompany.canReceiveTransferDefective = true;
                else
                    cCompany.canReceiveTransferDefective = false;

                // The row is saved only when address, name, warehouse flag or phone differed; a
                // save failure is logged at low severity.
                if (aUpdateSw)
                {
                    EntityList<InvGroup> aList = new EntityList<InvGroup>();
                    aList.Add(pInvGroup);
                    try
                    {
                        var svReturn = cPersMgr.SaveChanges_base(aList, false);
                    }
                    catch (Exception ex)
                    {
                        cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                    }
                }
                // The current store is set only when none is set yet, so an existing value is
                // kept.
                if (cCompany.currentInvGroup == null)
                    cCompany.currentInvGroup = pInvGroup;
            }
            cDebug.log_General("ConfirmStoreData", aStart);

        }
        #endregion


    }

}

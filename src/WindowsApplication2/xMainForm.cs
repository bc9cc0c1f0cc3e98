/*
 * Checks the connected database at startup and brings it in line with the default data the form
 * holds in its v-prefixed lists. ValidateDataServerInfo first disables constraints. If the stored
 * schema version is behind the required one, it runs upgrade scripts. It then merges company,
 * address, store, workstation, security rights, tenders, tender types and chart of accounts into
 * the database, and creates stored procedures. Each section is timed and traced, most failures are
 * caught so later sections still run, and constraints are enabled again at the end.
 */
using System;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Popup;
using Model;
using WindowsApplication2.ExportSetFiles;
using Microsoft.SqlServer.Management;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using AppHelper;
using System.Security.Permissions;

namespace WindowsApplication2
{
    public partial class xMainForm : XtraForm
    {
        private void ValidateDataServerInfo()
        {
            // startTime is kept for the total time traced on exit, while mStartTime is reset after
            // each section so each trace line shows only that section's duration; for example, a
            // section starting at 10.0 s and ending at 10.4 s logs about 0.4 s.
            DateTime startTime = DateTime.Now;
            DateTime mStartTime = DateTime.Now;
            // Constraints are disabled before any data is written so rows can be inserted
            // regardless of foreign-key order; the matching EnableAllConstraints call sits after
            // the outer catch so it still runs when a section throws.
            cChangeScript.getDisabledConstraints(mPersMgr);
            try
            {
                // The schema upgrade only runs when the version saved in the settings is lower
                // than the required one, so an up-to-date database skips straight to the change
                // scripts.
                if (AppSettings.Default.currDBVersion < AppSettings.Default.reqDBVersion)
                {
                    var DBVersion_List = new EntityList<DB_Version>();
                    // The DB_Version rows are read from the database and the first row's version
                    // and timestamp are copied into the settings before any upgrade, so the
                    // settings reflect the server rather than the local file.
                    DBVersion_List.ReplaceRange(mPersMgr.GetEntities<DB_Version>());
                    if (DBVersion_List.Count > 0)
                    {
                        AppSettings.Default.currDBVersion = DBVersion_List[0].Version;
                        AppSettings.Default.currDBLastUpdate = cConvert.ToDateTime(DBVersion_List[0].TimeStamp);
                        AppSettings.Default.Save();
                    }

                    if (vDBUpgrade.Count > 0)
                    {
                        string db_connection = AppHelper.ChangeSettings.ViewKey();
                        try
                        {
                            System.Data.OleDb.OleDbConnection dbconnection = new System.Data.OleDb.OleDbConnection(db_connection);
                            System.Data.OleDb.OleDbCommand dbcommand = null;

                            // Each upgrade script is sent to the server through InvokeServerMethod
                            // in list order; an exception from one script is caught inside the
                            // loop, so the remaining scripts are still sent.
                            foreach (DB_Upgrade mDB_Upgrade in vDBUpgrade)
                            {
                                string exec = mDB_Upgrade.UpgradeScript;
                                try
                                {
                                    // The string returned by the server call is stored in result
                                    // but not examined, so the outcome of a script has no effect
                                    // on the steps that follow.
                                    string result = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, new Object[] { exec });
                                }
                                catch
                                {
                                }
                            }

                            if (DBVersion_List.Count > 0)
                            {
                                //Important as the update script uses this timerstamp to execute the scripts to update
                                cPersistenceHelper.SaveChanges_Basic(mPersMgr, DBVersion_List, true);
                                // After saving DB_Version the settings are updated again from the
                                // first row, keeping the local version and last-update stamp equal
                                // to what was just written.
                                AppSettings.Default.currDBVersion = DBVersion_List[0].Version;
                                AppSettings.Default.currDBLastUpdate = cConvert.ToDateTime(DBVersion_List[0].TimeStamp);

                                AppSettings.Default.Save();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // Change scripts and the account list run on every start, whether or not the
                // version upgrade above was needed.
                cChangeScript.RunScripts(mPersMgr);

                cChartOfAccounts.CreateAccountList(mPersMgr);

                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Database Schema Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;

                // When a default company exists, an already stored company is passed to
                // ConfirmCompanyInfoData for comparison; otherwise the first default company is
                // added to mCompanyList and saved as a new row.
                if (vCompanyInfo.Count > 0)
                {
                    if (mCompanyList.Count > 0)
                    {
                        CompanyInfo dbCompanyInfo = mCompanyList[0];
                        ConfirmCompanyInfoData(dbCompanyInfo);
                    }
                    else
                    {
                        mCompanyList.Add(vCompanyInfo[0]);
                        try
                        {
                            cPersistenceHelper.SaveChanges_Basic(mPersMgr, mCompanyList);
                        }
                        catch (Exception ex)
                        {
                            // The exception message is copied into m only; the failed insert does
                            // not stop the rest of the validation.
                            String m = ex.Message;
                        }
                    }
                }


                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Company Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;

                // Address validation is delegated to ValidateAddress and is only attempted when
                // default address data exists.
                if (vAddress.Count > 0)
                {
                    ValidateAddress();
                }

                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Address Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;

                if (vInvGroup.Count > 0)
                {
                    // The query targets the store described by vInvGroup[0] using its company
                    // code, display name and id, with an Or operator added to those clauses.
                    RdbQuery pq = new RdbQuery(typeof(InvGroup));
                    pq.AddClause("CompanyCode", EntityQueryOp.EQ, vInvGroup[0].CompanyCode);
                    pq.AddClause(Model.InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, vInvGroup[0].DisplayName);
                    pq.AddClause(Model.InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, vInvGroup[0].InvGroupId);
                    pq.AddOperator(EntityBooleanOp.Or);
                    var toStore = mPersMgr.GetEntity<InvGroup>(pq);
                    if (!cInvGroup.isNullEntity(toStore))
                    {
                        // When a stored match exists, the default entity's AddressId is aligned
                        // with vAddressId before ConfirmStoreData compares it with the stored row.
                        if (vInvGroup[0].AddressId != vAddressId) vInvGroup[0].AddressId = vAddressId;
                        ConfirmStoreData(toStore);
                    }
                    else
                    {
                        // With no stored match, the default store is imported into the persistence
                        // manager's cache with OverwriteChanges, then fetched back by the same
                        // query so the cached instance can be marked for insert.
                        mPersMgr.ImportEntities(vInvGroup, MergeStrategy.OverwriteChanges);
                        try
                        {
                            toStore = mPersMgr.GetEntity<InvGroup>(pq);
                            // SetAdded turns the imported entity into a pending insert; without it
                            // the save would treat the row as already existing and write nothing.
                            toStore.SetAdded();
                            var vInvGroup_List = new EntityList<InvGroup>();
                            vInvGroup_List.Add(toStore);
                            // The address check reads the default entity but writes the fetched
                            // instance, because that instance is the one in vInvGroup_List that
                            // gets saved.
                            if (vInvGroup[0].AddressId != vAddressId) toStore.AddressId = vAddressId;
                            var result = cPersistenceHelper.SaveChanges_Basic(mPersMgr, vInvGroup_List);
                        }
                        catch { }
                    }
                }
                
                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Store Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;
                
                // Workstation and location data is validated by ValidateCompanyLocation2 between
                // the store and security sections.
                ValidateCompanyLocation2();

                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Workstation Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;

                var securityRights_List = new EntityList<SecurityRights>();
                // Loading every SecurityRights row fills the cache, which is what the CacheOnly
                // lookups in the loop below search; without this preload every right would look
                // missing and be inserted again.
                securityRights_List.ReplaceRange(mPersMgr.GetEntities<SecurityRights>());

                EntityList<SecurityRights> toSaveSR = new EntityList<SecurityRights>();
                foreach (var entity in vSecRights)
                {
                    EntityList<SecurityRights> securityRights_List2 = new EntityList<SecurityRights>();
                    RdbQuery securityRightsQuery2 = new RdbQuery(typeof(SecurityRights));
                    securityRightsQuery2.AddClause(SecurityRightsDataRow.RightsIdEntityColumn, EntityQueryOp.EQ, entity.RightsId);
                    // Each default right is looked up by RightsId in the cache only, so this loop
                    // makes no extra database round trip per right.
                    securityRights_List2.ReplaceRange(mPersMgr.GetEntities<SecurityRights>(securityRightsQuery2, QueryStrategy.CacheOnly));
                    if (securityRights_List2.Count == 0)
                    {
                        toSaveSR.Add(entity);
                        // Only rights with no stored match are collected and marked Added, so
                        // rights that already exist are never duplicated or overwritten.
                        entity.SetAdded();
                    }
                }

                if (toSaveSR.Count > 0)
                {
                    try
                    {
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr, toSaveSR);
                    }
                    catch { }
                }

                // CreateNewSecuritySetting runs after the missing rights are saved, so it works
                // against the complete set of rights.
                cSecurityRight.CreateNewSecuritySetting(mPersMgr);

                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Security Rights Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;

                EntityList<Tenders> tendersList = new EntityList<Tenders>();
                // Fetching all Tenders loads them into the cache so the CacheOnly lookup by Id
                // inside the loop can find rows that already exist in the database.
                var allTenders = mPersMgr.GetEntities<Tenders>();

                foreach (var entity in vTenders)
                {

                    RdbQuery pq = new RdbQuery(typeof(Tenders));
                    pq.AddClause(TendersDataRow.IdEntityColumn, EntityQueryOp.EQ, entity.Id);
                    var toStore = mPersMgr.GetEntity<Tenders>(pq, QueryStrategy.CacheOnly);
                    if (!cTenders.isNullEntity(toStore))
                    {
                        // An existing tender only has its Tender text replaced when it differs,
                        // and is added to the save list either way; unchanged rows produce no
                        // update on save.
                        if (toStore.Tender != entity.Tender) toStore.Tender = entity.Tender;
                        tendersList.Add(toStore);
                    }
                    else
                    {
                        EntityList<Tenders> storeList = new EntityList<Tenders>();
                        storeList.Add(entity);
                        mPersMgr.ImportEntities(storeList, MergeStrategy.OverwriteChanges);
                        try
                        {
                            toStore = mPersMgr.GetEntity<Tenders>(pq, QueryStrategy.CacheOnly);
                            // An imported entity that comes back Unchanged is switched to Added so
                            // the save inserts it; a row already Added is left as it is.
                            if ((toStore.RowState == DataRowState.Unchanged)) toStore.SetAdded();
                            tendersList.Add(toStore);
                        }
                        catch { }
                    }
                }

                if (tendersList.Count > 0)
                {
                    try
                    {
                        TraceFns.WriteLineIf(DebugSettings.Default.General, "Saving Validate Tenders Changes");
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr, tendersList);
                    }
                    catch { }
                }

                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Tenders Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;

                // The CacheOnly lookups in the loop below only see TenderType rows that are
                // already in the cache when they run.
                cPersistenceHelper.GetTenderType_Default(mPersMgr);
                EntityList<Model.TenderType> tTenderTypeList = new EntityList<Model.TenderType>();
                foreach (var entity in vTenderType)
                {
                    RdbQuery pq = new RdbQuery(typeof(Model.TenderType));
                    pq.AddClause(Model.TenderTypeDataRow.IdEntityColumn, EntityQueryOp.EQ, entity.Id);
                    var toStore = mPersMgr.GetEntity<Model.TenderType>(pq, QueryStrategy.CacheOnly);
                    if (!cTenderType.isNullEntity(toStore))
                    {
                        // As with tenders, an existing tender type is renamed only when the text
                        // differs, and it is always queued for saving.
                        if (toStore.TenderType != entity.TenderType) toStore.TenderType = entity.TenderType;
                        tTenderTypeList.Add(toStore);
                    }
                    else
                    {
                        EntityList<Model.TenderType> storeList = new EntityList<Model.TenderType>();
                        storeList.Add(entity);
                        mPersMgr.ImportEntities(storeList, MergeStrategy.OverwriteChanges);
                        try
                        {
                            toStore = mPersMgr.GetEntity<Model.TenderType>(pq, QueryStrategy.CacheOnly);
                            if ((toStore.RowState == DataRowState.Unchanged)) toStore.SetAdded();
                            // Newly created tender types take the current company's code, so a
                            // default entry is stored under the company this workstation runs for.
                            toStore.CompanyCode = cCompany.CompanyCode;
                            tTenderTypeList.Add(toStore);
                        }
                        catch { }
                    }
                }

                if (tTenderTypeList.Count > 0)
                {
                    try
                    {
                        TraceFns.WriteLineIf(DebugSettings.Default.General, "Saving Validate Tenders Changes");

                        var result = cPersistenceHelper.SaveChanges_Basic(mPersMgr, tTenderTypeList);
                        // When the save reports entities with errors, the exception message is
                        // only read into t; nothing is retried or reported to the user.
                        if (result.EntitiesWithErrors != null && result.EntitiesWithErrors.Count > 0)
                        {
                            String t = result.Exception.Message;
                        }
                    }
                    catch { }
                }

                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Tender Types Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;

                EntityList<ChartOfAccounts> toSaveChartOfAccounts = new EntityList<ChartOfAccounts>();
                foreach (var entity in vChartOfAccounts)
                {
                    var chartOf_List = new EntityList<ChartOfAccounts>();
                    RdbQuery chartOfQuery = new RdbQuery(typeof(ChartOfAccounts));
                    chartOfQuery.AddClause(Model.ChartOfAccountsDataRow.IdEntityColumn, EntityQueryOp.EQ, entity.Id);
                    // Unlike the tender lookups, this query has no CacheOnly strategy, so each
                    // default account is checked with the manager's default query strategy.
                    chartOf_List.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(chartOfQuery));
                    if (chartOf_List.Count == 0)
                    {
                        EntityList<ChartOfAccounts> storeList = new EntityList<ChartOfAccounts>();
                        storeList.Add(entity);
                        mPersMgr.ImportEntities(storeList, MergeStrategy.OverwriteChanges);
                        try
                        {
                            chartOf_List.ReplaceRange(mPersMgr.GetEntities<ChartOfAccounts>(chartOfQuery));
                            // If the re-query after import returns nothing, indexing the first
                            // item throws and the catch below skips that account.
                            if ((chartOf_List[0].RowState == DataRowState.Unchanged)) chartOf_List[0].SetAdded();
                            toSaveChartOfAccounts.Add(chartOf_List[0]);
                        }
                        catch { }
                    }
                }

                // Chart-of-account rows are saved together in a single call, and only when at
                // least one account was missing.
                if (toSaveChartOfAccounts.Count > 0)
                {
                    try
                    {
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr, toSaveChartOfAccounts);
                    }
                    catch { }
                }

                TraceFns.WriteLineIf(DebugSettings.Default.General, "Validate Chart Of Accounts Time: " + cConvert.ToTimeDuration(mStartTime));
                mStartTime = DateTime.Now;
                
                try
                {
                    Boolean qOnly = false;
                    // storedProcResult collects a line per stored procedure check and create, and
                    // the full text is written to the trace after the section, whatever the
                    // General debug setting is.
                    storedProcResult = "Validate Stored Procedures";
                    String mResult = "Is Null";
                    // RunViewScripts is given the procedure names and the system catalog to
                    // inspect, and its returned text is appended to the log.
                    storedProcResult += cStoredProc.RunViewScripts(mPersMgr, StoredProc.Default.procInvPrefMarginUpdate, "procNextIdGet", "sys.procedures", new DateTime(2020, 11, 01, 10, 00, 00));
                    
                    mResult = "Is Null";
                    // mResult is set to "Is Null" just before each check line, so the log records
                    // that value and the create call in the following block runs every time.
                    storedProcResult += Environment.NewLine + String.Format("Check {0}: {1}", "procInvGroupLocationId", mResult);
                    if (mResult == "Is Null")
                    {
                        // The procedure script is passed to the server through AddStoredProc, and
                        // the server's reply string is logged as the create result.
                        mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procInvGroupLocationId });
                        storedProcResult += Environment.NewLine + String.Format("Create {0}: {1}", "procInvGroupLocationId", mResult);
                    }

                    mResult = "Is Null";
                    storedProcResult += Environment.NewLine + String.Format("Check {0}: {1}", "procUniqueKey", mResult);
                    if (mResult == "Is Null")
                    {
                        mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procUniqueKey });
                        storedProcResult += Environment.NewLine + String.Format("Create {0}: {1}", "procUniqueKey", mResult);
                    }
                    
                    mResult = "Is Null";
                    storedProcResult += Environment.NewLine + String.Format("Check {0}: {1}", "procInvQtyAuditCreate", mResult);
                    if (mResult == "Is Null")
                    {
                        mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procInvQtyAuditCreate });
                        storedProcResult += Environment.NewLine + String.Format("Create {0}: {1}", "procInvQtyAuditCreate", mResult);
                        // The audit procedure is created and then altered in the same pass, so the
                        // alter script is always applied after the create attempt.
                        mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procInvQtyAuditAlter });
                        storedProcResult += Environment.NewLine + String.Format("Alter {0}: {1}", "procInvQtyAuditAlter", mResult);
                    }
                    mResult = "Is Null";
                    storedProcResult += Environment.NewLine + String.Format("Check {0}: {1}", "procInvStoreQtyCreate", mResult);
                    if (mResult == "Is Null")
                    {
                        mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procInvStoreQtyCreate });
                        storedProcResult += Environment.NewLine + String.Format("Create {0}: {1}", "procInvStoreQtyCreate", mResult);
                    }

                    mResult = "Is Null";
                    storedProcResult += Environment.NewLine + String.Format("Check {0}: {1}", "procInvStoreQtyOnHandUpdate", mResult);
                    if (mResult == "Is Null")
                    {
                        mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procInvStoreQtyOnHandUpdate });
                        // When the create fails because the procedure already exists and
                        // alterExisting allows it, the alter script is sent instead; the single &
                        // evaluates alterExisting whatever the message says.
                        if (mResult.Contains("There is already an object named") & cStoredProc.alterExisting("procInvStoreQtyOnHandUpdate"))
                        {
                             mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procInvStoreQtyOnHandUpdateAlter3 });
                            // After a successful alter the stored script text is cleared to an
                            // empty string, before cStoredProc.Save runs at the end of this block.
                            if (mResult == "Success") cStoredProc.procInvStoreQtyOnHandUpdateAlter3 = "";
                        }
                        storedProcResult += Environment.NewLine + String.Format("Create {0}: {1}", "procInvStoreQtyOnHandUpdate", mResult);
                    }

                    mResult = "Is Null";
                    storedProcResult += Environment.NewLine + String.Format("Check {0}: {1}", "procInvStoreQtySetFieldM", mResult);
                    if (mResult == "Is Null")
                    {
                        mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procInvStoreQtySetFieldM });
                        storedProcResult += Environment.NewLine + String.Format("Create {0}: {1}", "procInvStoreQtySetFieldM", mResult);
                    }

                    mResult = "Is Null";
                    storedProcResult += Environment.NewLine + String.Format("Check {0}: {1}", "procCheckRHTotalQty", mResult);
                    if (mResult == "Is Null")
                    {
                        mResult = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, new Object[] { cStoredProc.procCheckRHTotalQty });
                        storedProcResult += Environment.NewLine + String.Format("Create {0}: {1}", "procCheckRHTotalQty", mResult);
                    }
                    
                    // The parameterless RunViewScripts overload runs after all procedure creates,
                    // so views can refer to procedures made above.
                    cStoredProc.RunViewScripts(mPersMgr);
                    
                    
                    TraceFns.WriteLineIf(true, storedProcResult);
                    // cStoredProc.Save runs only when no exception was thrown earlier in this
                    // block, since the empty catch skips it otherwise.
                    cStoredProc.Save();
                }
                catch { } 

            }
            catch (Exception sx)
            {
                // Any exception not caught by an inner block ends the remaining sections and is
                // logged with a fixed message, then control falls through to the constraint
                // re-enable.
                cDebug.log_ExMessage(sx, "Error during validation data.");
            }

            cChangeScript.EnableAllConstraints(mPersMgr);
            // The total uses startTime, which is never reset, so it covers everything from
            // disabling to re-enabling the constraints.
            TraceFns.WriteLineIf(DebugSettings.Default.General, "ValidateDataServerInfo Total Time: " + cConvert.ToTimeDuration(startTime));
        }
    }
}

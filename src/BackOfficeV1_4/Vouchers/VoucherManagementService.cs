/*
 * Keeps voucher types, voucher documents, audits, states and customer voucher providers in step
 * between a remote SQL database and a local one. Inserts and updates build a SQL statement with
 * the entity's own builder, run it remotely through Common.cSqlConnection, then run the same text
 * locally through SqlLocalDbService. Lookups for the application read only the local database. The
 * sync methods fetch rows from the remote side through an IdeaBlade PersistenceManager passthrough
 * query and insert any that are missing locally, matched by Guid; for docs and types they also
 * overwrite local rows whose ModifyDate is older. Most queries are scoped by the shared
 * cCompany.CompanyCode, with 0 used when it is null, and a failed remote insert of a voucher type
 * is queued as SQL text in FailedSaves.
 */
using BackOfficeV1_4.Services;
using DevExpress.XtraEditors;
using Model;
using Model.UnmappedModels.Vouchers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BackOfficeV1_4.Vouchers
{
    public static class VoucherManagementService
    {
        /// <summary>
        /// Queue of SQL statements whose remote run returned null, kept as plain text so they can
        /// be replayed later. It is shared by every caller of this static class. InsertVoucherType
        /// adds to it directly, while SafelyAddFailedSave adds under lockFailed.
        /// </summary>
        public static List<string> FailedSaves = new List<string>();

        /// <summary>
        /// Saves a voucher type remotely first, and locally only if the remote call returns a
        /// non-null result; otherwise a message box is shown and the statement is queued. Returns
        /// the Guid the row was saved under, or Guid.Empty when anything throws.
        /// </summary>
        public static Guid InsertVoucherType(VoucherType voucherType)
        {
            string sql = string.Empty;
            try
            {
                // A fresh Guid is made on every call but is used only when the entity has none. An
                // entity with Guid.Empty gets the new value written back onto it. An entity that
                // already has a Guid keeps it, and that Guid is returned, so inserting the same
                // object again reuses its key.
                Guid guid = Guid.NewGuid();
                if (voucherType.Guid == Guid.Empty)
                {
                    voucherType.Guid = guid;
                }
                else
                {
                    guid = voucherType.Guid;
                }

                // The company code is stamped onto the entity before the statement is built, so
                // the row belongs to the current company; a null cCompany.CompanyCode becomes 0.
                voucherType.CompanyCode = cCompany.CompanyCode ?? 0;
                sql = VoucherType.BuildInsertStatement(voucherType);
                var result = Common.cSqlConnection.JustRunSQlRemote(sql);

                // A null result from the remote run is treated as a failed save. The local copy is
                // written only after the remote one succeeded, so on this path the local store
                // does not get a row the remote lacks.
                if (result != null)
                {
                    SqlLocalDbService.RunScript_Local(sql);
                }
                else
                {
                    //Failed to save remote, perhaps we are not connected. Log fo  resave later.
                    XtraMessageBox.Show("Remote save failed");
                    // The exact statement text is kept so it can be run again later without
                    // rebuilding it from the entity.
                    FailedSaves.Add(sql);
                }
                return guid;
            }
            catch (Exception ex)
            {
                // Any exception, whether from the builder or from either database call, is logged
                // and reported as Guid.Empty, so callers test for that value rather than catch.
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Adds a statement to FailedSaves while holding lockFailed, so two callers adding at once
        /// do not modify the list at the same time.
        /// </summary>
        internal static void SafelyAddFailedSave(string v)
        {
            lock (lockFailed)
            {
                FailedSaves.Add(v);
            }
        }

        /// <summary>
        /// Lock object for SafelyAddFailedSave. Static field initializers run before any member of
        /// the class is used, so declaring it below its first use is fine.
        /// </summary>
        private static object lockFailed = new object();

        /// <summary>
        /// Uses the same Guid choice as InsertVoucherType, but it does not stamp the company code
        /// or check the remote result. The statement runs remotely, then locally. If the remote
        /// call throws, the local script is skipped and Guid.Empty is returned.
        /// </summary>
        public static Guid InsertVoucherDoc(VoucherDoc voucherDoc)
        {
            try
            {
                Guid guid = Guid.NewGuid();
                if (voucherDoc.Guid == Guid.Empty)
                {
                    voucherDoc.Guid = guid;
                }
                else
                {
                    guid = voucherDoc.Guid;
                }
                var sql = VoucherDoc.BuildInsertStatement(voucherDoc);
                Common.cSqlConnection.JustRunSQlRemote(sql);

                SqlLocalDbService.RunScript_Local(sql);

                return guid;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Inserts a customer voucher provider remotely, then locally, with the same Guid choice as
        /// the other inserts. Returns Guid.Empty on any exception.
        /// </summary>
        public static Guid InsertCustomerVoucherProvider(CustomerVoucherProvider cvp)
        {
            try
            {
                Guid guid = Guid.NewGuid();
                if (cvp.Guid == Guid.Empty)
                {
                    cvp.Guid = guid;
                }
                else
                {
                    guid = cvp.Guid;
                }
                cvp.Guid = guid;
                var sql = CustomerVoucherProvider.BuildInsertStatement(cvp);
                Common.cSqlConnection.JustRunSQlRemote(sql);

                SqlLocalDbService.RunScript_Local(sql);

                return guid;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }
        /// <summary>
        /// Reads every audit row from the local database and turns each row into a VoucherAudit. If
        /// an exception is thrown, the list built so far is returned, which may be empty or partial
        /// but is not null.
        /// </summary>
        internal static List<VoucherAudit> GetAllVoucherAudits()
        {
            var returnResult = new List<VoucherAudit>();
            try
            {
                string query = VoucherAudit.SELECT_ALL;
                var results = SqlLocalDbService.RunQuery_Local(query);

                foreach (var row in results)
                {
                    var newItem = new VoucherAudit(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return returnResult;
        }
        /// <summary>
        /// Looks up a provider locally by its numeric Provider_Id, which is formatted straight into
        /// the WHERE clause with no quotes. The first row, or null when the result is null or
        /// empty, is handed to the CustomerVoucherProvider constructor. An exception yields null.
        /// </summary>
        internal static CustomerVoucherProvider GetCustomerVoucherProviderById(long providerId)
        {
            try
            {
                string query = CustomerVoucherProvider.SELECT_ALL + string.Format(" WHERE Provider_Id={0}", providerId);
                var results = SqlLocalDbService.RunQuery_Local(query);
                object[] row = results?.FirstOrDefault();
                return new CustomerVoucherProvider(row);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetLayawayPayments");
                return null;
            }
        }

        /// <summary>
        /// Finds local audits for one voucher number within one voucher document. Single quotes in
        /// the number are doubled so the string literal stays closed; for example, O'Neil becomes
        /// O''Neil. A null number formats as an empty string, giving VoucherNumber=''. Returns an
        /// empty or partial list on failure.
        /// </summary>
        internal static List<VoucherAudit> GetVoucherAuditsByVoucherNumberAndGuid(string voucherNumber, Guid voucherGuid)
        {
            var returnResult = new List<VoucherAudit>();
            try
            {
                string query = VoucherAudit.SELECT_ALL + string.Format(" WHERE VoucherNumber='{0}' AND VoucherDoc_Guid='{1}'", voucherNumber?.Replace("'", "''"), voucherGuid);
                var results = SqlLocalDbService.RunQuery_Local(query);

                foreach (var row in results)
                {
                    var newItem = new VoucherAudit(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return returnResult;
        }

        /// <summary>
        /// Unlike GetAllVoucherAudits, this returns null rather than a partial list when the local
        /// query or a row conversion throws, so callers need a null check.
        /// </summary>
        internal static List<CustomerVoucherProvider> GetCustomerVoucherProviders()
        {
            var returnResult = new List<CustomerVoucherProvider>();
            string query = CustomerVoucherProvider.SELECT_ALL;
            try
            {
                var results = SqlLocalDbService.RunQuery_Local(query);

                foreach (var row in results)
                {
                    var newItem = new CustomerVoucherProvider(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }

                return returnResult;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Local read of all voucher states. Like GetCustomerVoucherProviders, it returns null on
        /// failure and a possibly empty list otherwise.
        /// </summary>
        internal static List<VoucherState> GetVoucherStates()
        {
            var returnResult = new List<VoucherState>();
            string query = VoucherState.SELECT_ALL;
            try
            {
                var results = SqlLocalDbService.RunQuery_Local(query);

                foreach (var row in results)
                {
                    var newItem = new VoucherState(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }

                return returnResult;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the first local state whose Guid matches, or null when none match or an error
        /// occurs. GetAllRemoteVoucherStatesAndInsertOrUpdateThemLocally relies on the null case to
        /// decide when to insert.
        /// </summary>
        internal static VoucherState GetVoucherStatesByGuid(Guid guid)
        {
            var returnResult = new List<VoucherState>();
            string query = VoucherState.BuildGuidQuery(guid);
            try
            {
                var results = SqlLocalDbService.RunQuery_Local(query);

                foreach (var row in results)
                {
                    var newItem = new VoucherState(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }

                return returnResult != null ? returnResult.FirstOrDefault() : null;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Inserts an audit remotely, then locally, with the same Guid choice as the other inserts.
        /// The remote result is not checked, and Guid.Empty is returned on any exception.
        /// </summary>
        public static Guid InsertVoucherAudit(VoucherAudit voucherAudit)
        {
            try
            {
                Guid guid = Guid.NewGuid();
                if (voucherAudit.Guid == Guid.Empty)
                {
                    voucherAudit.Guid = guid;
                }
                else
                {
                    guid = voucherAudit.Guid;
                }

                var sql = VoucherAudit.BuildInsertStatement(voucherAudit);
                Common.cSqlConnection.JustRunSQlRemote(sql);
                SqlLocalDbService.RunScript_Local(sql);
                return guid;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Local read of all voucher documents; returns an empty or partial list on failure.
        /// RemoveBadRecords and UpdateServerVoucherDocsWithLocal both start from this list.
        /// </summary>
        internal static List<VoucherDoc> GetAllVoucherDocs()
        {
            var returnResult = new List<VoucherDoc>();
            try
            {
                string query = VoucherDoc.SELECT_ALL;
                var results = SqlLocalDbService.RunQuery_Local(query);

                foreach (var row in results)
                {
                    var newItem = new VoucherDoc(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetAllVoucherDocs");
            }
            return returnResult;
        }

        /// <summary>
        /// Local read of all voucher types; returns an empty or partial list on failure.
        /// RemoveBadRecords walks this list.
        /// </summary>
        internal static List<VoucherType> GetAllVoucherTypes()
        {
            var returnResult = new List<VoucherType>();
            try
            {
                string query = VoucherType.SELECT_ALL;
                var results = SqlLocalDbService.RunQuery_Local(query);

                foreach (var row in results)
                {
                    var newItem = new VoucherType(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetAllVoucherTypes");
            }
            return returnResult;
        }

        /// <summary>
        /// Runs the doc's update statement remotely, then locally, and returns true if neither call
        /// threw. The remote result is not inspected, and exceptions are not logged. If the remote
        /// call throws, the local update does not run and false is returned.
        /// </summary>
        internal static bool UpdateVoucherDoc(VoucherDoc voucherDoc)
        {
            try
            {
                var sql = VoucherDoc.BuildUpdateStatement(voucherDoc);
                Common.cSqlConnection.JustRunSQlRemote(sql);
                SqlLocalDbService.RunScript_Local(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same remote-then-local update pattern for voucher types. False means the
        /// statement builder or one of the two database calls threw.
        /// </summary>
        internal static bool UpdateVoucherType(VoucherType voucherType)
        {
            try
            {
                var sql = VoucherType.BuildUpdateStatement(voucherType);
                Common.cSqlConnection.JustRunSQlRemote(sql);
                SqlLocalDbService.RunScript_Local(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same remote-then-local update pattern for voucher states, with the same
        /// true/false meaning.
        /// </summary>
        internal static bool UpdateVoucherState(VoucherState voucherState)
        {
            try
            {
                var sql = VoucherState.BuildUpdateStatement(voucherState);
                Common.cSqlConnection.JustRunSQlRemote(sql);
                SqlLocalDbService.RunScript_Local(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Pulls the company's audits from the remote database and inserts locally each one not
        /// found there by Guid. Audits that already exist locally are not updated. Each item has
        /// its own try, so one bad row is logged and the rest continue. The full remote list is
        /// returned whether or not anything was inserted.
        /// </summary>
        public static List<VoucherAudit> GetAllRemoteVoucherAuditsAndInsertOrUpdateThemLocally(IdeaBlade.Persistence.PersistenceManager persistenceManager, long companyCode)
        {
            var remoteList = GetRemoteVoucherAuditsByCompanyCode(persistenceManager, companyCode);

            foreach (var remote in remoteList)
            {

                try
                {
                    // The local lookup is scoped by cCompany.CompanyCode (or 0), not by the
                    // companyCode argument used for the remote fetch.
                    var localVoucherAudit = GetVoucherAuditByGuid(remote.Guid);

                    if (localVoucherAudit == null)
                    {
                        var sql = VoucherAudit.BuildInsertStatement(remote);
                        SqlLocalDbService.RunScript_Local(sql);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Returns the local audit with this Guid under the current company. Returns null when the
        /// query result is null or has no rows.
        /// </summary>
        private static VoucherAudit GetVoucherAuditByGuid(Guid guid)
        {
            var sql = VoucherAudit.SELECT_ALL_BY_COMPANYCODE(cCompany.CompanyCode ?? 0) + string.Format(" And Guid='{0}'", guid);
            var rows = SqlLocalDbService.RunQuery_Local(sql);
            var row = rows?.FirstOrDefault();

            if (row == null)
            {
                return null;
            }
            else
            {
                return new VoucherAudit(row);
            }
        }

        /// <summary>
        /// Fetches the given company's audits from the remote database through a passthrough query
        /// and turns each returned entity's ItemArray into a VoucherAudit. Entities with a null or
        /// empty ItemArray are skipped. On an exception it logs and returns what it had collected,
        /// so the result is never null.
        /// </summary>
        public static List<VoucherAudit> GetRemoteVoucherAuditsByCompanyCode(IdeaBlade.Persistence.PersistenceManager persistenceManager, long companyCode)
        {
            var returnResult = new List<VoucherAudit>();

            try
            {
                var sql = VoucherAudit.SELECT_ALL_BY_COMPANYCODE(companyCode);
                // GetEntities returns the rows as DynamicEntity objects of the type created under
                // this name; their column values are read back positionally through ItemArray
                // below.
                var query = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(cDynamicEntity.CreateType("GetVoucherAudit"), sql);

                var dtResult = persistenceManager.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query);

                if (dtResult != null)
                {
                    if (dtResult.Count > 0)
                    {
                        foreach (var row in dtResult)
                        {
                            if (row.ItemArray != null)
                            {
                                if (row.ItemArray.Length != 0)
                                {
                                    var newItem = new VoucherAudit(row.ItemArray);
                                    returnResult.Add(newItem);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteVoucherAuditsByCompanyCode");
            }
            return returnResult;
        }

        /// <summary>
        /// Sync for voucher states. It inserts only, never updates, and the remote fetch it uses
        /// has no company filter, so states for all companies are pulled in.
        /// </summary>
        public static List<VoucherState> GetAllRemoteVoucherStatesAndInsertOrUpdateThemLocally(IdeaBlade.Persistence.PersistenceManager persistenceManager)
        {
            var remoteList = GetRemoteVoucherStates(persistenceManager);

            foreach (var remote in remoteList)
            {

                try
                {
                    var localVoucherState = GetVoucherStatesByGuid(remote.Guid);

                    if (localVoucherState == null)
                    {
                        var sql = VoucherState.BuildInsertStatement(remote);
                        SqlLocalDbService.RunScript_Local(sql);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Remote fetch of every voucher state via SELECT_ALL, with no company filter. The skip and
        /// error rules are the same as in GetRemoteVoucherAuditsByCompanyCode.
        /// </summary>
        public static List<VoucherState> GetRemoteVoucherStates(IdeaBlade.Persistence.PersistenceManager persistenceManager)
        {
            var returnResult = new List<VoucherState>();

            try
            {
                var sql = VoucherState.SELECT_ALL;
                var query = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteVoucherStates"), sql);

                var dtResult = persistenceManager.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query);

                if (dtResult != null)
                {
                    if (dtResult.Count > 0)
                    {
                        foreach (var row in dtResult)
                        {
                            if (row.ItemArray != null)
                            {
                                if (row.ItemArray.Length != 0)
                                {
                                    var newItem = new VoucherState(row.ItemArray);
                                    returnResult.Add(newItem);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteVoucherStates");
            }
            return returnResult;
        }

        /// <summary>
        /// Remote fetch of the given company's customer voucher providers. Entities with null or
        /// empty ItemArray are skipped, and a partial list is returned on error.
        /// </summary>
        public static List<CustomerVoucherProvider> GetRemoteCustomerVoucherProviders(IdeaBlade.Persistence.PersistenceManager persistenceManager, long companyCode)
        {
            var returnResult = new List<CustomerVoucherProvider>();

            try
            {
                var sql = CustomerVoucherProvider.SELECT_ALL_BY_COMPANYCODE(companyCode);
                var query = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteCustomerVoucherProviders"), sql);

                var dtResult = persistenceManager.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query);

                if (dtResult != null)
                {
                    if (dtResult.Count > 0)
                    {
                        foreach (var row in dtResult)
                        {
                            if (row.ItemArray != null)
                            {
                                if (row.ItemArray.Length != 0)
                                {
                                    var newItem = new CustomerVoucherProvider(row.ItemArray);
                                    returnResult.Add(newItem);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteCustomerVoucherProviders");
            }
            return returnResult;
        }

        /// <summary>
        /// Insert-only sync for providers. Each remote item is looked up locally by its Guid
        /// through SELECT_ALL_BY_PROVIDER_GUID; existing rows are left unchanged, and each failure
        /// is logged per item.
        /// </summary>
        public static List<CustomerVoucherProvider> GetAllRemoteCustomerVoucherProvidersAndInsertOrUpdateThemLocally(IdeaBlade.Persistence.PersistenceManager persistenceManager, long companyCode)
        {
            var remoteList = GetRemoteCustomerVoucherProviders(persistenceManager, companyCode);

            foreach (var remote in remoteList)
            {

                try
                {
                    var localitem = GetCustomerVoucherProviderByProvider_Guid(remote.Guid);

                    if (localitem == null)
                    {
                        var sql = CustomerVoucherProvider.BuildInsertStatement(remote);
                        SqlLocalDbService.RunScript_Local(sql);
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Returns the first local provider matching the Guid, or null when there is no match or an
        /// error occurs.
        /// </summary>
        private static CustomerVoucherProvider GetCustomerVoucherProviderByProvider_Guid(Guid providerGuid)
        {
            var returnResult = new List<CustomerVoucherProvider>();
            var sql = CustomerVoucherProvider.SELECT_ALL_BY_PROVIDER_GUID(providerGuid);

            try
            {
                var results = SqlLocalDbService.RunQuery_Local(sql);
                foreach (var row in results)
                {
                    var newItem = new CustomerVoucherProvider(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }
                return returnResult != null ? returnResult.FirstOrDefault() : null;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Sync for voucher documents of the current company. Documents missing locally are
        /// inserted. A document present on both sides is overwritten locally when its local
        /// ModifyDate is older than the remote one. The remote list is returned for the reverse
        /// pass.
        /// </summary>
        public static List<VoucherDoc> GetAllRemoteVoucherDocsAndInsertOrUpdateThemLocally(IdeaBlade.Persistence.PersistenceManager persistenceManager)
        {
            var remoteList = GetRemoteVoucherDocs(persistenceManager);

            foreach (var remote in remoteList)
            {

                try
                {
                    var localitem = GetVoucherDocByGuid(remote.Guid);

                    if (localitem == null)
                    {
                        var sql = VoucherDoc.BuildInsertStatement(remote);
                        SqlLocalDbService.RunScript_Local(sql);
                    }
                    else
                    {
                        //compare DB ModiefiedDates to see if update is needed
                        if (localitem.ModifyDate < remote.ModifyDate)
                        {
                            // Reached only when the local ModifyDate is strictly earlier. For
                            // example, local 09:00 and remote 09:30 means the remote values
                            // overwrite the local row. Equal times or a newer local row leave the
                            // local row alone; UpdateServerVoucherDocsWithLocal handles the
                            // newer-local case.
                            var sql = VoucherDoc.BuildUpdateStatement(remote);

                            SqlLocalDbService.RunScript_Local(sql);
                        }
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            // Returning the remote list lets UpdateServerVoucherDocsWithLocal compare against it
            // without running a second remote query.
            return remoteList;
        }

        /// <summary>
        /// Pushes local docs to the remote database when their ModifyDate is later than that of the
        /// remote doc with the same Guid. It works from a remote list fetched beforehand, such as
        /// the one returned by GetAllRemoteVoucherDocsAndInsertOrUpdateThemLocally. Local docs with
        /// no Guid match in that list are not sent, and nothing is written locally.
        /// </summary>
        public static void UpdateServerVoucherDocsWithLocal(List<VoucherDoc> remoteList)
        {
            var localDocs = GetAllVoucherDocs();
            foreach (var doc in localDocs)
            {
                // Local and remote docs are paired by Guid alone, with a linear search of the
                // remote list for each local doc.
                var remote = remoteList.FirstOrDefault(i => i.Guid == doc.Guid);

                if (remote != null)
                {
                    //compare DB ModiefiedDates to see if update is needed
                    if (remote.ModifyDate < doc.ModifyDate)
                    {
                        try
                        {
                            // Only the remote side is updated, since the local row is already the
                            // newer one. A failure is logged and the loop moves on to the next
                            // doc.
                            var sql = VoucherDoc.BuildUpdateStatement(doc);
                            Common.cSqlConnection.JustRunSQlRemote(sql);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Returns the first local doc matching the Guid, or null when there is no match or an
        /// error occurs. The docs sync uses this to choose between insert and update.
        /// </summary>
        internal static VoucherDoc GetVoucherDocByGuid(Guid guid)
        {
            var returnResult = new List<VoucherDoc>();
            var sql = VoucherDoc.BuildGUIDQuery(guid);

            try
            {
                var results = SqlLocalDbService.RunQuery_Local(sql);
                foreach (var row in results)
                {
                    var newItem = new VoucherDoc(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }
                return returnResult != null ? returnResult.FirstOrDefault() : null;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Removes any records that are not for the correct companyCode
        /// </summary>
        public static void RemoveBadRecords()
        {
            try
            {
                // Only the local store is cleaned; remote rows are left in place. States and
                // providers are not checked by this method.
                var voucherDocs = GetAllVoucherDocs();
                foreach (var doc in voucherDocs)
                {
                    // Compared with cCompany.CompanyCode as it stands, without the ?? 0 fallback
                    // used when building queries.
                    if (doc.CompanyCode != cCompany.CompanyCode)
                    {
                        // DeleteLocalVoucherDoc catches and logs its own errors, so a failed
                        // delete does not end the loop or skip the types and audits that follow.
                        DeleteLocalVoucherDoc(doc);
                    }
                }
                var voucherTypes = GetAllVoucherTypes();
                foreach (var type in voucherTypes)
                {
                    if (type.CompanyCode != cCompany.CompanyCode)
                    {
                        DeleteLocalVoucherType(type);
                    }
                }
                var voucherAudits = GetAllVoucherAudits();
                foreach (var audit in voucherAudits)
                {
                    if (audit.CompanyCode != cCompany.CompanyCode)
                    {
                        DeleteLocalVoucherAudit(audit);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Logs the doc's Guid, then deletes the doc from the local database only. Errors are
        /// logged and not rethrown.
        /// </summary>
        private static void DeleteLocalVoucherDoc(VoucherDoc doc)
        {
            try
            {
                cDebug.log_General(string.Format("DeleteLocalVoucherDoc:{0}", doc.Guid));
                string sql = VoucherDoc.BuildDeleteScript(doc);
                SqlLocalDbService.RunScript_Local(sql);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Logs the type's Guid, then deletes the type from the local database only. Errors are
        /// logged and not rethrown.
        /// </summary>
        private static void DeleteLocalVoucherType(VoucherType type)
        {
            try
            {
                cDebug.log_General(string.Format("DeleteLocalVoucherType:{0}", type.Guid));
                string sql = VoucherType.BuildDeleteScript(type);
                SqlLocalDbService.RunScript_Local(sql);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Logs the audit's Guid, then deletes the audit from the local database only. Errors are
        /// logged and not rethrown.
        /// </summary>
        private static void DeleteLocalVoucherAudit(VoucherAudit audit)
        {
            try
            {
                cDebug.log_General(string.Format("DeleteLocalVoucherAudit:{0}", audit.Guid));
                string sql = VoucherAudit.BuildDeleteScript(audit);
                SqlLocalDbService.RunScript_Local(sql);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Remote fetch of voucher documents for cCompany.CompanyCode, with 0 when it is null.
        /// Entities with null or empty ItemArray are skipped, and on error the list collected so
        /// far is returned.
        /// </summary>
        public static List<VoucherDoc> GetRemoteVoucherDocs(IdeaBlade.Persistence.PersistenceManager persistenceManager)
        {
            var returnResult = new List<VoucherDoc>();

            try
            {
                string sql = VoucherDoc.SELECT_ALL_BY_COMPANYCODE(cCompany.CompanyCode ?? 0);
                var query = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteVoucherDocs"), sql);

                var dtResult = persistenceManager.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query);

                if (dtResult != null)
                {
                    if (dtResult.Count > 0)
                    {
                        foreach (var row in dtResult)
                        {
                            if (row.ItemArray != null)
                            {
                                if (row.ItemArray.Length != 0)
                                {
                                    var newItem = new VoucherDoc(row.ItemArray);
                                    returnResult.Add(newItem);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteVoucherDocs");
            }
            return returnResult;
        }

        /// <summary>
        /// Sync for voucher types of the current company, with the same rules as the docs sync.
        /// Missing types are inserted locally, and local types with an older ModifyDate are
        /// overwritten from the remote copy. Errors are logged per item.
        /// </summary>
        public static List<VoucherType> GetAllRemoteVoucherTypesAndInsertOrUpdateThemLocally(IdeaBlade.Persistence.PersistenceManager persistenceManager)
        {
            var remoteList = GetRemoteVoucherTypes(persistenceManager);

            foreach (var remote in remoteList)
            {

                try
                {
                    var localitem = GetVoucherTypeByGuid(remote.Guid);

                    if (localitem == null)
                    {
                        var sql = VoucherType.BuildInsertStatement(remote);
                        SqlLocalDbService.RunScript_Local(sql);
                    }
                    else
                    {
                        //compare DB ModiefiedDates to see if update is needed
                        if (localitem.ModifyDate < remote.ModifyDate)
                        {
                            // Runs only when the local ModifyDate is strictly earlier than the
                            // remote one. Unlike the docs, there is no method here that pushes
                            // newer local types back to the server.
                            var sql = VoucherType.BuildUpdateStatement(remote);
                            SqlLocalDbService.RunScript_Local(sql);
                        }
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Returns the first local voucher type matching the Guid, or null when there is no match
        /// or an error occurs.
        /// </summary>
        internal static VoucherType GetVoucherTypeByGuid(Guid guid)
        {
            var returnResult = new List<VoucherType>();
            var sql = VoucherType.BuildGUIDQuery(guid);

            try
            {
                var results = SqlLocalDbService.RunQuery_Local(sql);
                foreach (var row in results)
                {
                    var newItem = new VoucherType(row);
                    if (newItem != null)
                        returnResult.Add(newItem);
                }
                return returnResult != null ? returnResult.FirstOrDefault() : null;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Remote fetch of voucher types for cCompany.CompanyCode, with 0 when it is null. Entities
        /// with null or empty ItemArray are skipped, and the result is never null.
        /// </summary>
        public static List<VoucherType> GetRemoteVoucherTypes(IdeaBlade.Persistence.PersistenceManager persistenceManager)
        {
            var returnResult = new List<VoucherType>();

            try
            {
                string sql = VoucherType.SELECT_ALL_BY_COMPANYCODE(cCompany.CompanyCode ?? 0);
                var query = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteVoucherTypes"), sql);

                var dtResult = persistenceManager.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query);

                if (dtResult != null)
                {
                    if (dtResult.Count > 0)
                    {
                        foreach (var row in dtResult)
                        {
                            if (row.ItemArray != null)
                            {
                                if (row.ItemArray.Length != 0)
                                {
                                    var newItem = new VoucherType(row.ItemArray);
                                    returnResult.Add(newItem);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteVoucherTypes");
            }
            return returnResult;
        }


    }

}

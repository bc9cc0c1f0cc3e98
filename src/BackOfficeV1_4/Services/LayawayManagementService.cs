/*
 * Keeps layaway contracts, payments, inventory, down-payment calculations and settings in step
 * between a remote database and a local one. Remote reads go through pass-through queries on a
 * PersistenceManager or through cSqlConnection, and local reads and writes go through
 * SqlLocalDbService. Each returned row's value array is handed to a model constructor. Most writes
 * run the same SQL text remotely first and then locally, so an exception on the remote side skips
 * the local write. The sync methods match rows by Guid and compare LastUpdate to decide which side
 * overwrites the other. A lazily built singleton holds the settings row for the current company
 * and inventory group.
 */
using BackOfficeV1_4.Common;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model.UnmappedModels.Layaways;
using RTModels.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace BackOfficeV1_4.Services {
    /// <summary>
    /// Sealed, with a private constructor, so Instance is the only way to get an object. Of the
    /// static members, only GetNextSequenceNumber reads that instance, through its LayawaySettings.
    /// </summary>
    public sealed class LayawayManagementService {

        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safe mode. The constructor, with its remote query
        /// and possible insert, runs once, on the first read of Instance rather than when the type
        /// loads.
        /// </summary>
        private static readonly Lazy<LayawayManagementService> lazy =
                new Lazy<LayawayManagementService>(() => new LayawayManagementService());

        public static LayawayManagementService Instance { get { return lazy.Value; } }
        public LayawaySettings Settings { get; set; }
        /// <summary>
        /// Settings row for the current inventory group, filled by the constructor. It stays null
        /// if no matching row exists even after the insert-and-reload step. GetNextSequenceNumber
        /// dereferences it without a check.
        /// </summary>
        public LayawaySettings LayawaySettings { get; set; }


        /// <summary>
        /// Needs Form1.mPersMgr and cCompany to be set up before Instance is first read, because
        /// both are used here to reach the remote database.
        /// </summary>
        private LayawayManagementService() {
            // Loads every settings row for the company; the matching inventory group is picked out
            // in memory on the next line.
            List<LayawaySettings> layawaySettings = GetRemoteLayawaySettingsByCompanyCode(Form1.mPersMgr, cCompany.CompanyCode);
            //Items are pulled by CompanyCode
            this.LayawaySettings = layawaySettings?.FirstOrDefault(i => i.InvGroupId == cCompany.currentInvGroupId);


            // When the group has no row, a default row built from the company code and group id (0
            // when either is null) is written remotely and locally. The list is then read again so
            // the property holds the stored row, including the Guid InsertLayawaySettings gave it.
            if (this.LayawaySettings == null) {
                InsertLayawaySettings(new LayawaySettings(cCompany.CompanyCode ?? 0, cCompany.currentInvGroupId ?? 0));
                layawaySettings = GetRemoteLayawaySettingsByCompanyCode(Form1.mPersMgr, cCompany.CompanyCode);
                this.LayawaySettings = layawaySettings?.FirstOrDefault(i => i.InvGroupId == cCompany.currentInvGroupId);
            }
        }

        /// <summary>
        /// Copies each remote settings row for the company into the local database through
        /// SaveLayawaySettingsLocally. A null company code is queried as 0. With no remote rows the
        /// loop does nothing.
        /// </summary>
        public static void SyncRemoteAndLocalSettings() {
            var remoteSettings = GetRemoteLayawaySettingsByCompanyCode(Form1.mPersMgr, cCompany.CompanyCode ?? 0);
            foreach (var setting in remoteSettings) {
                var dbResult = SaveLayawaySettingsLocally(setting);
                // A failed result is not acted on here; only success is written to the console.
                if (dbResult.Successful) {
                    Console.WriteLine("Success!");
                }

            }

        }

        #region Data Access Layer

        /// <summary>
        /// Runs the company's down-payment query as a pass-through query. Rows whose value array is
        /// null or empty are skipped. There is no try block, so a failing query throws to the
        /// caller. A null company code becomes 0.
        /// </summary>
        internal static List<LayawayDownpaymentCalculation> GetRemoteLayawayDownpaymentCalculationByCompanyCode(PersistenceManager persistenceManager, long? companyCode) {

            string sqlQuery = LayawayDownpaymentCalculation.SELECT_ALL_WHERE_COMPANYCODE(companyCode ?? 0);

            var layawayDownpaymentCalculations = new List<LayawayDownpaymentCalculation>();
            var passThruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteLayawayDownpaymentCalculationByCompanyCode"), sqlQuery);
            EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passThruQuery);
            if (entities != null) {
                if (entities.Count > 0) {

                    for (int e = 0; e < entities.Count; e++) {
                        DynamicEntity dr = entities[e];
                        if (dr.ItemArray != null) {
                            if (dr.ItemArray.Length > 0) {
                                var LayawayDownpaymentCalculation = new LayawayDownpaymentCalculation(dr.ItemArray);
                                layawayDownpaymentCalculations.Add(LayawayDownpaymentCalculation);
                            }
                        }
                    }
                }
            }
            return layawayDownpaymentCalculations;
        }

        /// <summary>
        /// Reads every local down-payment calculation row. A failing query is logged, and the rows
        /// built before the failure are still returned, so the result can be partial or empty but
        /// not null.
        /// </summary>
        public static List<LayawayDownpaymentCalculation> GetLocalLayawayDownpaymentCalculations() {
            var layawayPayments = new List<LayawayDownpaymentCalculation>();

            try {
                var sqlQuery = LayawayDownpaymentCalculation.SELECT_ALL;
                List<object[]> data = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (var objectArray in data) {
                    var layawayDownpaymentCalculation = new LayawayDownpaymentCalculation(objectArray);
                    if (layawayDownpaymentCalculation != null)
                        layawayPayments.Add(layawayDownpaymentCalculation);
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLocalLayawayDownpaymentCalculations");
            }
            return layawayPayments;
        }


        /// <summary>
        /// Same row-to-model loop as the other remote readers, but with no try block, so query
        /// errors reach the caller, including the singleton constructor. The nullable company code
        /// is passed to the query builder as is.
        /// </summary>
        internal static List<LayawaySettings> GetRemoteLayawaySettingsByCompanyCode(PersistenceManager persistenceManager, long? companyCode) {

            string sqlQuery = LayawaySettings.SELECT_ALL_BY_COPMPANYCODE(companyCode);

            var layawayPayments = new List<LayawaySettings>();
            var passThruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetLayawaySettings"), sqlQuery);
            EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passThruQuery);
            if (entities != null) {
                if (entities.Count > 0) {

                    for (int e = 0; e < entities.Count; e++) {
                        DynamicEntity dr = entities[e];
                        if (dr.ItemArray != null) {
                            if (dr.ItemArray.Length > 0) {
                                var layawayPayment = new LayawaySettings(dr.ItemArray);
                                layawayPayments.Add(layawayPayment);
                            }
                        }
                    }
                }
            }
            return layawayPayments;
        }

        /// <summary>
        /// Fetches contracts for one company and inventory group. Errors are logged, and the list
        /// collected up to that point is returned, never null.
        /// </summary>
        public static List<LayawayContract> GetRemoteLayawayContracts(PersistenceManager persistenceManager, long companyCode, long invGroupId) {
            List<LayawayContract> layawayContracts = new List<LayawayContract>();
            try {
                var sqlQuery = LayawayContract.BuildQuery(companyCode, invGroupId);
                var passThruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("LayawayContract"), sqlQuery);
                EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passThruQuery);
                if (entities != null) {
                    if (entities.Count > 0) {
                        for (int e = 0; e < entities.Count; e++) {
                            var dr = entities[e];
                            if (dr.ItemArray != null) {
                                if (dr.ItemArray.Length > 0) {
                                    var LayawayContract = new LayawayContract(dr.ItemArray);
                                    layawayContracts.Add(LayawayContract);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLayawayContracts");
            }
            return layawayContracts;
        }

        /// <summary>
        /// Fetches inventory rows for one company and inventory group. It logs errors the same way
        /// as the contract reader and returns whatever was collected.
        /// </summary>
        public static List<LayawayInventory> GetRemoteLayawayInventoryByInvGroupId(PersistenceManager persistenceManager, long companyCode, long invGroupId) {
            List<LayawayInventory> layawayInventories = new List<LayawayInventory>();
            try {
                var sqlQuery = LayawayInventory.SELECT_ALL_BY_COMPANYCODE_AND_INVGROUPID(companyCode, invGroupId);
                var passThruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetLayawayInventory"), sqlQuery);
                EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passThruQuery);
                if (entities != null) {
                    if (entities.Count > 0) {
                        for (int e = 0; e < entities.Count; e++) {
                            var dr = entities[e];
                            if (dr.ItemArray != null) {
                                if (dr.ItemArray.Length > 0) {
                                    var layawayInventory = new LayawayInventory(dr.ItemArray);
                                    layawayInventories.Add(layawayInventory);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLayawayContracts");
            }
            return layawayInventories;
        }

        /// <summary>
        /// Filters the local settings table by InvGroupId alone, using the given id. It returns the
        /// first row, or null when there is none or the query throws.
        /// </summary>
        internal static LayawaySettings GetLayawaySettingsByCompanyCodeAndInvGroupId(long id) {
            try {

                string sqlQuery = LayawaySettings.SELECT_ALL + $" WHERE InvGroupId={id}";
                var layawaySettings = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (object[] objectArray in layawaySettings) {
                    var ls = new LayawaySettings(objectArray);
                    if (ls != null) return ls;
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            return null;
        }

        /// <summary>
        /// Pulls the group's remote contracts and reconciles each with the local row of the same
        /// Guid. A missing local row is inserted. An older local row, or one where both timestamps
        /// are null, is overwritten from remote. A newer local row is pushed to the remote
        /// database. Equal timestamps, or a null on only one side, make both comparisons false, so
        /// nothing happens. Returns the remote list, or null if anything throws.
        /// </summary>
        public static List<LayawayContract> GetAllRemoteContractsAndInsertOrUpdateThemLocally(PersistenceManager persistenceManager, long companyCode, long invGroupId) {
            try {
                List<LayawayContract> layawayContracts = GetRemoteLayawayContracts(persistenceManager, companyCode, invGroupId);
                foreach (LayawayContract lc in layawayContracts) {
                    var localContract = GetLocalLayawayContractByGuid(lc.Guid);
                    if (localContract != null && localContract.Guid != Guid.Empty) {
                        // With nullable DateTime, a comparison against null is false. That is why
                        // the both-null case is named explicitly here.
                        if (localContract.LastUpdate < lc.LastUpdate || (localContract.LastUpdate == null && lc.LastUpdate == null)) {
                            // The remote copy is stamped with the current time before it is
                            // written locally. After the update the local row is newer than the
                            // remote one, so the next sync takes the push branch for this
                            // contract.
                            lc.LastUpdate = DateTime.Now;
                            string updateScript = LayawayContract.BuildUpdateContractScript(lc);
                            SqlLocalDbService.RunScript_Local(updateScript);
                        }
                        else if (localContract.LastUpdate > lc.LastUpdate) {
                            localContract.LastUpdate = DateTime.Now;
                            UpdateContract(localContract, false);
                        }
                    }
                    else {
                        // The remote Guid is kept as the local key, so later syncs find the row.
                        string insertScript = LayawayContract.BuildInsertStatement(lc, lc.Guid);
                        SqlLocalDbService.RunScript_Local(insertScript);
                    }
                }
                return layawayContracts;
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Reconciles remote down-payment calculations with local rows by Guid, following the
        /// contract sync's rules. Here, though, a null LastUpdate on either side matches neither
        /// branch and the row is left alone. Returns the remote list, or null on an exception.
        /// </summary>
        public static List<LayawayDownpaymentCalculation> GetRemoteLayawayDownpaymentCalculationAndInsertOrUpdateThemLocally(PersistenceManager persistenceManager, long companyCode) {
            try {
                List<LayawayDownpaymentCalculation> layawayDownpaymentCalculations = GetRemoteLayawayDownpaymentCalculationByCompanyCode(persistenceManager, companyCode);
                foreach (LayawayDownpaymentCalculation ldpc in layawayDownpaymentCalculations) {
                    var localldpc = GetLocalLayawayDownpaymentCalculationByGuid(ldpc.Guid);
                    if (localldpc != null && localldpc.Guid != Guid.Empty) {
                        if (localldpc.LastUpdate < ldpc.LastUpdate) {   //Local is older so update local
                            ldpc.LastUpdate = DateTime.Now;
                            string updateScript = LayawayDownpaymentCalculation.BuildUpdateScript(ldpc);
                            SqlLocalDbService.RunScript_Local(updateScript);
                        }
                        else if (localldpc.LastUpdate > ldpc.LastUpdate) {
                            localldpc.LastUpdate = DateTime.Now;
                            bool successful = UpdateLayawayDiscountCalculation(localldpc, false);
                            if (successful) {
                                Console.WriteLine("Saved Calculation!");
                            }
                            else {
                                Console.WriteLine("Error Saveing Calculation!");
                            }
                        }
                    }
                    else {
                        string insertScript = LayawayDownpaymentCalculation.BuildInsertScript(ldpc);
                        SqlLocalDbService.RunScript_Local(insertScript);
                    }
                }
                return layawayDownpaymentCalculations;
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Looks up one local down-payment calculation by Guid. Returns the first match, or null
        /// when none is found or the query throws, since the list stays empty.
        /// </summary>
        private static LayawayDownpaymentCalculation GetLocalLayawayDownpaymentCalculationByGuid(Guid guid) {
            var layawayContracts = new List<LayawayDownpaymentCalculation>();
            try {
                var sqlQuery = LayawayDownpaymentCalculation.SELECT_ALL + $" WHERE Guid='{guid}'";
                List<object[]> data = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (var objectArray in data) {
                    var layawayDownpaymentCalculation = new LayawayDownpaymentCalculation(objectArray);
                    if (layawayDownpaymentCalculation != null)
                        layawayContracts.Add(layawayDownpaymentCalculation);
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            return layawayContracts?.FirstOrDefault();
        }

        /// <summary>
        /// Next contract number = one above the group's highest remote SequenceNumber, but never
        /// below the settings' BaseSequenceNumber. For example, with base 1000: no contracts gives
        /// highest 0, and 0 &lt;= 999, so the result is 1000. A highest of 999 also gives 1000. A
        /// highest of 1005 gives 1006. Reading Instance can trigger the singleton constructor.
        /// </summary>
        internal static int GetNextSequenceNumber(PersistenceManager persistenceManager, long companyCode, long? currentInvGroupId) {

            int seq_Start_Number = Instance.LayawaySettings.BaseSequenceNumber;
            // An empty contract list yields 0 through FirstOrDefault and ?., which falls into the
            // base-number branch.
            int contractNumber = GetRemoteLayawayContracts(persistenceManager, companyCode, currentInvGroupId ?? 0).OrderByDescending(i => i.SequenceNumber).FirstOrDefault()?.SequenceNumber ?? 0;
            if (contractNumber <= (seq_Start_Number - 1)) {
                contractNumber = seq_Start_Number;
            }
            else {
                contractNumber = ++contractNumber;
            }

            return contractNumber;
        }

        /// <summary>
        /// Fetches remote contracts with the given Guid as a list. Errors are logged, and the rows
        /// gathered so far are returned.
        /// </summary>
        public static List<LayawayContract> GetRemoteLayawayContractByGUID(PersistenceManager persistenceManager, Guid guid) {
            List<LayawayContract> layawayContracts = new List<LayawayContract>();
            try {
                var sqlQuery = LayawayContract.BuildGUIDQuery(guid);
                var passThruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("LayawayContract"), sqlQuery);
                EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passThruQuery);
                if (entities != null) {
                    if (entities.Count > 0) {
                        for (int e = 0; e < entities.Count; e++) {
                            var dr = entities[e];
                            if (dr.ItemArray != null) {
                                if (dr.ItemArray.Length > 0) {
                                    var LayawayContract = new LayawayContract(dr.ItemArray);
                                    layawayContracts.Add(LayawayContract);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetPaymentsByLayawayContract_GUID");
            }
            return layawayContracts;
        }

        /// <summary>
        /// Fetches all remote payments for one company and inventory group. Errors are logged and
        /// the partial list returned.
        /// </summary>
        public static List<LayawayPayment> GetRemoteLayawayPayments(PersistenceManager persistenceManager, long companyCode, long invGroupId) {

            List<LayawayPayment> layawayPayments = new List<LayawayPayment>();
            try {
                var sqlQuery = LayawayPayment.BuildQuery(companyCode, invGroupId);
                var passThruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("LayawayPayment"), sqlQuery);
                EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passThruQuery);
                if (entities != null) {
                    if (entities.Count > 0) {
                        for (int e = 0; e < entities.Count; e++) {
                            var dr = entities[e];
                            if (dr.ItemArray != null) {
                                if (dr.ItemArray.Length > 0) {
                                    var layawayPayment = new LayawayPayment(dr.ItemArray);
                                    layawayPayments.Add(layawayPayment);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return layawayPayments;
        }

        /// <summary>
        /// Reads local inventory rows for one contract within a company. Unlike the other local
        /// readers it returns null on an exception rather than an empty list, so callers have to
        /// check for null.
        /// </summary>
        internal static List<LayawayInventory> GetAllLayawayInventoryByContractGuid(Guid guid, long companyCode) {

            List<LayawayInventory> layawayInventories = new List<LayawayInventory>();
            try {
                var sqlQuery = LayawayInventory.SELECT_ALL_BY_CONTRACT_GUID(guid, companyCode);
                var data = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (var item in data) {
                    layawayInventories.Add(new LayawayInventory(item));
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                return null;
            }

            return layawayInventories;
        }

        /// <summary>
        /// Runs the settings update script against the local database only. There is no try block,
        /// so failures reach the caller.
        /// </summary>
        internal static void SaveLayawaySettings(LayawaySettings settings) {
            string sqlStatement = LayawaySettings.BuildUpdateScript(settings);
            SqlLocalDbService.RunScript_Local(sqlStatement);
        }

        /// <summary>
        /// Same local update as SaveLayawaySettings, but an exception is logged and turned into a
        /// failed GenericSQLResult carrying the message, so callers can check Successful instead of
        /// catching.
        /// </summary>
        internal static IRTModelDbResult SaveLayawaySettingsLocally(LayawaySettings settings) {
            try {
                string sqlStatement = LayawaySettings.BuildUpdateScript(settings);
                var dbResult = SqlLocalDbService.RunScript_Local(sqlStatement);
                return dbResult;
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                return new Results.GenericSQLResult(ex.Message, false);
            }
        }

        /// <summary>
        /// Reads every local payment row. Errors are logged and the rows read so far are returned.
        /// </summary>
        public static List<LayawayPayment> GetLocalLayawayPayments() {
            var layawayPayments = new List<LayawayPayment>();

            try {
                var sqlQuery = LayawayPayment.SelectAll;
                List<object[]> data = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (var objectArray in data) {
                    var contract = new LayawayPayment(objectArray);
                    if (contract != null)
                        layawayPayments.Add(contract);
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return layawayPayments;
        }

        /// <summary>
        /// Reads every local inventory row, with the same partial-on-error behaviour as the other
        /// local readers.
        /// </summary>
        public static List<LayawayInventory> GetLocalLayawayInventory() {
            var layawayInventory = new List<LayawayInventory>();
            try {
                var sqlQuery = LayawayInventory.SELECT_ALL;
                List<object[]> data = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (var objectArray in data) {
                    var contract = new LayawayInventory(objectArray);
                    if (contract != null)
                        layawayInventory.Add(contract);
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return layawayInventory;
        }

        /// <summary>
        /// Sends one update statement to the remote database, then runs it locally. If the remote
        /// call throws, the local write is skipped and the error is logged. LastUpdate is not
        /// changed here.
        /// </summary>
        public static void UpdateLayawayInventory(LayawayInventory li) {
            try {
                var updateStatement = LayawayInventory.BuildUpdateStatement(li);
                cSqlConnection.RunSQlRemote(updateStatement);
                SqlLocalDbService.RunScript_Local(updateStatement);
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Despite the name, syncs inventory rows: it pulls the group's remote inventory and
        /// reconciles each row with its local copy by Guid. Each row has its own try block, so one
        /// failure does not stop the rest. Returns the remote list.
        /// </summary>
        internal static List<LayawayInventory> GetAllRemotePaymentsAndInsertOrUpdateThemLocally(PersistenceManager persistenceManager, long companyCode, long invGroupId) {

            List<LayawayInventory> layawayInventories = GetRemoteLayawayInventoryByInvGroupId(persistenceManager, companyCode, invGroupId);
            foreach (LayawayInventory li in layawayInventories) {
                try {
                    var localLayawayInventory = GetLocalLayawayInventoryByGuid(li.Guid);
                    if (localLayawayInventory != null && localLayawayInventory.Guid != Guid.Empty) {
                        // Remote wins when the local row is older or when either timestamp is
                        // null. The stamp to the current time then makes the local row newer than
                        // the remote one.
                        if (localLayawayInventory.LastUpdate < li.LastUpdate || localLayawayInventory.LastUpdate == null || li.LastUpdate == null) {
                            li.LastUpdate = DateTime.Now;
                            string updateScript = LayawayInventory.BuildUpdateStatement(li);
                            SqlLocalDbService.RunScript_Local(updateScript);
                        }
                        else if (localLayawayInventory.LastUpdate > li.LastUpdate) {
                            // Local newer: the local row's values are written to both databases
                            // without being re-stamped.
                            UpdateLayawayInventory(localLayawayInventory);
                        }
                    }
                    else {
                        string insertScript = LayawayInventory.BuildInsertStatement(li);
                        SqlLocalDbService.RunScript_Local(insertScript);
                    }
                }

                catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }
            }
            return layawayInventories;
        }

        /// <summary>
        /// Returns the first local inventory row for the Guid, or null when there is none or the
        /// query throws.
        /// </summary>
        private static LayawayInventory GetLocalLayawayInventoryByGuid(Guid guid) {
            try {
                var sqlQuery = LayawayInventory.BuildGUIDQuery(guid);
                var layawayPayment = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (object[] objectArray in layawayPayment) {
                    var lp = new LayawayInventory(objectArray);
                    if (lp != null) return lp;
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return null;
        }

        /// <summary>
        /// Inserts only payments with no local row of the same Guid; existing rows are left
        /// untouched. The row is read back afterwards to confirm the insert. Each payment has its
        /// own try block.
        /// </summary>
        public static void SaveLayawayPaymentsLocally(List<LayawayPayment> layawayPayments) {

            foreach (LayawayPayment lp in layawayPayments) {
                try {
                    var localPayment = GetLocalLayawayPaymentByGuid(lp.Guid);
                    if (localPayment == null) {
                        string insertStatement = BuildInsertLayawayPayment(lp);
                        SqlLocalDbService.RunScript_Local(insertStatement);
                        // A missing row after the insert is only reported to the console; the loop
                        // carries on.
                        if (GetLocalLayawayPaymentByGuid(lp.Guid) == null) {
                            Console.WriteLine("Save Locally Failed On LayawayPayment");
                        }
                    }
                }
                catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }
            }
        }

        /// <summary>
        /// Returns the first local contract for the Guid, or null when none is found or the query
        /// throws.
        /// </summary>
        public static LayawayContract GetLocalLayawayContractByGuid(Guid guid) {
            var layawayContracts = new List<LayawayContract>();
            try {
                var sqlQuery = LayawayContract.BuildGUIDQuery(guid);
                List<object[]> data = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (var objectArray in data) {
                    var contract = new LayawayContract(objectArray);
                    if (contract != null)
                        layawayContracts.Add(contract);
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return layawayContracts?.FirstOrDefault();
        }

        /// <summary>
        /// Reads every local contract row. Errors are logged and the rows read so far are returned.
        /// </summary>
        public static List<LayawayContract> GetLocalLayawayContracts() {
            var layawayPayments = new List<LayawayContract>();


            try {

                var sqlQuery = LayawayContract.SelectAll;
                List<object[]> data = SqlLocalDbService.RunQuery_Local(sqlQuery);
                foreach (var objectArray in data) {
                    var contract = new LayawayContract(objectArray);
                    if (contract != null)
                        layawayPayments.Add(contract);
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }

            return layawayPayments;
        }

        /// <summary>
        /// Inserts contracts missing from the local database, keeping their own Guid as the key.
        /// Rows already present are not updated. Each insert is read back, and a miss is written to
        /// the console.
        /// </summary>
        public static void SaveLayawayContractsLocally(List<LayawayContract> layawayContracts) {

            foreach (LayawayContract lp in layawayContracts) {
                try {
                    var localContract = GetLocalLayawayContractByGuid(lp.Guid);
                    if (localContract == null) {
                        string insertStatement = LayawayContract.BuildInsertStatement(lp, lp.Guid);
                        SqlLocalDbService.RunScript_Local(insertStatement);
                        if (GetLocalLayawayContractByGuid(lp.Guid) == null) {
                            Console.WriteLine("Save Locally Failed On LayawayContract");
                        }
                    }
                }
                catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }
            }
        }

        /// <summary>
        /// Returns the first local payment with the Guid, or null. There is no try block, so query
        /// errors reach the caller.
        /// </summary>
        public static LayawayPayment GetLocalLayawayPaymentByGuid(Guid guid) {
            var sqlQuery = LayawayPayment.BuildLayawayPayment_GUIDQuery(guid);
            var layawayPayment = SqlLocalDbService.RunQuery_Local(sqlQuery);

            if (layawayPayment.Any()) {
                var LayawayPayment = new LayawayPayment(layawayPayment.FirstOrDefault());
                return LayawayPayment;
            }
            return null;
        }

        /// <summary>
        /// Fetches a contract by Guid through cSqlConnection rather than a PersistenceManager.
        /// Returns the first row with values, or null.
        /// </summary>
        public static LayawayContract GetRemoteLayawayContractByGuid(Guid guid) {

            string sqlQuery = LayawayContract.BuildGUIDQuery(guid);

            // This call is outside the try block, so an exception from it reaches the caller
            // instead of being logged.
            EntityList<DynamicEntity> entities = cSqlConnection.JustRunSQlRemote(sqlQuery);
            try {
                if (entities != null) {
                    if (entities.Count > 0) {
                        for (int e = 0; e < entities.Count; e++) {
                            DynamicEntity dr = entities[e];
                            if (dr.ItemArray != null) {
                                if (dr.ItemArray.Length > 0) {
                                    var LayawayContract = new LayawayContract(dr.ItemArray);
                                    return LayawayContract;
                                }
                            }
                        }
                    }
                }
                else {
                    return null;
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            return null;
        }

        /// <summary>
        /// Payment counterpart of GetRemoteLayawayContractByGuid: the first remote row with values,
        /// or null. Exceptions from the query call also escape here.
        /// </summary>
        public static LayawayPayment GetRemoteLayawayPaymentByGuid(Guid guid) {
            string sqlQuery = LayawayPayment.BuildLayawayPayment_GUIDQuery(guid);
            EntityList<DynamicEntity> entities = cSqlConnection.JustRunSQlRemote(sqlQuery);
            try {
                if (entities != null) {
                    if (entities.Count > 0) {
                        for (int e = 0; e < entities.Count; e++) {
                            DynamicEntity dr = entities[e];
                            if (dr.ItemArray != null) {
                                if (dr.ItemArray.Length > 0) {
                                    var layawayPayment = new LayawayPayment(dr.ItemArray);
                                    return layawayPayment;
                                }
                            }
                        }
                    }
                }
                else {
                    return null;
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            return null;
        }

        /// <summary>
        /// Number of remote payment rows recorded for the contract Guid; 0 when there are none.
        /// </summary>
        internal static int GetPaymentsMade(Guid guid) {
            var value = GetRemotePaymentsByLayawayContract_GUID(Form1.mPersMgr, guid);
            return value == null ? 0 : value.Count();
        }

        /// <summary>
        /// Whole-month distance that looks only at year and month, ignoring the day. Example: start
        /// in month 3 of year Y+1 and end in month 11 of year Y gives 12*1 + 3 - 11 = 4. Math.Abs
        /// makes the order of the arguments irrelevant.
        /// </summary>
        public static int GetMonthDifference(DateTime startDate, DateTime endDate) {
            var monthCount = 0;
            try {
                monthCount = 12 * (startDate.Year - endDate.Year)
                             + startDate.Month - endDate.Month;
            }
            catch (Exception) {
                return 0;
            }
            return Math.Abs(monthCount);
        }


        /// <summary>
        /// Writes the contract's notes and a current-time LastUpdate to both databases with one
        /// statement. Single quotes in the notes are doubled so the SQL literal stays intact. Null
        /// notes become an empty literal. The date is written with DateTime's default string form.
        /// </summary>
        internal static void UpdatedContractNotes(PersistenceManager persistenceManager, LayawayContract lc) {
            try {
                string updateStatement = $"UPDATE LayawayContract SET Notes='{lc.Notes?.Replace("'", "''")}', LastUpdate='{DateTime.Now}' WHERE Guid='{lc.Guid}'";
                cSqlConnection.RunSQlRemote(updateStatement);
                SqlLocalDbService.RunScript_Local(updateStatement);
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Rounds to two decimals by formatting with the "N" pattern and parsing the text back. For
        /// example, 1234.567 formats as "1,234.57" and parses to 1234.57 under a culture with those
        /// separators. If parsing fails, TryParse leaves 0.
        /// </summary>
        public static decimal TwoPlacePrecision(decimal input) {
            var provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalDigits = 2;
            decimal.TryParse(input.ToString("N", provider), out decimal doubleAmount);
            return doubleAmount;
        }



        /// <summary>
        /// Fetches every remote payment for the contract Guid. Errors are logged and the rows
        /// gathered so far are returned, never null. GetPaymentsMade and GetAmountPaidOnContract
        /// both build on this.
        /// </summary>
        public static List<LayawayPayment> GetRemotePaymentsByLayawayContract_GUID(PersistenceManager persistenceManager, Guid guid) {
            List<LayawayPayment> layawayPayments = new List<LayawayPayment>();
            try {
                var sqlQuery = LayawayPayment.BuildLayawayContract_GUIDQuery(guid);
                var passThruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("LayawayPayment"), sqlQuery);
                EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passThruQuery);
                if (entities != null) {
                    if (entities.Count > 0) {
                        for (int e = 0; e < entities.Count; e++) {
                            var dr = entities[e];
                            if (dr.ItemArray != null) {
                                if (dr.ItemArray.Length > 0) {
                                    var layawayPayment = new LayawayPayment(dr.ItemArray);
                                    layawayPayments.Add(layawayPayment);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "GetPaymentsByLayawayContract_GUID");
            }
            return layawayPayments;
        }

        /// <summary>
        /// Reads the local payments for one contract. There is no try block, and an empty result
        /// gives an empty list.
        /// </summary>
        internal static List<LayawayPayment> GetLocalLayawayPaymentsByContractGuid(Guid layawayContract_Guid) {
            var payments = new List<LayawayPayment>();
            var sqlQuery = LayawayPayment.BuildLayawayContract_GUIDQuery(layawayContract_Guid);

            var results = SqlLocalDbService.RunQuery_Local(sqlQuery);
            if (results.Any()) {
                foreach (var result in results) {
                    var tender = new LayawayPayment(result);
                    payments.Add(tender);
                }
            }
            return payments;
        }

        /// <summary>
        /// Builds a fresh list of twelve duration choices on each call, valued 1 to 12 months in
        /// order.
        /// </summary>
        internal static List<Model.UnmappedModels.Lookups.DurationLookup> GetDurationOptions() {
            var durations = new List<Model.UnmappedModels.Lookups.DurationLookup>();


            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "One Month",
                Value = 1
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Two Months",
                Value = 2
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Three Months",
                Value = 3
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Four Months",
                Value = 4
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Five Months",
                Value = 5
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Six Months",
                Value = 6
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Seven Months",
                Value = 7
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Eight Months",
                Value = 8
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Nine Months",
                Value = 9
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Ten Months",
                Value = 10
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Eleven Months",
                Value = 11
            });
            durations.Add(new Model.UnmappedModels.Lookups.DurationLookup() {
                Display = "Twelve Months",
                Value = 12
            });

            return durations;
        }

        /// <summary>
        /// Returns the first local inventory row for the contract Guid, or null when there are
        /// none.
        /// </summary>
        internal static Model.UnmappedModels.Layaways.LayawayInventory GetLayawayInventoryByLayawayContractGuid(Guid layawayContract_Guid) {
            var sqlQuery = LayawayInventory.BuildLayawayContract_GUIDQuery(layawayContract_Guid);

            var results = SqlLocalDbService.RunQuery_Local(sqlQuery);
            var payments = new List<LayawayInventory>();
            if (results.Any()) {
                foreach (var result in results) {
                    var layawayInventory = new LayawayInventory(result);
                    payments.Add(layawayInventory);
                }
            }

            return payments?.FirstOrDefault();
        }

        /// <summary>
        /// Inserts a tender remotely and then locally under a new Guid. Guid.Empty comes back only
        /// when building or running a statement throws; otherwise the new Guid is returned.
        /// </summary>
        internal static Guid InserLayawayTender(LayawayTender lt) {
            var guid = Guid.NewGuid();


            try {
                // The tender takes the new Guid before the statement is built, so the returned
                // value is the stored key.
                lt.Guid = guid;
                var insertStatement = LayawayTender.BuildInsertLayawayTender(lt);

                EntityList<DynamicEntity> rdr = cSqlConnection.JustRunSQlRemote(insertStatement.ToString());
                IRTModelDbResult result = SqlLocalDbService.RunScript_Local(insertStatement.ToString());

                return guid;
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "InsertLayawayContract");
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Stamps the contract with the current location, then inserts it remotely and locally
        /// under a newly generated Guid. The Guid is passed to the statement builder rather than
        /// assigned to the object, so the caller has to use the return value as the key. Guid.Empty
        /// means an exception occurred.
        /// </summary>
        public static Guid InsertLayawayContract(PersistenceManager persistenceManager, LayawayContract layawayContract) {
            var guid = Guid.NewGuid();

            try {
                layawayContract.Location_Id = cCompany.LocationId;
                var insertStatement = LayawayContract.BuildInsertStatement(layawayContract, guid);

                EntityList<DynamicEntity> rdr = cSqlConnection.JustRunSQlRemote(insertStatement.ToString());
                IRTModelDbResult result = SqlLocalDbService.RunScript_Local(insertStatement.ToString());

                return guid;
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "InsertLayawayContract");
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Sums PaymentAmount over the contract's remote payments. For example, payments of 50.00
        /// and 25.50 give 75.50. Errors are logged and return 0.00.
        /// </summary>
        internal static decimal GetAmountPaidOnContract(Guid guid) {
            decimal amountPaid = 0.00M;
            try {
                var paymentHistory = GetRemotePaymentsByLayawayContract_GUID(Form1.mPersMgr, guid);
                 amountPaid = paymentHistory == null ? 0.00M : paymentHistory.Sum(i => i.PaymentAmount);
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            
            return amountPaid;
        }

        /// <summary>
        /// Deletes the contract by Guid within the current inventory group (0 when that is null),
        /// remotely and then locally. A failure is logged, not rethrown.
        /// </summary>
        internal static void Remove(PersistenceManager localPersMgr, PersistenceManager remotePersMgr, LayawayContract layawayContract) {
            try {
                Guid guid = layawayContract.Guid;
                var deleteCommand = LayawayContract.BuildDeleteStatement(guid, cCompany.currentInvGroupId ?? 0);
                EntityList<DynamicEntity> rdr = cSqlConnection.JustRunSQlRemote(deleteCommand);
                bool result = cSqlConnection.RunSQlLocal(deleteCommand);
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Stamps LastUpdate with the current time and writes the contract to the remote database.
        /// The local write happens only when localUpdate is true. The sync path passes false
        /// because the local row already holds the data.
        /// </summary>
        internal static void UpdateContract(LayawayContract layawayContract, bool localUpdate = true) {
            try {
                layawayContract.LastUpdate = DateTime.Now;
                var updateScript = LayawayContract.BuildUpdateContractScript(layawayContract);
                cSqlConnection.JustRunSQlRemote(updateScript);

                if (localUpdate) {
                    SqlLocalDbService.RunScript_Local(updateScript);
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Same pattern as UpdateContract for down-payment calculations. Returns false only when an
        /// exception was caught.
        /// </summary>
        internal static bool UpdateLayawayDiscountCalculation(LayawayDownpaymentCalculation ldpc, bool localUpdate = true) {
            try {
                ldpc.LastUpdate = DateTime.Now;
                var updateScript = LayawayDownpaymentCalculation.BuildUpdateScript(ldpc);
                cSqlConnection.JustRunSQlRemote(updateScript);

                if (localUpdate) {
                    SqlLocalDbService.RunScript_Local(updateScript);
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the payment INSERT text. The LastUpdate column and its value are both added only
        /// when LastUpdate is set, so the column list and the VALUES list stay the same length (12
        /// or 13 items). Returns an empty string if building throws.
        /// </summary>
        public static string BuildInsertLayawayPayment(LayawayPayment layawayPayment) {
            try {
                var sql = new StringBuilder();
                sql.Append("INSERT INTO LayawayPayment (Guid,LayawayContract_Guid,PaymentDate,PaymentAmount,IsPayoff,PaymentTypes,Cashier,TaxCollected,CompanyCode,InvGroupId,Location_Id,");

                if (layawayPayment.LastUpdate != null) {
                    sql.Append("Notes,LastUpdate)");

                }
                else {
                    sql.Append("Notes)");
                }


                sql.Append("VALUES (");

                // An empty Guid is replaced with a new one in the SQL text only. The payment
                // object keeps Guid.Empty, so the stored key is not visible to the caller.
                sql.Append($"'{(layawayPayment.Guid != Guid.Empty ? layawayPayment.Guid : Guid.NewGuid())}',");
                sql.Append($"'{layawayPayment.LayawayContract_Guid}',");
                sql.Append($"'{layawayPayment.PaymentDate}',");
                sql.Append($"{layawayPayment.PaymentAmount},");
                sql.Append($"{(layawayPayment.IsPayoff ? 1 : 0)},");
                // Text fields are wrapped in quotes with embedded single quotes doubled. Numeric
                // fields are interpolated without quotes.
                sql.Append("'" + layawayPayment.PaymentTypes?.ToString().Replace("'", "''") + "',");
                sql.Append($"{layawayPayment.Cashier},");
                sql.Append($"{layawayPayment.TaxCollected},");
                sql.Append($"{layawayPayment.CompanyCode},");
                sql.Append($"{layawayPayment.InvGroupId},");
                sql.Append("'" + (Convert.ToString(layawayPayment.Location_Id) ?? string.Empty).Replace("'", "''") + "',");
                // Must match the column branch above. Adding a column to one branch without the
                // other breaks the statement.
                if (layawayPayment.LastUpdate != null) {

                    sql.Append("'" + (layawayPayment.Notes ?? string.Empty).Replace("'", "''") + "',");
                    sql.Append($"'{layawayPayment.LastUpdate}')");
                }
                else {
                    sql.Append("'" + (layawayPayment.Notes ?? string.Empty).Replace("'", "''") + "')");
                }



                return sql.ToString();
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "InsertLayawayPayment");
            }
            return string.Empty;
        }
        /// <summary>
        /// Builds an UPDATE that changes only Notes and LastUpdate for the payment's Guid. Null
        /// notes become Notes='' because the null concatenates as empty. A null LastUpdate is
        /// written as the current time.
        /// </summary>
        public static string BuildUpdateLayawayPayment(LayawayPayment layawayPayment) {
            try {
                var sql = new StringBuilder();
                sql.Append("UPDATE LayawayPayment SET ");
                sql.Append("Notes='" + layawayPayment.Notes?.Replace("'", "''") + "', ");
                sql.Append($"LastUpdate='{layawayPayment.LastUpdate ?? DateTime.Now}' ");
                sql.Append($"WHERE Guid='{layawayPayment.Guid}'");

                return sql.ToString();
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex, "UpdateLayawayPayment");
            }
            return string.Empty;
        }

        /// <summary>
        /// Gives the settings object a new Guid before building the statement, so the stored row
        /// and the object share the key. It then inserts remotely and locally. Returns Guid.Empty
        /// on an exception.
        /// </summary>
        public static Guid InsertLayawaySettings(LayawaySettings layawaySettings) {
            try {
                Guid guid = Guid.NewGuid();
                layawaySettings.Guid = guid;
                string sql = LayawaySettings.BuildInsertScript(layawaySettings);

                cSqlConnection.JustRunSQlRemote(sql);
                SqlLocalDbService.RunScript_Local(sql);

                return guid;
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }
        /// <summary>
        /// Runs the settings update remotely and then locally. Returns true unless an exception was
        /// caught.
        /// </summary>
        public static bool UpdateLayawaySettings(LayawaySettings layawaySettings) {
            try {
                string sql = LayawaySettings.BuildUpdateScript(layawaySettings);

                cSqlConnection.JustRunSQlRemote(sql);
                SqlLocalDbService.RunScript_Local(sql);

                return true;
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                return false;
            }
        }
        /// <summary>
        /// Assigns a fresh Guid to the payment first, so BuildInsertLayawayPayment keeps it instead
        /// of generating its own. It then writes remotely and locally. There is no try block, so
        /// failures reach the caller.
        /// </summary>
        internal static Guid InsertLayawayPayment(LayawayPayment lp) {
            Guid guid = Guid.NewGuid();
            lp.Guid = guid;
            string sql = BuildInsertLayawayPayment(lp);

            cSqlConnection.JustRunSQlRemote(sql);
            SqlLocalDbService.RunScript_Local(sql);

            return guid;
        }

        /// <summary>
        /// Runs the notes and LastUpdate update remotely, and locally when localUpdate is true.
        /// Exceptions are not caught here.
        /// </summary>
        internal static void UpdateLayawayPayment(LayawayPayment lp, bool localUpdate = true) {
            string sql = BuildUpdateLayawayPayment(lp);
            cSqlConnection.JustRunSQlRemote(sql);
            if (localUpdate) {
                SqlLocalDbService.RunScript_Local(sql);
            }
        }

        /// <summary>
        /// Sets CreateDate to the current time before the insert text is built. Building happens
        /// outside the try block, so only failures while running the statement are caught, logged
        /// and returned as false.
        /// </summary>
        internal static bool InsertLayawayInventory(LayawayInventory li) {
            li.CreateDate = DateTime.Now;
            string sql = LayawayInventory.BuildInsertStatement(li);
            try {
                cSqlConnection.JustRunSQlRemote(sql);
                SqlLocalDbService.RunScript_Local(sql);
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the contract-completion script remotely and then locally. There is no try block, so
        /// an error stops before the local write and reaches the caller.
        /// </summary>
        internal static void CompleteContractByGuid(Guid layawayContract_Guid) {
            var sql = LayawayContract.BuildCompletedContractScript(layawayContract_Guid);

            cSqlConnection.JustRunSQlRemote(sql);
            SqlLocalDbService.RunScript_Local(sql);
        }

        /// <summary>
        /// Runs the pay-off script remotely and then locally. As with CompleteContractByGuid, a
        /// remote exception skips the local write and reaches the caller.
        /// </summary>
        internal static void PayOffContractByGuid(Guid layawayContract_Guid) {
            var sql = LayawayContract.BuildPayOffContractScript(layawayContract_Guid);

            cSqlConnection.JustRunSQlRemote(sql);
            SqlLocalDbService.RunScript_Local(sql);
        }

        #endregion

    }

}

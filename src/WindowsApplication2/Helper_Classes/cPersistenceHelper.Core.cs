/*
 * Wraps the persistence manager for the rest of the program: shared query clauses and calendar
 * boundaries, several layers of save calls, daily journal files and a set of query getters. The
 * save calls nest: SaveChanges_Catch, both SaveAllChanges_General overloads and SaveChanges_Base
 * all end in SaveChanges_Basic. SaveChanges_Basic logs pending transfer and quantity updates and
 * then saves, optionally in the parent-before-child order from FixPersistenceOrder. Failed saves
 * are written to the debug log and to the day's exception journal through WriteJournalLine. Most
 * getters add the company clause and fall back to the main form's manager and the company query
 * strategy when none is passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The persistence helper's core: saving (with its logging and error catching), checkpoints,
    /// the common query clauses and date boundaries, the journal and exception logs, and the
    /// plain getters the screens and reports read their lists through.
    /// </summary>
    public partial class cPersistenceHelper
    {
        #region Common clauses and date boundaries
        /// <summary>Rows of the current company.</summary>
        public static EntityQueryClause CompanyCodeClause
        {
            // Built anew on every read, so the company code is taken when the query is made. The
            // column is named by string, so the clause fits any entity with a CompanyCode column.
            get { return new EntityQueryClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode); }
        }

        /// <summary>Rows that are not marked inactive.</summary>
        public static EntityQueryClause InactiveFalseClause
        {
            // In SQL a null Inactive does not match EQ false, so rows never flagged need
            // InactiveNullClause as well to be counted as active.
            get { return new EntityQueryClause("Inactive", EntityQueryOp.EQ, false); }
        }

        /// <summary>Rows whose inactive flag was never set.</summary>
        public static EntityQueryClause InactiveNullClause
        {
            get { return new EntityQueryClause("Inactive", EntityQueryOp.IsNull); }
        }

        /// <summary>The receipt types that count as sales: sales (code 0) and returns (code 1).</summary>
        public static ArrayList ReceiptTypeSaleReturn
        {
            // A new list on every read, so a caller may change it without affecting others. The
            // codes are boxed as long (0L, 1L) rather than int.
            get { return new ArrayList { 0L, 1L }; }
        }

        /// <summary>Receipts that are sales or returns (not voids, no-sales or payments).</summary>
        public static EntityQueryClause ReceiptTypeClause
        {
            get { return new EntityQueryClause("ReceiptType", EntityQueryOp.In, ReceiptTypeSaleReturn.ToArray()); }
        }

        /// <summary>Sunday of the current week (the week the daily totals report starts from).</summary>
        public static DateTime StartOfWeek
        {
            // DayOfWeek counts Sunday as 0, so the cast is the number of days back to Sunday. On a
            // Wednesday (3) the result is three days earlier; on a Sunday it is today.
            get { return DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek); }
        }

        public static DateTime StartOfMonth { get { return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); } }
        /// <summary>
        /// One month after the first of this month, less 3 milliseconds. For a 30-day month that is
        /// the 30th at 23:59:59.997, so a Between ending here stops just short of the next month's
        /// first instant.
        /// </summary>
        public static DateTime EndOfMonth { get { return StartOfMonth.AddMonths(1).AddMilliseconds(-3); } }
        public static DateTime StartOfYear { get { return new DateTime(DateTime.Today.Year, 1, 1); } }
        /// <summary>
        /// Same rule as EndOfMonth: the last day of December of the current year at 23:59:59.997.
        /// </summary>
        public static DateTime EndOfYear { get { return StartOfYear.AddYears(1).AddMilliseconds(-3); } }
        public static DateTime StartOfLastYear { get { return StartOfYear.AddYears(-1); } }
        /// <summary>
        /// The first of a month always exists a year back, so AddYears never has to clamp the day
        /// here.
        /// </summary>
        public static DateTime StartOfMonthLastYear { get { return StartOfMonth.AddYears(-1); } }
        #endregion

        #region Saving
        /// <summary>The order in which entity types are saved: parents before children.</summary>
        public static List<Type> FixPersistenceOrder()
        {
            // The default order is always taken from the main form's manager, whichever manager is
            // being saved. ToList gives the caller its own list.
            SaveOptions options = new SaveOptions();
            return options.GetDefaultPersistenceOrder(xMainForm.mPersMgr).ToList();
        }

        /// <summary>Saves every change in the manager; errors go to the caller.</summary>
        public static SaveResult SaveChanges_Basic(PersistenceManager pPersMgr)
        {
            // Logging runs before the save, so the counts describe what is about to be written.
            SaveChanges_Logging(pPersMgr);
            return pPersMgr.SaveChanges();
        }

        /// <summary>Saves the given entities; errors go to the caller.</summary>
        public static SaveResult SaveChanges_Basic(PersistenceManager pPersMgr, IEnumerable pEntities)
        {
            // Passes false, so the manager's own order is used.
            return SaveChanges_Basic(pPersMgr, pEntities, false);
        }

        /// <summary>
        /// Saves the given entities in the persistence order. With pFixOrder the order is set on the
        /// save options first, so parent rows are written before the rows that refer to them.
        /// </summary>
        public static SaveResult SaveChanges_Basic(PersistenceManager pPersMgr, IEnumerable pEntities, bool pFixOrder)
        {
            SaveChanges_Logging(pPersMgr);
            // Without pFixOrder the manager's own order is used and no SaveOptions are built.
            if (!pFixOrder) return pPersMgr.SaveChanges(pEntities);
            SaveOptions options = new SaveOptions();
            options.PersistenceOrder = FixPersistenceOrder();
            return pPersMgr.SaveChanges(pEntities, options);
        }

        /// <summary>Saves the entities through the main manager.</summary>
        public static SaveResult SaveChanges_Base(IEnumerable pEntities)
        {
            // Always fixes the order and always saves through the main form's manager.
            return SaveChanges_Basic(xMainForm.mPersMgr, pEntities, true);
        }

        /// <summary>Saves the entities; a failure is logged and reported as false instead of thrown.</summary>
        public static bool SaveChanges_Catch(PersistenceManager pPersMgr, IEnumerable pEntities)
        {
            try
            {
                SaveResult result = SaveChanges_Basic(pPersMgr, pEntities, true);
                // A null result counts as success, the same as a result whose Ok is true. The
                // method returns false only for a result with Ok false or a thrown exception, and
                // the exception is never rethrown.
                return result == null || result.Ok;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "SaveChanges_Catch");
                WriteExceptionLog(ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>Saves every change in the manager; true when it worked, else the error is logged.</summary>
        public static bool SaveAllChanges_General(PersistenceManager pPersMgr)
        {
            try
            {
                // Gathers the whole manager's changes, deleted rows included, and saves them in
                // the fixed order.
                SaveResult result = SaveChanges_Basic(pPersMgr, GetChangedEntities(pPersMgr, true), true);
                return result == null || result.Ok;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "SaveAllChanges_General");
                WriteExceptionLog(ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Saves the given entities, trying up to pAttempts times (a save that fails on a busy or
        /// dropped connection often works on the next try); true when a try worked.
        /// </summary>
        public static bool SaveAllChanges_General(PersistenceManager pPersMgr, IEnumerable pEntities, int pAttempts)
        {
            // Math.Max(1, pAttempts) makes zero or a negative count still try once. With pAttempts
            // 3, exceptions on the first two tries go only to the debug log, while the third also
            // goes to the exception journal. A try that returns a result with Ok false is retried
            // without any log line.
            for (int attempt = 1; attempt <= Math.Max(1, pAttempts); attempt++)
            {
                try
                {
                    SaveResult result = SaveChanges_Basic(pPersMgr, pEntities, true);
                    if (result == null || result.Ok) return true;
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "SaveAllChanges_General attempt " + attempt);
                    if (attempt == Math.Max(1, pAttempts)) WriteExceptionLog(ex.Message, ex.StackTrace);
                }
            }
            // Reached only when no try succeeded.
            return false;
        }

        /// <summary>The added, modified and (with pIncludeDeleted) deleted entities of the manager.</summary>
        public static EntityList<Entity> GetChangedEntities(PersistenceManager pPersMgr, bool pIncludeDeleted)
        {
            EntityList<Entity> changed = new EntityList<Entity>();
            // Added rows come first, then modified rows, then deleted rows when asked for; each
            // row state is read separately from the manager.
            changed.AddRange(pPersMgr.GetEntities(DataRowState.Added));
            changed.AddRange(pPersMgr.GetEntities(DataRowState.Modified));
            if (pIncludeDeleted) changed.AddRange(pPersMgr.GetEntities(DataRowState.Deleted));
            return changed;
        }

        /// <summary>
        /// New rows still carry the temporary negative ids the manager gave them; they get their
        /// real ids before the rows are saved.
        /// </summary>
        public static void HandleNegativePrimaryKey(PersistenceManager pPersMgr, IEnumerable pEntities)
        {
            bool hasNew = false;
            foreach (Entity entity in pEntities)
            {
                // One added row is enough, so the loop stops there. The fix-up below runs on the
                // whole manager, not only on pEntities.
                if (entity.RowState == DataRowState.Added) { hasNew = true; break; }
            }
            if (hasNew) pPersMgr.ForceIdFixup();
        }

        /// <summary>Logs the transfers and quantities that a save includes.</summary>
        private static void SaveChanges_Logging(PersistenceManager pPersMgr)
        {
            // Any error while counting is swallowed, so the logging can never stop the save that
            // follows it.
            try
            {
                // Only modified rows are counted; added transfers and quantities do not appear in
                // this line.
                int transfers = pPersMgr.GetEntities<TransferHeader>(DataRowState.Modified).Count;
                int quantities = pPersMgr.GetEntities<InvStoreQuantity>(DataRowState.Modified).Count;
                if (transfers > 0 || quantities > 0)
                    cDebug.log_SavingDebug(String.Format("{0} updated TransferHeaders, {1} updated InvStoreQuantities included in save", transfers, quantities));
            }
            catch { }
        }

        /// <summary>Replaces the temporary (negative) ids of new rows with real ones, after a row got a new id.</summary>
        public static void FixTempIds(PersistenceManager pPersMgr)
        {
            // Unlike HandleNegativePrimaryKey, runs the fix-up without first checking for added
            // rows.
            pPersMgr.ForceIdFixup();
        }

        /// <summary>Takes a row that failed to save out of the manager, so the next save goes on without it.</summary>
        public static void EntityRemoveFromManager(Entity pEntity)
        {
            EntityRemoveFromManager_Basic(pEntity);
        }

        public static void EntityRemoveFromManager_Basic(Entity pEntity)
        {
            // A null reference or the null entity is ignored, so callers may pass the result of a
            // lookup that found nothing.
            if (pEntity == null || pEntity.IsNullEntity) return;
            pEntity.RemoveFromManager();
        }

        public static void BeginCheckpoint(PersistenceManager pPersMgr)
        {
            pPersMgr.BeginCheckpoint();
        }

        public static void BeginCheckpoint()
        {
            // Uses the main form's manager.
            BeginCheckpoint(xMainForm.mPersMgr);
        }
        #endregion

        #region Journal and exception log
        /// <summary>Appends a line to the day's journal file.</summary>
        private static void WriteJournalLine(string pFilePrefix, string pLine)
        {
            try
            {
                // CreateDirectory does nothing when the folder already exists, so every call can
                // make sure of it.
                Directory.CreateDirectory(cFolder.JournalFolder);
                // One file per prefix and day: the prefix, the eight-digit yyyyMMdd date and .txt.
                // Exceptions, Async, Transfers and Receiving each get their own daily file.
                string file = Path.Combine(cFolder.JournalFolder, pFilePrefix + DateTime.Today.ToString("yyyyMMdd") + ".txt");
                // Each line starts with the full local timestamp and a tab, then the caller's
                // text, and ends with a newline.
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + pLine + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // A failure to write is only logged and never reaches the caller, so a journal
                // problem cannot break the save that called it.
                cDebug.log_ExMessage(ex, "WriteJournalLine");
            }
        }

        public static void WriteExceptionLog(string pMessage, string pDetail)
        {
            // Message and stack trace are joined by a tab, so the line has three tab-separated
            // fields counting the timestamp.
            WriteJournalLine("Exceptions", pMessage + "\t" + pDetail);
        }

        public static void WriteAsyncErrorToJournal(string pToken, string pTitle, string pMessage)
        {
            // Token, title and message are joined by tabs after the timestamp.
            WriteJournalLine("Async", pToken + "\t" + pTitle + "\t" + pMessage);
        }

        /// <summary>Records a transfer that was saved: number, stores and state.</summary>
        public static void WriteTransferToJournal(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            if (pHeader == null) return;
            // Builds a comma-separated line from five columns read by name and converted with
            // cConvert.ToString: transfer id, source store, destination store, and the shipped and
            // received flags. It is written without the BEGIN marker.
            WriteTransferToJournal(String.Join(",", new string[] {
                cConvert.ToString(pHeader["TransferId"]), cConvert.ToString(pHeader["InvGroupIdSource"]), cConvert.ToString(pHeader["InvGroupIdDest"]),
                cConvert.ToString(pHeader["IsShipped"]), cConvert.ToString(pHeader["IsReceived"]) }), false);
        }

        /// <summary>Writes a csv line of a transfer to the transfer journal; pFirstWrite starts a new block.</summary>
        public static void WriteTransferToJournal(string pCsv, bool pFirstWrite)
        {
            // With pFirstWrite the line is prefixed by BEGIN and a tab, marking where a block of
            // transfer lines starts in the day's file.
            WriteJournalLine("Transfers", (pFirstWrite ? "BEGIN\t" : "") + pCsv);
        }

        /// <summary>Records a receiving document that was created.</summary>
        public static void WriteReceivingToJournal(PersistenceManager pPersMgr, ReceivingHeader pHeader)
        {
            if (pHeader == null) return;
            // Location id and receiving number, tab-separated.
            WriteJournalLine("Receiving", cConvert.ToString(pHeader["LocationId"]) + "\t" + cConvert.ToString(pHeader["ReceivingNum"]));
        }
        #endregion

        #region Re-keying rows whose keys collide
        /// <summary>True when this workstation is the company's head office (its workstation row allows head office).</summary>
        public static bool CompanyIsHq
        {
            get
            {
                // Any error while reading the workstation gives false, and so does a missing or
                // null-entity workstation.
                try
                {
                    CompanyLocation wkst = cCompany.CurrentWkst(xMainForm.mPersMgr);
                    return wkst != null && !wkst.IsNullEntity && wkst.AllowHeadOffice;
                }
                catch { return false; }
            }
        }

        public static EntityList<InvGroup> GetInvGroups_Store(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            // Matched by store id alone, without the company clause.
            query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<InvGroup>(query, cCompany.StrategyVar(pPersMgr));
        }

        // A row whose key collides with a saved one gets the next key from the manager's generator.
        public static void GenPrimaryKey_Inventory(PersistenceManager pPersMgr, Inventory pItem) { pPersMgr.GenerateId(pItem, InventoryDataRow.ItemNumEntityColumn); }
        public static void GenPrimaryKey_InvVend(PersistenceManager pPersMgr, InvVend pItem) { pPersMgr.GenerateId(pItem, InvVendDataRow.IdEntityColumn); }
        public static void GenPrimaryKey_InvChangeHistory(PersistenceManager pPersMgr, InvChangeHistory pItem) { pPersMgr.GenerateId(pItem, InvChangeHistoryDataRow.IdEntityColumn); }
        public static void GenPrimaryKey_EpsSignature(PersistenceManager pPersMgr, EpsSignature pItem) { pPersMgr.GenerateId(pItem, EpsSignatureDataRow.IdEntityColumn); }
        public static void GenPrimaryKey_ServiceHeader(PersistenceManager pPersMgr, ServiceHeader pItem) { pPersMgr.GenerateId(pItem, ServiceHeaderDataRow.IdEntityColumn); }
        public static void GenPrimaryKey_SoHeader(PersistenceManager pPersMgr, SOHeader pItem) { pPersMgr.GenerateId(pItem, SOHeaderDataRow.IdEntityColumn); }
        /// <summary>
        /// The transfer header's generated column is TransferId, while Inventory uses ItemNum and
        /// the other entities above use Id.
        /// </summary>
        public static void GenPrimaryKey_TransferHeader(PersistenceManager pPersMgr, TransferHeader pItem) { pPersMgr.GenerateId(pItem, TransferHeaderDataRow.TransferIdEntityColumn); }
        #endregion

        #region Getters
        public static EntityList<InvGroup> GetInvGroups_All(PersistenceManager pPersMgr, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            // Every store of the current company, ordered by display name. The two shorter
            // overloads fill in the company strategy and then the main form's manager.
            query.AddClause(CompanyCodeClause);
            query.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn);
            return pPersMgr.GetEntities<InvGroup>(query, pStrategy);
        }

        public static EntityList<InvGroup> GetInvGroups_All(PersistenceManager pPersMgr)
        {
            return GetInvGroups_All(pPersMgr, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<InvGroup> GetInvGroups_All()
        {
            return GetInvGroups_All(xMainForm.mPersMgr);
        }

        /// <summary>Every store of the company but the given one.</summary>
        public static EntityList<InvGroup> GetInvGroups_ExcludeStore(PersistenceManager pPersMgr, long? pInvGroupId, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(CompanyCodeClause);
            // The given store is left out with NE; the other stores keep the same company filter
            // and name order as GetInvGroups_All.
            query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.NE, pInvGroupId);
            query.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn);
            return pPersMgr.GetEntities<InvGroup>(query, pStrategy);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation_Wkst(PersistenceManager pPersMgr, string pLocationId)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyCodeClause);
            // A workstation row of the current company, matched by location id; every match is
            // returned in the list.
            query.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            return pPersMgr.GetEntities<CompanyLocation>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<Employee> GetEmployee_All(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(Employee));
            query.AddClause(CompanyCodeClause);
            query.AddOrderBy(EmployeeDataRow.LastNameEntityColumn);
            return pPersMgr.GetEntities<Employee>(query, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The active employees by last and first name.</summary>
        public static EntityList<Employee> GetEmployee_ActiveSorted(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(Employee));
            query.AddClause(CompanyCodeClause);
            // NE true keeps every employee not flagged inactive. Employees who share a last name
            // are ordered by first name.
            query.AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            query.AddOrderBy(EmployeeDataRow.LastNameEntityColumn);
            query.AddOrderBy(EmployeeDataRow.FirstNameEntityColumn);
            return pPersMgr.GetEntities<Employee>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<Employee> GetEmployee_ActiveSorted()
        {
            return GetEmployee_ActiveSorted(xMainForm.mPersMgr);
        }

        public static EntityList<EmployeeAssignStore> GetEmployeeAssignStore(PersistenceManager pPersMgr, Employee pEmployee)
        {
            RdbQuery query = new RdbQuery(typeof(EmployeeAssignStore));
            // The employee id is converted to Int64 for the comparison. There is no company
            // clause; the employee id alone selects the rows.
            query.AddClause(EmployeeAssignStoreDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, cConvert.ToInt64(pEmployee.EmployeeId));
            return pPersMgr.GetEntities<EmployeeAssignStore>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<Vendor> GetVendor_All(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<Vendor>(query, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The item-vendor links; with pIncludeInactive false only the active ones.</summary>
        public static EntityList<InvVend> GetInvVend_Active(PersistenceManager pPersMgr, bool pIncludeInactive)
        {
            RdbQuery query = new RdbQuery(typeof(InvVend));
            query.AddClause(CompanyCodeClause);
            // With pIncludeInactive true no inactive clause is added, so every link of the company
            // comes back, active and inactive.
            if (!pIncludeInactive) query.AddClause(InvVendDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            return pPersMgr.GetEntities<InvVend>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<InvKitItems> GetInvKitItems(PersistenceManager pPersMgr, long? pKitItemNum, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvKitItems));
            query.AddClause(CompanyCodeClause);
            query.AddClause("KitItemNum", EntityQueryOp.EQ, pKitItemNum);
            return pPersMgr.GetEntities<InvKitItems>(query, pStrategy);
        }

        /// <summary>The company's account with this lookup id (the id a customer or an import file gives).</summary>
        public static Loyalty GetLoyalty_Single(PersistenceManager pPersMgr, string pLookupId, QueryStrategy pStrategy)
        {
            return GetLoyalty_Single(pPersMgr, LoyaltyDataRow.LookupIdEntityColumn, pLookupId, pStrategy);
        }

        /// <summary>The company's account with this Id (a customer's Loyaltyid).</summary>
        public static Loyalty GetLoyalty_Single(PersistenceManager pPersMgr, object pLoyaltyId)
        {
            return GetLoyalty_Single(pPersMgr, LoyaltyDataRow.IdEntityColumn, cConvert.ToInt(pLoyaltyId), cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>
        /// Both public overloads end here. The company clause is added and a single column is
        /// matched; the Id overload converts its value with cConvert.ToInt first.
        /// </summary>
        private static Loyalty GetLoyalty_Single(PersistenceManager pPersMgr, EntityColumn pColumn, object pValue, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Loyalty));
            query.AddClause(CompanyCodeClause);
            query.AddClause(pColumn, EntityQueryOp.EQ, pValue);
            // GetEntity returns one entity for the query rather than a list.
            return pPersMgr.GetEntity<Loyalty>(query, pStrategy);
        }

        public static EntityList<ZipCodes> GetZipCodes(PersistenceManager pPersMgr, string pCity, string pState, string pZip, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ZipCodes));
            // A non-empty zip wins and city and state are then ignored. Only when the zip is null
            // or empty must city and state both match.
            if (!String.IsNullOrEmpty(pZip)) query.AddClause("Zip", EntityQueryOp.EQ, pZip);
            else
            {
                query.AddClause(ZipCodesDataRow.CityEntityColumn, EntityQueryOp.EQ, pCity);
                query.AddClause(ZipCodesDataRow.StateEntityColumn, EntityQueryOp.EQ, pState);
            }
            return pPersMgr.GetEntities<ZipCodes>(query, pStrategy);
        }

        public static EntityList<CustomerAddress> GetCustomerAddress(PersistenceManager pPersMgr, object pCustomerCode)
        {
            RdbQuery query = new RdbQuery(typeof(CustomerAddress));
            query.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, cConvert.ToString(pCustomerCode));
            return pPersMgr.GetEntities<CustomerAddress>(query, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The comments of a service order or a sales order (whichever id is given).</summary>
        public static EntityList<DocComment> GetDocComments(PersistenceManager pPersMgr, long? pServiceHeaderId, long? pSoHeaderId, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(DocComment));
            // Each id adds its own clause. With both ids given, a comment must match both; with
            // neither, there is no clause and every comment is read.
            if (pServiceHeaderId != null) query.AddClause("ServiceHeaderId", EntityQueryOp.EQ, pServiceHeaderId);
            if (pSoHeaderId != null) query.AddClause("SOHeaderId", EntityQueryOp.EQ, pSoHeaderId);
            return pPersMgr.GetEntities<DocComment>(query, pStrategy);
        }

        public static EntityList<EpsSignature> GetEpsSignature_ReceiptChargeId(PersistenceManager pPersMgr, long pReceiptChargeId, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(EpsSignature));
            query.AddClause(EpsSignatureDataRow.ReceiptChargeIdEntityColumn, EntityQueryOp.EQ, pReceiptChargeId);
            return pPersMgr.GetEntities<EpsSignature>(query, pStrategy);
        }

        /// <summary>The standard tender types (cash, check, credit...), without the custom ones.</summary>
        public static EntityList<TenderType> GetTenderType_Default(PersistenceManager pPersMgr, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            // Standard types are the rows with no company code at all, so the company clause is
            // not used here.
            query.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.IsNull);
            return pPersMgr.GetEntities<TenderType>(query, pStrategy);
        }

        public static EntityList<TenderType> GetTenderType_Default(PersistenceManager pPersMgr)
        {
            return GetTenderType_Default(pPersMgr, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The company's own (custom) tender types that are accepted.</summary>
        public static EntityList<TenderType> GetTenderType_CustomActive(PersistenceManager pPersMgr, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(CompanyCodeClause);
            // Only the current company's rows with Accepted true.
            query.AddClause(TenderTypeDataRow.AcceptedEntityColumn, EntityQueryOp.EQ, true);
            return pPersMgr.GetEntities<TenderType>(query, pStrategy);
        }

        public static TenderType GetTenderType_Single(PersistenceManager pPersMgr, string pTenderType, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            // Matched by tender type name alone, with no company clause, so standard and custom
            // rows are both searched.
            query.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, pTenderType);
            return pPersMgr.GetEntity<TenderType>(query, pStrategy);
        }

        public static EntityList<WkstMothlyTotal> GetWkstMothlyTotal(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(WkstMothlyTotal));
            query.AddClause(CompanyCodeClause);
            // The months whose start falls between the two dates.
            query.AddClause(WkstMothlyTotalDataRow.MonthStartEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<WkstMothlyTotal>(query, pStrategy);
        }

        public static EntityList<AccountAudit> GetAccountAudit_CustomerTimeSpan(PersistenceManager pPersMgr, string pAccountType, long? pCustomerCode, DateTime pStart, DateTime pEnd, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(CompanyCodeClause);
            query.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, pAccountType);
            // A null customer code drops the customer clause, giving every customer's audits of
            // that account type. The shorter overload below always passes null.
            if (pCustomerCode != null) query.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(AccountAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddOrderBy(AccountAuditDataRow.TimeStampEntityColumn);
            return pPersMgr.GetEntities<AccountAudit>(query, pStrategy);
        }

        public static EntityList<AccountAudit> GetAccountAudit_CustomerTimeSpan(PersistenceManager pPersMgr, string pAccountType, DateTime pStart, DateTime pEnd, QueryStrategy pStrategy)
        {
            return GetAccountAudit_CustomerTimeSpan(pPersMgr, pAccountType, null, pStart, pEnd, pStrategy);
        }

        public static EntityList<InvQtyAudit> GetInvQtyAudit_Date(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause(CompanyCodeClause);
            query.AddClause(InvQtyAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddOrderBy(InvQtyAuditDataRow.TimeStampEntityColumn);
            return pPersMgr.GetEntities<InvQtyAudit>(query, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The quantity change of the store quantity nearest the time: the first after it (ascending) or the last before it (descending); null when there is none.</summary>
        public static InvQtyAudit GetInvQtyAudit_Date(PersistenceManager pPersMgr, long pInvQtyId, DateTime pTime, ListSortDirection pDirection, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause(InvQtyAuditDataRow.InvQtyIdEntityColumn, EntityQueryOp.EQ, pInvQtyId);
            // The direction sets both the comparison and the sort, so the first row is the nearest
            // one. With audits at 9:00, 10:00 and 11:00 and a time of 10:30, ascending (GE) gives
            // 11:00 and descending (LE) gives 10:00. An audit exactly at the given time is
            // returned in both directions.
            query.AddClause(InvQtyAuditDataRow.TimeStampEntityColumn, pDirection == ListSortDirection.Ascending ? EntityQueryOp.GE : EntityQueryOp.LE, pTime);
            query.AddOrderBy(InvQtyAuditDataRow.TimeStampEntityColumn, pDirection);
            EntityList<InvQtyAudit> list = pPersMgr.GetEntities<InvQtyAudit>(query, pStrategy);
            // Every matching row is fetched and only the first is used; an empty list gives null.
            return list.Count > 0 ? list[0] : null;
        }

        public static EntityList<InvQtyAudit> GetInvQtyAudit(PersistenceManager pPersMgr, long? pInvQtyId, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            // Matched on the store quantity id without the company clause, oldest first.
            query.AddClause(InvQtyAuditDataRow.InvQtyIdEntityColumn, EntityQueryOp.EQ, pInvQtyId);
            query.AddClause(InvQtyAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddOrderBy(InvQtyAuditDataRow.TimeStampEntityColumn);
            return pPersMgr.GetEntities<InvQtyAudit>(query, cCompany.StrategyVar(pPersMgr));
        }

        private static RdbQuery ReceiptDetailQuery(DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            // The shared base for the getters below: the current company, with a sale date between
            // the two dates. Each caller adds its own store, workstation, item or receipt-type
            // clause.
            query.AddClause(CompanyCodeClause);
            query.AddClause(ReceiptDetailDataRow.SaleDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return query;
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_SaleDate(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            // The base query with no further clause: every line of the company in the period, of
            // any receipt type.
            return pPersMgr.GetEntities<ReceiptDetail>(ReceiptDetailQuery(pStart, pEnd), cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>Detail lines that have no sale date yet.</summary>
        public static EntityList<ReceiptDetail> GetReceiptDetail_SaleDateNull(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ReceiptDetailDataRow.SaleDateEntityColumn, EntityQueryOp.IsNull);
            return pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_StoreDate(PersistenceManager pPersMgr, ArrayList pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = ReceiptDetailQuery(pStart, pEnd);
            query.AddClause(ReceiptDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.ToArray());
            // The store overloads and the item overload keep only sales and returns through
            // ReceiptTypeClause; the workstation overloads do not.
            query.AddClause(ReceiptTypeClause);
            return pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_StoreDate(PersistenceManager pPersMgr, long? pInvGroupId, DateTime pStart, DateTime pEnd, QueryStrategy pStrategy)
        {
            RdbQuery query = ReceiptDetailQuery(pStart, pEnd);
            query.AddClause(ReceiptDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            query.AddClause(ReceiptTypeClause);
            return pPersMgr.GetEntities<ReceiptDetail>(query, pStrategy);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_StoreDate(PersistenceManager pPersMgr, long? pInvGroupId, DateTime pStart, DateTime pEnd, long? pItemNum)
        {
            RdbQuery query = ReceiptDetailQuery(pStart, pEnd);
            query.AddClause(ReceiptDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            query.AddClause(ReceiptDetailDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            query.AddClause(ReceiptTypeClause);
            return pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_WkstDate(PersistenceManager pPersMgr, string pLocationId, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = ReceiptDetailQuery(pStart, pEnd);
            query.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            // A single workstation; unlike the store overloads, every receipt type is kept.
            return pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_WkstDate(PersistenceManager pPersMgr, ArrayList pLocationIds, DateTime pStart, DateTime pEnd, ArrayList pReceiptTypes, QueryStrategy pStrategy)
        {
            RdbQuery query = ReceiptDetailQuery(pStart, pEnd);
            query.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.ToArray());
            // A null or empty receipt-type list adds no clause, so every receipt type at those
            // workstations is read.
            if (pReceiptTypes != null && pReceiptTypes.Count > 0) query.AddClause(ReceiptDetailDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, pReceiptTypes.ToArray());
            return pPersMgr.GetEntities<ReceiptDetail>(query, pStrategy);
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_WkstDate(PersistenceManager pPersMgr, ArrayList pLocationIds, DateTime pStart, DateTime pEnd, ArrayList pReceiptTypes)
        {
            return GetReceiptDetail_WkstDate(pPersMgr, pLocationIds, pStart, pEnd, pReceiptTypes, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_ItemDate(PersistenceManager pPersMgr, ArrayList pItemNums, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = ReceiptDetailQuery(pStart, pEnd);
            // Item numbers are matched with In, so several items are read in one query.
            query.AddClause(ReceiptDetailDataRow.ItemNumEntityColumn, EntityQueryOp.In, pItemNums.ToArray());
            query.AddClause(ReceiptTypeClause);
            return pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<ReceiptDetail> GetReceiptDetail_byHeader(PersistenceManager pPersMgr, string pLocationId, long pReceiptNum)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            // One receipt's lines, found by workstation and receipt number, with no company or
            // date clause.
            query.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            query.AddClause(ReceiptDetailDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pReceiptNum);
            return pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>Sales orders completed at the workstations in the period.</summary>
        public static EntityList<SOHeader> GetSOHeader_Completed(PersistenceManager pPersMgr, ArrayList pLocationIds, DateTime pStart, DateTime pEnd, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.ToArray());
            // Both the completed flag and a completion date in the period are required.
            query.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<SOHeader>(query, pStrategy);
        }

        public static EntityList<SOHeader> GetSOHeader_Completed(PersistenceManager pPersMgr, ArrayList pLocationIds, DateTime pStart, DateTime pEnd)
        {
            // Fills in the company query strategy.
            return GetSOHeader_Completed(pPersMgr, pLocationIds, pStart, pEnd, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The customer's open (not completed, not voided) sales orders, whose deposits are store credit.</summary>
        public static EntityList<SOHeader> GetSOHeader_CustomerStoreCredit(PersistenceManager pPersMgr, long? pCustomerCode)
        {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            // Open means not completed and not voided; the customer code must match exactly.
            query.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            return pPersMgr.GetEntities<SOHeader>(query, cCompany.StrategyVar(pPersMgr));
        }

        public static EntityList<SODetail> GetSODetail_ByHeader(PersistenceManager pPersMgr, long pSOId)
        {
            RdbQuery query = new RdbQuery(typeof(SODetail));
            // All lines of one sales order, by its id, with no company clause.
            query.AddClause(SODetailDataRow.SOIdEntityColumn, EntityQueryOp.EQ, pSOId);
            return pPersMgr.GetEntities<SODetail>(query, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>The store's sales-order lines of the period; with pCompleted only completed orders.</summary>
        public static EntityList<SODetail> GetSODetail_InvGroupId(PersistenceManager pPersMgr, long? pInvGroupId, DateTime pStart, DateTime pEnd, bool pCompleted, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(SODetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(SODetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            // pCompleted chooses which date the period applies to: the completion date when true,
            // the creation date otherwise.
            if (pCompleted) query.AddClause(SODetailDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            else query.AddClause(SODetailDataRow.CreateDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<SODetail>(query, pStrategy);
        }

        /// <summary>Without a flag the inactive categories are returned (the filter forms add them to the active ones).</summary>
        public static EntityList<Categories> GetCategories_Inactive(PersistenceManager pPersMgr)
        {
            return GetCategories_Inactive(pPersMgr, true);
        }
        #endregion
    }
}

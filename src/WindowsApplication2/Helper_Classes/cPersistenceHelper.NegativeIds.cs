/*
 * Scans the store database for rows whose key column holds a value below zero, then shows the
 * operator one summary message. The single static method takes the caller's PersistenceManager and
 * walks a fixed sequence of entity types. For each type it builds an RdbQuery with one "key less
 * than zero" clause, loads the matches through that manager and reads how many came back. Each
 * table with matches adds a labelled count line to a growing string, and a subset of those tables
 * also records its Type in a local list. The string is shown in a DevExpress message box once the
 * sequence ends or a query throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;


using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using System.Data.SqlClient;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Static helper that runs a read-only check for negative keys across the store data tables. It
    /// keeps no state between calls.
    /// </summary>
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Runs one "key &lt; 0" query per table through mPersMgr and reports each table that has
        /// at least one match. The summary is shown after the last table, or after the first
        /// failing query. If no table has a match, the message holds only the "Negative Id Check:"
        /// header.
        /// </summary>
        public static void CheckForNegativeIds(PersistenceManager mPersMgr)
        {
            // Header line of the summary. Each table with matches appends one line after it, in
            // the order the queries run below. Example: 3 negative rows in Barcodes and 1 in
            // Customer give "Negative Id Check:", then "Barcodes Negative Count: 3", then
            // "Customer Negative Count: 1".
            string strResults = "Negative Id Check:";
            // Only some tables add their type here when matches are found: AccountAudit through
            // DocComment, PayType and ReceiptCharge. All other tables only add a report line.
            List<Type> Types2Remove = new List<Type>();
            // Every query below runs inside this try. If any table's query throws, the remaining
            // tables are never queried. The message then shows only the lines gathered up to that
            // point.
            try
            {
                // One list is reused for every table. ReplaceRange swaps in the latest result, so
                // Count always refers to the table just queried and never to a running total.
                EntityList<Entity> EntData = new EntityList<Entity>();
                // Each block below assigns a fresh query before use, so no clause from an earlier
                // table carries over.
                RdbQuery MyQuery = null;

                // Each block follows the same pattern: build a query for one entity type, add a
                // "key column < 0" clause, load the matches, and report the count if it is above
                // zero. To add a table, copy a block and change the type, the key column and the
                // label together.
                MyQuery = new RdbQuery(typeof(Model.AccountAudit));
                // Zero itself is not reported; only strictly negative keys count.
                MyQuery.AddClause(Model.AccountAuditDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // GetEntities returns whole entities, not a count, so a table with many negative
                // rows loads all of them before Count is read.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.AccountAudit>(MyQuery));
                // The test is strictly greater than zero, so a table with no negative keys adds
                // nothing to the message and records nothing in Types2Remove.
                if (EntData.Count > 0)
                {
                    // Environment.NewLine goes before each entry rather than after it, so the
                    // summary never ends with an empty line; with 4 matches this appends a line
                    // break and then "AccountAudit Negative Count: 4".
                    strResults += Environment.NewLine + String.Format("AccountAudit Negative Count: {0}", EntData.Count);
                    // The Type recorded here must be the same entity type as the one given to
                    // RdbQuery and to GetEntities above; when editing a block, keep all three in
                    // step.
                    Types2Remove.Add(typeof(Model.AccountAudit));
                }

                // The Type passed to RdbQuery and the generic argument given to GetEntities two
                // lines later must name the same entity, here Addresses, so the rows that are
                // loaded are the rows the clause filters.
                MyQuery = new RdbQuery(typeof(Model.Addresses));
                // Not every table's key is a column named Id. Here it is AddressId, and other
                // blocks use the key column of their own type (CategoryCode, CustomerCode,
                // ItemNum, etc.). A block must filter on its own table's key, or the count means
                // something else.
                MyQuery.AddClause(Model.AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.LT, 0);
                // The results are typed to Addresses, and they displace the AccountAudit rows the
                // list held a moment ago.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Addresses>(MyQuery));
                // With, say, two addresses keyed -1 and -5, Count is 2 and the block appends a
                // single line for the table, not one line per row.
                if (EntData.Count > 0)
                {
                    // The label is a hand-typed literal that matches the type name only by
                    // convention; renaming the entity type does not change what the summary
                    // prints.
                    strResults += Environment.NewLine + String.Format("Addresses Negative Count: {0}", EntData.Count);
                    // Addresses is added inside the same braces as its report line, so it appears
                    // in Types2Remove exactly when the summary mentions it.
                    Types2Remove.Add(typeof(Model.Addresses));
                }

                // APPayment is tested on its Id column, the key name that most blocks in this
                // method use.
                MyQuery = new RdbQuery(typeof(Model.APPayment));
                // The clause compares against the integer literal 0 with LT, so a key of -1
                // matches while keys of 0 and 1 do not.
                MyQuery.AddClause(Model.APPaymentDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Each table costs one round trip through mPersMgr, and the round trips run one
                // after another in the order the blocks are written.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.APPayment>(MyQuery));
                // A count of zero skips both the summary line and the Types2Remove entry for
                // APPayment.
                if (EntData.Count > 0)
                {
                    // For 7 negative payments this appends a line break followed by "APPayment
                    // Negative Count: 7".
                    strResults += Environment.NewLine + String.Format("APPayment Negative Count: {0}", EntData.Count);
                    // A type can enter Types2Remove at most once per call, because each block runs
                    // once and adds its type only when the count is positive.
                    Types2Remove.Add(typeof(Model.APPayment));
                }

                // Summary lines appear in the same order as these blocks, which runs roughly
                // alphabetically by type name, so where a new block is inserted decides where its
                // line shows up.
                MyQuery = new RdbQuery(typeof(Model.Barcodes));
                // The DataRow class that supplies the column, here BarcodesDataRow, must belong to
                // the same entity as the RdbQuery type.
                MyQuery.AddClause(Model.BarcodesDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Every matching entity is materialised before counting, so Count equals the
                // number of negative-key Barcodes rows found by this query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Barcodes>(MyQuery));
                // The condition reads only the current table's result; counts from earlier blocks
                // have no effect here.
                if (EntData.Count > 0)
                {
                    // String.Format inserts Count as a plain integer with no padding or grouping:
                    // 3 rows give "Barcodes Negative Count: 3".
                    strResults += Environment.NewLine + String.Format("Barcodes Negative Count: {0}", EntData.Count);
                    // The type is recorded only after its line has been appended, so the flagged
                    // types in this group go into Types2Remove in the same order as their summary
                    // lines.
                    Types2Remove.Add(typeof(Model.Barcodes));
                }

                // CashDrawerAudit and CashDrawerCount are checked back to back, but each gets its
                // own query and its own count; their totals are never combined.
                MyQuery = new RdbQuery(typeof(Model.CashDrawerAudit));
                MyQuery.AddClause(Model.CashDrawerAuditDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // If this call throws, control jumps straight to the catch, and only tables
                // checked before CashDrawerAudit can appear in the message.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.CashDrawerAudit>(MyQuery));
                // A single negative row is enough to report the table, because any count of 1 or
                // more passes this test.
                if (EntData.Count > 0)
                {
                    // For 1 row this appends "CashDrawerAudit Negative Count: 1" on a new line.
                    strResults += Environment.NewLine + String.Format("CashDrawerAudit Negative Count: {0}", EntData.Count);
                    // CashDrawerAudit belongs to the leading group of tables whose matches are
                    // also recorded in Types2Remove.
                    Types2Remove.Add(typeof(Model.CashDrawerAudit));
                }

                // The query object is replaced here, so the CashDrawerAudit clause does not narrow
                // the CashDrawerCount query.
                MyQuery = new RdbQuery(typeof(Model.CashDrawerCount));
                // CashDrawerCount is filtered on its Id column.
                MyQuery.AddClause(Model.CashDrawerCountDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The entity list now holds only CashDrawerCount rows, whatever the previous block
                // loaded.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.CashDrawerCount>(MyQuery));
                // A count of zero leaves both strResults and Types2Remove as they were.
                if (EntData.Count > 0)
                {
                    // The label text must stay distinct from CashDrawerAudit's so the operator can
                    // tell the two drawer tables apart in the message.
                    strResults += Environment.NewLine + String.Format("CashDrawerCount Negative Count: {0}", EntData.Count);
                    // As with the blocks above, the Type added matches the entity queried in this
                    // block.
                    Types2Remove.Add(typeof(Model.CashDrawerCount));
                }

                // Categories breaks from the Id pattern; the comment beneath names the column it
                // uses instead.
                MyQuery = new RdbQuery(typeof(Model.Categories));
                // Categories are keyed by CategoryCode, so that column is the one tested for
                // negative values.
                MyQuery.AddClause(Model.CategoriesDataRow.CategoryCodeEntityColumn, EntityQueryOp.LT, 0);
                // The returned Categories entities replace whatever the list held before, so Count
                // refers to categories alone.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Categories>(MyQuery));
                // Only categories whose code is strictly below zero are counted; a code of 0
                // passes unreported.
                if (EntData.Count > 0)
                {
                    // Two negative category codes would print "Categories Negative Count: 2".
                    strResults += Environment.NewLine + String.Format("Categories Negative Count: {0}", EntData.Count);
                    // Categories is recorded in Types2Remove along with the other flagged tables
                    // of the leading group.
                    Types2Remove.Add(typeof(Model.Categories));
                }

                // ChartOfAccounts goes back to the Id column after the Categories exception.
                MyQuery = new RdbQuery(typeof(Model.ChartOfAccounts));
                MyQuery.AddClause(Model.ChartOfAccountsDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The generic argument ChartOfAccounts must match the RdbQuery type, or the loaded
                // rows would not be the ones this clause describes.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ChartOfAccounts>(MyQuery));
                // The block does nothing further when no account rows have a negative Id.
                if (EntData.Count > 0)
                {
                    // The printed label must match the table the count came from; a block copied
                    // without updating its label would credit the wrong table.
                    strResults += Environment.NewLine + String.Format("ChartOfAccounts Negative Count: {0}", EntData.Count);
                    // ChartOfAccounts is added to Types2Remove only when its line is printed.
                    Types2Remove.Add(typeof(Model.ChartOfAccounts));
                }

                // COAExport and COAImport are separate tables with separate blocks, each tested on
                // its own Id column.
                MyQuery = new RdbQuery(typeof(Model.COAExport));
                MyQuery.AddClause(Model.COAExportDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count after this call covers export rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.COAExport>(MyQuery));
                if (EntData.Count > 0)
                {
                    // A result of 5 prints "COAExport Negative Count: 5".
                    strResults += Environment.NewLine + String.Format("COAExport Negative Count: {0}", EntData.Count);
                    // The type is recorded under the same condition as the report line.
                    Types2Remove.Add(typeof(Model.COAExport));
                }

                // COAImport follows COAExport, so its line, if any, comes directly after the
                // export line in the summary.
                MyQuery = new RdbQuery(typeof(Model.COAImport));
                MyQuery.AddClause(Model.COAImportDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list is overwritten here, so an empty result gives a Count of 0 even if
                // COAExport found rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.COAImport>(MyQuery));
                if (EntData.Count > 0)
                {
                    // The label is spelled exactly like the type name, which lets the operator
                    // match it to the entity.
                    strResults += Environment.NewLine + String.Format("COAImport Negative Count: {0}", EntData.Count);
                    // COAImport joins Types2Remove only when it has negative Ids.
                    Types2Remove.Add(typeof(Model.COAImport));
                }

                // CommissionLevels is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.CommissionLevels));
                MyQuery.AddClause(Model.CommissionLevelsDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The loaded entities are counted rather than inspected; which rows matched is not
                // reported, only how many.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.CommissionLevels>(MyQuery));
                // No line is added when every commission level has an Id of zero or more.
                if (EntData.Count > 0)
                {
                    // Three negative rows print "CommissionLevels Negative Count: 3".
                    strResults += Environment.NewLine + String.Format("CommissionLevels Negative Count: {0}", EntData.Count);
                    // CommissionLevels is recorded together with its report line.
                    Types2Remove.Add(typeof(Model.CommissionLevels));
                }

                // CompanyLocation tests LocationId rather than Id; the column must come from
                // CompanyLocationDataRow to match the queried type.
                MyQuery = new RdbQuery(typeof(Model.CompanyLocation));
                // LocationId is compared with the literal 0 using LT, so only negative location
                // keys are counted.
                MyQuery.AddClause(Model.CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.LT, 0);
                // Count afterwards reflects locations only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.CompanyLocation>(MyQuery));
                // The block is skipped when no location key is negative.
                if (EntData.Count > 0)
                {
                    // One negative location prints "CompanyLocation Negative Count: 1".
                    strResults += Environment.NewLine + String.Format("CompanyLocation Negative Count: {0}", EntData.Count);
                    // CompanyLocation is added to Types2Remove under the same test.
                    Types2Remove.Add(typeof(Model.CompanyLocation));
                }

                // Customer is one of the code-keyed tables; its clause filters CustomerCode
                // instead of Id.
                MyQuery = new RdbQuery(typeof(Model.Customer));
                // Customers are keyed by CustomerCode instead of an Id column.
                MyQuery.AddClause(Model.CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.LT, 0);
                // The Customer entities returned here replace CompanyLocation's in the shared
                // list.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Customer>(MyQuery));
                // A customer code of exactly 0 is not counted, because the clause is strictly less
                // than zero.
                if (EntData.Count > 0)
                {
                    // Ten negative customer codes would print "Customer Negative Count: 10".
                    strResults += Environment.NewLine + String.Format("Customer Negative Count: {0}", EntData.Count);
                    // Customer is recorded in Types2Remove alongside its report line.
                    Types2Remove.Add(typeof(Model.Customer));
                }

                // CustomerAddress has its own Id key and is checked separately from Addresses; a
                // row may be counted in either table or in both.
                MyQuery = new RdbQuery(typeof(Model.CustomerAddress));
                MyQuery.AddClause(Model.CustomerAddressDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds only CustomerAddress rows after this call.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.CustomerAddress>(MyQuery));
                if (EntData.Count > 0)
                {
                    // The label keeps the entity's name so the line can be told apart from the
                    // Addresses line.
                    strResults += Environment.NewLine + String.Format("CustomerAddress Negative Count: {0}", EntData.Count);
                    // CustomerAddress goes into Types2Remove under the same condition as its line.
                    Types2Remove.Add(typeof(Model.CustomerAddress));
                }

                // CustomerDiscLvls is tested on its Id column; the name is used exactly as the
                // model spells it.
                MyQuery = new RdbQuery(typeof(Model.CustomerDiscLvls));
                MyQuery.AddClause(Model.CustomerDiscLvlsDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed fetch must name CustomerDiscLvls to match the query type.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.CustomerDiscLvls>(MyQuery));
                if (EntData.Count > 0)
                {
                    // Two matches print "CustomerDiscLvls Negative Count: 2".
                    strResults += Environment.NewLine + String.Format("CustomerDiscLvls Negative Count: {0}", EntData.Count);
                    // The type is recorded only when the count is positive.
                    Types2Remove.Add(typeof(Model.CustomerDiscLvls));
                }

                // Departments is keyed by code, like Categories and Customer, and the clause
                // beneath uses that code column.
                MyQuery = new RdbQuery(typeof(Model.Departments));
                // Departments are keyed by DepartmentCode.
                MyQuery.AddClause(Model.DepartmentsDataRow.DepartmentCodeEntityColumn, EntityQueryOp.LT, 0);
                // Count after this call covers department rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Departments>(MyQuery));
                // No entry is made when no department code is below zero.
                if (EntData.Count > 0)
                {
                    // One negative department code prints "Departments Negative Count: 1".
                    strResults += Environment.NewLine + String.Format("Departments Negative Count: {0}", EntData.Count);
                    // Departments joins the leading group recorded in Types2Remove.
                    Types2Remove.Add(typeof(Model.Departments));
                }

                // DiscountLevel is separate from CustomerDiscLvls and gets its own query on its
                // own Id column.
                MyQuery = new RdbQuery(typeof(Model.DiscountLevel));
                MyQuery.AddClause(Model.DiscountLevelDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Loading through mPersMgr uses whatever connection and entity cache the caller's
                // manager holds, since this method never creates a manager of its own.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.DiscountLevel>(MyQuery));
                if (EntData.Count > 0)
                {
                    // Four matches print "DiscountLevel Negative Count: 4".
                    strResults += Environment.NewLine + String.Format("DiscountLevel Negative Count: {0}", EntData.Count);
                    // DiscountLevel is recorded with its line.
                    Types2Remove.Add(typeof(Model.DiscountLevel));
                }

                // DocComment is the last block in the leading group whose matches are also added
                // to Types2Remove.
                MyQuery = new RdbQuery(typeof(Model.DocComment));
                MyQuery.AddClause(Model.DocCommentDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list now holds DocComment rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.DocComment>(MyQuery));
                if (EntData.Count > 0)
                {
                    // For 2 rows this appends "DocComment Negative Count: 2".
                    strResults += Environment.NewLine + String.Format("DocComment Negative Count: {0}", EntData.Count);
                    // After this point only PayType and ReceiptCharge add to Types2Remove.
                    Types2Remove.Add(typeof(Model.DocComment));
                }

                // From Employee onward, a match only appends a report line and the type is not
                // added to Types2Remove. The exceptions are PayType and ReceiptCharge further
                // down.
                MyQuery = new RdbQuery(typeof(Model.Employee));
                // Employee rows are tested on EmployeeId.
                MyQuery.AddClause(Model.EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.LT, 0);
                // Employee rows replace the DocComment rows in the list, so Count reflects
                // employees alone.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Employee>(MyQuery));
                // Without braces only the next statement depends on this test; adding a
                // Types2Remove entry for this table needs braces, or the entry would be made on
                // every call.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("Employee Negative Count: {0}", EntData.Count);

                // EmployeeAddress is counted apart from Addresses and CustomerAddress, on its own
                // Id column.
                MyQuery = new RdbQuery(typeof(Model.EmployeeAddress));
                MyQuery.AddClause(Model.EmployeeAddressDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be EmployeeAddress to match the RdbQuery above.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeAddress>(MyQuery));
                // One negative row prints "EmployeeAddress Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("EmployeeAddress Negative Count: {0}", EntData.Count);

                // EmployeeAssignStore is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.EmployeeAssignStore));
                MyQuery.AddClause(Model.EmployeeAssignStoreDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count after this call reflects store assignments only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeAssignStore>(MyQuery));
                // Like every block in this stretch, a match adds a report line and nothing else.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("EmployeeAssignStore Negative Count: {0}", EntData.Count);

                // EmployeeCommissionHistory is counted separately from CommissionLevels.
                MyQuery = new RdbQuery(typeof(Model.EmployeeCommissionHistory));
                MyQuery.AddClause(Model.EmployeeCommissionHistoryDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Every negative-key history row is loaded before counting, so a long history with
                // many such rows makes this call heavier than the others.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeCommissionHistory>(MyQuery));
                // Six matches print "EmployeeCommissionHistory Negative Count: 6".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("EmployeeCommissionHistory Negative Count: {0}", EntData.Count);

                // EmployeeRole is tested on its Id column; Role and RoleRights are checked further
                // down in their own blocks.
                MyQuery = new RdbQuery(typeof(Model.EmployeeRole));
                MyQuery.AddClause(Model.EmployeeRoleDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The shared list is overwritten with EmployeeRole results.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeRole>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("EmployeeRole Negative Count: {0}", EntData.Count);

                // EpsSignature is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.EpsSignature));
                MyQuery.AddClause(Model.EpsSignatureDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers signature rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.EpsSignature>(MyQuery));
                // One negative signature row prints "EpsSignature Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("EpsSignature Negative Count: {0}", EntData.Count);

                // EstimateDetail, EstimateHeader and EstimateWork are checked one after another,
                // each on its own Id; their counts are reported separately.
                MyQuery = new RdbQuery(typeof(Model.EstimateDetail));
                MyQuery.AddClause(Model.EstimateDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds estimate detail rows only after this call.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.EstimateDetail>(MyQuery));
                // Three matches print "EstimateDetail Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("EstimateDetail Negative Count: {0}", EntData.Count);

                // The header table is queried after its detail table, so its line follows the
                // detail line in the summary.
                MyQuery = new RdbQuery(typeof(Model.EstimateHeader));
                MyQuery.AddClause(Model.EstimateHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed fetch names EstimateHeader to match the query type.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.EstimateHeader>(MyQuery));
                // A negative header Id is reported independently of any detail rows.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("EstimateHeader Negative Count: {0}", EntData.Count);

                // EstimateWork closes the estimate group.
                MyQuery = new RdbQuery(typeof(Model.EstimateWork));
                MyQuery.AddClause(Model.EstimateWorkDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects EstimateWork rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.EstimateWork>(MyQuery));
                // Two matches print "EstimateWork Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("EstimateWork Negative Count: {0}", EntData.Count);

                // The Export tables that follow are each checked on their Id column, one block per
                // table.
                MyQuery = new RdbQuery(typeof(Model.ExportFieldOrder));
                MyQuery.AddClause(Model.ExportFieldOrderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // ExportFieldOrder results replace the estimate rows in the shared list.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ExportFieldOrder>(MyQuery));
                // A count of zero adds no line for this table.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ExportFieldOrder Negative Count: {0}", EntData.Count);

                // ExportFields is a separate table from ExportFieldOrder and gets its own count.
                MyQuery = new RdbQuery(typeof(Model.ExportFields));
                MyQuery.AddClause(Model.ExportFieldsDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be ExportFields, matching the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ExportFields>(MyQuery));
                // One match prints "ExportFields Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ExportFields Negative Count: {0}", EntData.Count);

                // ExportFiles is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ExportFiles));
                MyQuery.AddClause(Model.ExportFilesDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers export file rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ExportFiles>(MyQuery));
                // Five matches print "ExportFiles Negative Count: 5".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ExportFiles Negative Count: {0}", EntData.Count);

                // ExportHistory is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ExportHistory));
                MyQuery.AddClause(Model.ExportHistoryDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Every negative-key history row is loaded before counting.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ExportHistory>(MyQuery));
                // No line is written when no history row has a negative Id.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ExportHistory Negative Count: {0}", EntData.Count);

                // ExportLog is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ExportLog));
                MyQuery.AddClause(Model.ExportLogDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by log rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ExportLog>(MyQuery));
                // Two matches print "ExportLog Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ExportLog Negative Count: {0}", EntData.Count);

                // ExportSet is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ExportSet));
                MyQuery.AddClause(Model.ExportSetDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers export set rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ExportSet>(MyQuery));
                // One match prints "ExportSet Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ExportSet Negative Count: {0}", EntData.Count);

                // ExportStores is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ExportStores));
                MyQuery.AddClause(Model.ExportStoresDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be ExportStores to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ExportStores>(MyQuery));
                // The line is added only when at least one store row has a negative Id.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ExportStores Negative Count: {0}", EntData.Count);

                // ExportVendor is the last of the Export tables and is counted separately from
                // Vendor.
                MyQuery = new RdbQuery(typeof(Model.ExportVendor));
                MyQuery.AddClause(Model.ExportVendorDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects ExportVendor rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ExportVendor>(MyQuery));
                // Three matches print "ExportVendor Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ExportVendor Negative Count: {0}", EntData.Count);

                // GiftCardCharge, GiftCardHeader and GiftCardTender are checked in turn, each on
                // its own Id column.
                MyQuery = new RdbQuery(typeof(Model.GiftCardCharge));
                MyQuery.AddClause(Model.GiftCardChargeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The gift card charge rows replace the export rows in the list.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardCharge>(MyQuery));
                // One match prints "GiftCardCharge Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("GiftCardCharge Negative Count: {0}", EntData.Count);

                // GiftCardHeader is counted apart from its charge and tender rows.
                MyQuery = new RdbQuery(typeof(Model.GiftCardHeader));
                MyQuery.AddClause(Model.GiftCardHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardHeader>(MyQuery));
                // Two matches print "GiftCardHeader Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("GiftCardHeader Negative Count: {0}", EntData.Count);

                // GiftCardTender closes the gift card group.
                MyQuery = new RdbQuery(typeof(Model.GiftCardTender));
                MyQuery.AddClause(Model.GiftCardTenderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument names GiftCardTender to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardTender>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("GiftCardTender Negative Count: {0}", EntData.Count);

                // The Inv tables that follow mostly use Id; the exceptions carry a comment naming
                // their key column.
                MyQuery = new RdbQuery(typeof(Model.InvAvgCost));
                MyQuery.AddClause(Model.InvAvgCostDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects InvAvgCost rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvAvgCost>(MyQuery));
                // Four matches print "InvAvgCost Negative Count: 4".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvAvgCost Negative Count: {0}", EntData.Count);

                // InvChangeHistory is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.InvChangeHistory));
                MyQuery.AddClause(Model.InvChangeHistoryDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Every negative-key change record is loaded before counting.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvChangeHistory>(MyQuery));
                // One match prints "InvChangeHistory Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvChangeHistory Negative Count: {0}", EntData.Count);

                // InvCostPriceHistory is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.InvCostPriceHistory));
                MyQuery.AddClause(Model.InvCostPriceHistoryDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by cost and price history rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvCostPriceHistory>(MyQuery));
                // A count of zero adds nothing.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvCostPriceHistory Negative Count: {0}", EntData.Count);

                // Inventory breaks from the Id pattern, and the clause beneath names its key
                // column.
                MyQuery = new RdbQuery(typeof(Model.Inventory));
                // Inventory is keyed by ItemNum.
                MyQuery.AddClause(Model.InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects Inventory rows whose ItemNum is strictly negative.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Inventory>(MyQuery));
                // Eight negative item numbers print "Inventory Negative Count: 8".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("Inventory Negative Count: {0}", EntData.Count);

                // InvKitItems is tested on its Id column, not on ItemNum.
                MyQuery = new RdbQuery(typeof(Model.InvKitItems));
                MyQuery.AddClause(Model.InvKitItemsDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers kit item rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvKitItems>(MyQuery));
                // One match prints "InvKitItems Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvKitItems Negative Count: {0}", EntData.Count);

                // InvPiTemplate is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.InvPiTemplate));
                MyQuery.AddClause(Model.InvPiTemplateDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be InvPiTemplate to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvPiTemplate>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvPiTemplate Negative Count: {0}", EntData.Count);

                // InvQtyAudit is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.InvQtyAudit));
                MyQuery.AddClause(Model.InvQtyAuditDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects quantity audit rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvQtyAudit>(MyQuery));
                // Two matches print "InvQtyAudit Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvQtyAudit Negative Count: {0}", EntData.Count);

                // InvSN uses a key column of its own, named in the comment beneath.
                MyQuery = new RdbQuery(typeof(Model.InvSN));
                // InvSN uses InvSNId as its key column.
                MyQuery.AddClause(Model.InvSNDataRow.InvSNIdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds InvSN rows only after this call.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvSN>(MyQuery));
                // One match prints "InvSN Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvSN Negative Count: {0}", EntData.Count);

                // InvSnAudit is a separate table from InvSN and is tested on its Id column, not on
                // InvSNId.
                MyQuery = new RdbQuery(typeof(Model.InvSnAudit));
                MyQuery.AddClause(Model.InvSnAuditDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers serial audit rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvSnAudit>(MyQuery));
                // No line is written when no audit row has a negative Id.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvSnAudit Negative Count: {0}", EntData.Count);

                // This is the only query built through cInvStoreQuantity.newRdbQuery rather than a
                // plain new RdbQuery. Whatever that call sets up also shapes this count, and the
                // negative-key clause is added on top of it.
                MyQuery = cInvStoreQuantity.newRdbQuery(false);
                // The negative-key clause is added to whatever query the factory returned, so the
                // result is narrowed by both that setup and the Id test.
                MyQuery.AddClause(Model.InvStoreQuantityDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The entity type is given only through the generic argument here, so it must
                // match the type the factory builds its query for.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvStoreQuantity>(MyQuery));
                // Count reflects only the InvStoreQuantity rows this combined query returns.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvStoreQuantity Negative Count: {0}", EntData.Count);

                // After the factory-built query, this block goes back to a plain RdbQuery on
                // InvTaxDetail's Id column.
                MyQuery = new RdbQuery(typeof(Model.InvTaxDetail));
                MyQuery.AddClause(Model.InvTaxDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects tax detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvTaxDetail>(MyQuery));
                // Three matches print "InvTaxDetail Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvTaxDetail Negative Count: {0}", EntData.Count);

                // InvTaxGroup uses a key column of its own, named in the comment beneath.
                MyQuery = new RdbQuery(typeof(Model.InvTaxGroup));
                // InvTaxGroup is keyed by InvTaxId.
                MyQuery.AddClause(Model.InvTaxGroupDataRow.InvTaxIdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by tax group rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvTaxGroup>(MyQuery));
                // One match prints "InvTaxGroup Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvTaxGroup Negative Count: {0}", EntData.Count);

                // InvVend is tested on its Id column and is counted apart from Vendor.
                MyQuery = new RdbQuery(typeof(Model.InvVend));
                MyQuery.AddClause(Model.InvVendDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be InvVend to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.InvVend>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("InvVend Negative Count: {0}", EntData.Count);

                // Loyalty, LoyaltyAudit and LoyaltyRule are each checked on their own Id column.
                MyQuery = new RdbQuery(typeof(Model.Loyalty));
                MyQuery.AddClause(Model.LoyaltyDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers Loyalty rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Loyalty>(MyQuery));
                // Two matches print "Loyalty Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("Loyalty Negative Count: {0}", EntData.Count);

                // LoyaltyAudit is counted separately from Loyalty.
                MyQuery = new RdbQuery(typeof(Model.LoyaltyAudit));
                MyQuery.AddClause(Model.LoyaltyAuditDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Every negative-key audit row is loaded before counting.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.LoyaltyAudit>(MyQuery));
                // One match prints "LoyaltyAudit Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("LoyaltyAudit Negative Count: {0}", EntData.Count);

                // LoyaltyRule closes the loyalty group.
                MyQuery = new RdbQuery(typeof(Model.LoyaltyRule));
                MyQuery.AddClause(Model.LoyaltyRuleDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects rule rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.LoyaltyRule>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("LoyaltyRule Negative Count: {0}", EntData.Count);

                // NonInvStorePrice is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.NonInvStorePrice));
                MyQuery.AddClause(Model.NonInvStorePriceDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds store price rows only after this call.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.NonInvStorePrice>(MyQuery));
                // Four matches print "NonInvStorePrice Negative Count: 4".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("NonInvStorePrice Negative Count: {0}", EntData.Count);

                // PackagesGroup and PackagesItem are checked in turn on their own Id columns.
                MyQuery = new RdbQuery(typeof(Model.PackagesGroup));
                MyQuery.AddClause(Model.PackagesGroupDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers package group rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.PackagesGroup>(MyQuery));
                // One match prints "PackagesGroup Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("PackagesGroup Negative Count: {0}", EntData.Count);

                // PackagesItem is counted apart from its group table.
                MyQuery = new RdbQuery(typeof(Model.PackagesItem));
                MyQuery.AddClause(Model.PackagesItemDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be PackagesItem to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.PackagesItem>(MyQuery));
                // No line is written when no item row has a negative Id.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("PackagesItem Negative Count: {0}", EntData.Count);

                // The pay template detail table is checked before its header, so its line comes
                // first in the summary.
                MyQuery = new RdbQuery(typeof(Model.PayTemplateDetail));
                MyQuery.AddClause(Model.PayTemplateDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects PayTemplateDetail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.PayTemplateDetail>(MyQuery));
                // Two matches print "PayTemplateDetail Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("PayTemplateDetail Negative Count: {0}", EntData.Count);

                // PayTemplateHeader uses a key column of its own, named in the comment beneath.
                MyQuery = new RdbQuery(typeof(Model.PayTemplateHeader));
                // PayTemplateHeader is keyed by PayTemplateId.
                MyQuery.AddClause(Model.PayTemplateHeaderDataRow.PayTemplateIdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by pay template header rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.PayTemplateHeader>(MyQuery));
                // One match prints "PayTemplateHeader Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("PayTemplateHeader Negative Count: {0}", EntData.Count);

                MyQuery = new RdbQuery(typeof(Model.PayType));
                // PayType is keyed by a column also named PayType. This table adds its type to
                // Types2Remove when it has matches.
                MyQuery.AddClause(Model.PayTypeDataRow.PayTypeEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects PayType rows whose PayType key is below zero.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.PayType>(MyQuery));
                // Unlike its neighbours, this test guards a braced block, because two statements
                // depend on it.
                if (EntData.Count > 0)
                {
                    // Three matches print "PayType Negative Count: 3".
                    strResults += Environment.NewLine + String.Format("PayType Negative Count: {0}", EntData.Count);
                    // PayType and ReceiptCharge are the only types outside the leading group that
                    // enter Types2Remove.
                    Types2Remove.Add(typeof(Model.PayType));
                }

                // PO tables go back to the report-only pattern; POAddress is tested on its Id
                // column.
                MyQuery = new RdbQuery(typeof(Model.POAddress));
                MyQuery.AddClause(Model.POAddressDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers POAddress rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.POAddress>(MyQuery));
                // One match prints "POAddress Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("POAddress Negative Count: {0}", EntData.Count);

                // PODetail is checked before POHeader, so its line comes first.
                MyQuery = new RdbQuery(typeof(Model.PODetail));
                MyQuery.AddClause(Model.PODetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds purchase order detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.PODetail>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("PODetail Negative Count: {0}", EntData.Count);

                // POHeader is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.POHeader));
                MyQuery.AddClause(Model.POHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.POHeader>(MyQuery));
                // Two matches print "POHeader Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("POHeader Negative Count: {0}", EntData.Count);

                // ReceiptCharge leads the Receipt tables, and it is the only one of them that has
                // a braced block.
                MyQuery = new RdbQuery(typeof(Model.ReceiptCharge));
                // ReceiptCharge is tested on its Id column.
                MyQuery.AddClause(Model.ReceiptChargeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by receipt charge rows before the test below reads Count.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptCharge>(MyQuery));
                // ReceiptCharge is the last table that adds its type to Types2Remove. Tables after
                // it only report.
                if (EntData.Count > 0)
                {
                    // Five matches print "ReceiptCharge Negative Count: 5".
                    strResults += Environment.NewLine + String.Format("ReceiptCharge Negative Count: {0}", EntData.Count);
                    // The Type is added under the same braces as the line, so the two stay in
                    // step.
                    Types2Remove.Add(typeof(Model.ReceiptCharge));
                }

                // ReceiptDetail is report-only: a match prints a line and records no type.
                MyQuery = new RdbQuery(typeof(Model.ReceiptDetail));
                MyQuery.AddClause(Model.ReceiptDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers receipt detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptDetail>(MyQuery));
                // One match prints "ReceiptDetail Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceiptDetail Negative Count: {0}", EntData.Count);

                // ReceiptGiftCard is counted apart from the GiftCard tables above.
                MyQuery = new RdbQuery(typeof(Model.ReceiptGiftCard));
                MyQuery.AddClause(Model.ReceiptGiftCardDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be ReceiptGiftCard to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptGiftCard>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceiptGiftCard Negative Count: {0}", EntData.Count);

                // ReceiptHeader is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ReceiptHeader));
                MyQuery.AddClause(Model.ReceiptHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects receipt header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptHeader>(MyQuery));
                // Two matches print "ReceiptHeader Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceiptHeader Negative Count: {0}", EntData.Count);

                // ReceiptPackItem is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ReceiptPackItem));
                MyQuery.AddClause(Model.ReceiptPackItemDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds receipt package item rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptPackItem>(MyQuery));
                // One match prints "ReceiptPackItem Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceiptPackItem Negative Count: {0}", EntData.Count);

                // ReceiptStaff is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ReceiptStaff));
                MyQuery.AddClause(Model.ReceiptStaffDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers receipt staff rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptStaff>(MyQuery));
                // No line is written when no staff row has a negative Id.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceiptStaff Negative Count: {0}", EntData.Count);

                // ReceiptTender closes the Receipt group.
                MyQuery = new RdbQuery(typeof(Model.ReceiptTender));
                MyQuery.AddClause(Model.ReceiptTenderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects receipt tender rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptTender>(MyQuery));
                // Three matches print "ReceiptTender Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceiptTender Negative Count: {0}", EntData.Count);

                // ReceivingDetail, ReceivingHeader and ReceivingReverse are checked in turn on
                // their Id columns.
                MyQuery = new RdbQuery(typeof(Model.ReceivingDetail));
                MyQuery.AddClause(Model.ReceivingDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by receiving detail rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceivingDetail>(MyQuery));
                // One match prints "ReceivingDetail Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceivingDetail Negative Count: {0}", EntData.Count);

                // ReceivingHeader is counted apart from its detail rows.
                MyQuery = new RdbQuery(typeof(Model.ReceivingHeader));
                MyQuery.AddClause(Model.ReceivingHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceivingHeader>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceivingHeader Negative Count: {0}", EntData.Count);

                // ReceivingReverse is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ReceivingReverse));
                MyQuery.AddClause(Model.ReceivingReverseDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be ReceivingReverse to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReceivingReverse>(MyQuery));
                // Two matches print "ReceivingReverse Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReceivingReverse Negative Count: {0}", EntData.Count);

                // ReferalType is tested on its Id column; the label and the type name share the
                // same spelling.
                MyQuery = new RdbQuery(typeof(Model.ReferalType));
                MyQuery.AddClause(Model.ReferalTypeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects ReferalType rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ReferalType>(MyQuery));
                // One match prints "ReferalType Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ReferalType Negative Count: {0}", EntData.Count);

                // RequestStockDetail is checked before its header.
                MyQuery = new RdbQuery(typeof(Model.RequestStockDetail));
                MyQuery.AddClause(Model.RequestStockDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds request stock detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.RequestStockDetail>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("RequestStockDetail Negative Count: {0}", EntData.Count);

                // RequestStockHeader is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.RequestStockHeader));
                MyQuery.AddClause(Model.RequestStockHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.RequestStockHeader>(MyQuery));
                // Two matches print "RequestStockHeader Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("RequestStockHeader Negative Count: {0}", EntData.Count);

                // RMADetail and RMAHeader are checked in turn on their Id columns.
                MyQuery = new RdbQuery(typeof(Model.RMADetail));
                MyQuery.AddClause(Model.RMADetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects RMA detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.RMADetail>(MyQuery));
                // One match prints "RMADetail Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("RMADetail Negative Count: {0}", EntData.Count);

                // RMAHeader is counted apart from its detail rows.
                MyQuery = new RdbQuery(typeof(Model.RMAHeader));
                MyQuery.AddClause(Model.RMAHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by RMA header rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.RMAHeader>(MyQuery));
                // No line is written when no header has a negative Id.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("RMAHeader Negative Count: {0}", EntData.Count);

                // Role is tested on its Id column, separately from EmployeeRole.
                MyQuery = new RdbQuery(typeof(Model.Role));
                MyQuery.AddClause(Model.RoleDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers Role rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Role>(MyQuery));
                // Three matches print "Role Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("Role Negative Count: {0}", EntData.Count);

                // RoleRights uses a key column of its own, named in the comment beneath.
                MyQuery = new RdbQuery(typeof(Model.RoleRights));
                // RoleRights is keyed by AssignId.
                MyQuery.AddClause(Model.RoleRightsDataRow.AssignIdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects RoleRights rows whose assignment key is negative.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.RoleRights>(MyQuery));
                // One match prints "RoleRights Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("RoleRights Negative Count: {0}", EntData.Count);

                // The four SaleCoupon tables are each checked on their own Id column.
                MyQuery = new RdbQuery(typeof(Model.SaleCouponFilter));
                MyQuery.AddClause(Model.SaleCouponFilterDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers coupon filter rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponFilter>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SaleCouponFilter Negative Count: {0}", EntData.Count);

                // SaleCouponHeader is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.SaleCouponHeader));
                MyQuery.AddClause(Model.SaleCouponHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds coupon header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponHeader>(MyQuery));
                // Two matches print "SaleCouponHeader Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SaleCouponHeader Negative Count: {0}", EntData.Count);

                // SaleCouponItems is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.SaleCouponItems));
                MyQuery.AddClause(Model.SaleCouponItemsDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects coupon item rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponItems>(MyQuery));
                // One match prints "SaleCouponItems Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SaleCouponItems Negative Count: {0}", EntData.Count);

                // SaleCouponStore closes the coupon group.
                MyQuery = new RdbQuery(typeof(Model.SaleCouponStore));
                MyQuery.AddClause(Model.SaleCouponStoreDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be SaleCouponStore to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponStore>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SaleCouponStore Negative Count: {0}", EntData.Count);

                // SecurityRights uses a key column of its own, named in the comment beneath.
                MyQuery = new RdbQuery(typeof(Model.SecurityRights));
                // SecurityRights is keyed by RightsId.
                MyQuery.AddClause(Model.SecurityRightsDataRow.RightsIdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers security rights rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SecurityRights>(MyQuery));
                // Two matches print "SecurityRights Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SecurityRights Negative Count: {0}", EntData.Count);

                // The Service tables that follow are each checked on their own Id column.
                MyQuery = new RdbQuery(typeof(Model.ServiceCharge));
                MyQuery.AddClause(Model.ServiceChargeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects service charge rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ServiceCharge>(MyQuery));
                // One match prints "ServiceCharge Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ServiceCharge Negative Count: {0}", EntData.Count);

                // ServiceDetail is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ServiceDetail));
                MyQuery.AddClause(Model.ServiceDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds service detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ServiceDetail>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ServiceDetail Negative Count: {0}", EntData.Count);

                // ServiceHeader is counted apart from its detail rows.
                MyQuery = new RdbQuery(typeof(Model.ServiceHeader));
                MyQuery.AddClause(Model.ServiceHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers service header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ServiceHeader>(MyQuery));
                // Three matches print "ServiceHeader Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ServiceHeader Negative Count: {0}", EntData.Count);

                // ServiceIntake is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ServiceIntake));
                MyQuery.AddClause(Model.ServiceIntakeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by intake rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ServiceIntake>(MyQuery));
                // One match prints "ServiceIntake Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ServiceIntake Negative Count: {0}", EntData.Count);

                // ServiceItem is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ServiceItem));
                MyQuery.AddClause(Model.ServiceItemDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects service item rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ServiceItem>(MyQuery));
                // No line is written when no item has a negative Id.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ServiceItem Negative Count: {0}", EntData.Count);

                // ServiceObject is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ServiceObject));
                MyQuery.AddClause(Model.ServiceObjectDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be ServiceObject to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ServiceObject>(MyQuery));
                // Two matches print "ServiceObject Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ServiceObject Negative Count: {0}", EntData.Count);

                // ServiceTender is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ServiceTender));
                MyQuery.AddClause(Model.ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers service tender rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ServiceTender>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ServiceTender Negative Count: {0}", EntData.Count);

                // ServiceWork closes the Service group.
                MyQuery = new RdbQuery(typeof(Model.ServiceWork));
                MyQuery.AddClause(Model.ServiceWorkDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds service work rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ServiceWork>(MyQuery));
                // One match prints "ServiceWork Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ServiceWork Negative Count: {0}", EntData.Count);

                // SODetail, SOHeader and SOPayment are checked in turn on their Id columns.
                MyQuery = new RdbQuery(typeof(Model.SODetail));
                MyQuery.AddClause(Model.SODetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects SO detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SODetail>(MyQuery));
                // Two matches print "SODetail Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SODetail Negative Count: {0}", EntData.Count);

                // SOHeader is counted apart from its detail rows.
                MyQuery = new RdbQuery(typeof(Model.SOHeader));
                MyQuery.AddClause(Model.SOHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by SO header rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SOHeader>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SOHeader Negative Count: {0}", EntData.Count);

                // SOPayment is tested on its Id column and counted apart from APPayment.
                MyQuery = new RdbQuery(typeof(Model.SOPayment));
                MyQuery.AddClause(Model.SOPaymentDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers SO payment rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SOPayment>(MyQuery));
                // One match prints "SOPayment Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SOPayment Negative Count: {0}", EntData.Count);

                // The Speed tables use their own key names, except SpeedPageItem, which uses Id.
                MyQuery = new RdbQuery(typeof(Model.SpeedMenu));
                // SpeedMenu is keyed by SpeedMenuId.
                MyQuery.AddClause(Model.SpeedMenuDataRow.SpeedMenuIdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects SpeedMenu rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SpeedMenu>(MyQuery));
                // Three matches print "SpeedMenu Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SpeedMenu Negative Count: {0}", EntData.Count);

                // SpeedPage uses a key column of its own, named in the comment beneath.
                MyQuery = new RdbQuery(typeof(Model.SpeedPage));
                // SpeedPage is keyed by PageId.
                MyQuery.AddClause(Model.SpeedPageDataRow.PageIdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds speed page rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SpeedPage>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SpeedPage Negative Count: {0}", EntData.Count);

                // SpeedPageItem is tested on its Id column, not on PageId.
                MyQuery = new RdbQuery(typeof(Model.SpeedPageItem));
                MyQuery.AddClause(Model.SpeedPageItemDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers page item rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SpeedPageItem>(MyQuery));
                // One match prints "SpeedPageItem Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SpeedPageItem Negative Count: {0}", EntData.Count);

                // Style uses a key column of its own; the Style tables after it use Id.
                MyQuery = new RdbQuery(typeof(Model.Style));
                // Style is keyed by StyleId.
                MyQuery.AddClause(Model.StyleDataRow.StyleIdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects Style rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Style>(MyQuery));
                // Two matches print "Style Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("Style Negative Count: {0}", EntData.Count);

                // StyleAttr is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.StyleAttr));
                MyQuery.AddClause(Model.StyleAttrDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds style attribute rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.StyleAttr>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("StyleAttr Negative Count: {0}", EntData.Count);

                // StyleSize is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.StyleSize));
                MyQuery.AddClause(Model.StyleSizeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers style size rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.StyleSize>(MyQuery));
                // One match prints "StyleSize Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("StyleSize Negative Count: {0}", EntData.Count);

                // StyleTemplate is checked before its items.
                MyQuery = new RdbQuery(typeof(Model.StyleTemplate));
                MyQuery.AddClause(Model.StyleTemplateDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be StyleTemplate to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.StyleTemplate>(MyQuery));
                // No line is written when no template has a negative Id.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("StyleTemplate Negative Count: {0}", EntData.Count);

                // StyleTemplateItem is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.StyleTemplateItem));
                MyQuery.AddClause(Model.StyleTemplateItemDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects template item rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.StyleTemplateItem>(MyQuery));
                // Two matches print "StyleTemplateItem Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("StyleTemplateItem Negative Count: {0}", EntData.Count);

                // SubCategory is tested on its Id column, unlike Categories, which uses its code.
                MyQuery = new RdbQuery(typeof(Model.SubCategory));
                MyQuery.AddClause(Model.SubCategoryDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers subcategory rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.SubCategory>(MyQuery));
                // One match prints "SubCategory Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("SubCategory Negative Count: {0}", EntData.Count);

                // TaxCategory and TaxDepartment are each checked on their own Id column.
                MyQuery = new RdbQuery(typeof(Model.TaxCategory));
                MyQuery.AddClause(Model.TaxCategoryDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds tax category rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TaxCategory>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TaxCategory Negative Count: {0}", EntData.Count);

                // TaxDepartment is counted apart from Departments.
                MyQuery = new RdbQuery(typeof(Model.TaxDepartment));
                MyQuery.AddClause(Model.TaxDepartmentDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects tax department rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TaxDepartment>(MyQuery));
                // Three matches print "TaxDepartment Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TaxDepartment Negative Count: {0}", EntData.Count);

                // TaxesDetail uses a key column of its own, named in the comment beneath.
                MyQuery = new RdbQuery(typeof(Model.TaxesDetail));
                // TaxesDetail is keyed by TaxId.
                MyQuery.AddClause(Model.TaxesDetailDataRow.TaxIdEntityColumn, EntityQueryOp.LT, 0);
                // The list is replaced by tax detail rows.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TaxesDetail>(MyQuery));
                // One match prints "TaxesDetail Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TaxesDetail Negative Count: {0}", EntData.Count);

                // TaxGroupItems is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.TaxGroupItems));
                MyQuery.AddClause(Model.TaxGroupItemsDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers tax group item rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TaxGroupItems>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TaxGroupItems Negative Count: {0}", EntData.Count);

                // TaxGroups uses a key column of its own, named in the comment beneath, and is
                // counted apart from InvTaxGroup.
                MyQuery = new RdbQuery(typeof(Model.TaxGroups));
                // TaxGroups is keyed by TaxGroupId.
                MyQuery.AddClause(Model.TaxGroupsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects TaxGroups rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TaxGroups>(MyQuery));
                // Two matches print "TaxGroups Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TaxGroups Negative Count: {0}", EntData.Count);

                // Tenders is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.Tenders));
                MyQuery.AddClause(Model.TendersDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds Tenders rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Tenders>(MyQuery));
                // One match prints "Tenders Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("Tenders Negative Count: {0}", EntData.Count);

                // TenderType is counted apart from Tenders.
                MyQuery = new RdbQuery(typeof(Model.TenderType));
                MyQuery.AddClause(Model.TenderTypeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers tender type rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TenderType Negative Count: {0}", EntData.Count);

                // TimeClock is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.TimeClock));
                MyQuery.AddClause(Model.TimeClockDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Every negative-key clock row is loaded before counting.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TimeClock>(MyQuery));
                // Four matches print "TimeClock Negative Count: 4".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TimeClock Negative Count: {0}", EntData.Count);

                // The Transfer tables follow, with the defect tables checked before the plain
                // transfer tables.
                MyQuery = new RdbQuery(typeof(Model.TransferDefectDetail));
                MyQuery.AddClause(Model.TransferDefectDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects transfer defect detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TransferDefectDetail>(MyQuery));
                // One match prints "TransferDefectDetail Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TransferDefectDetail Negative Count: {0}", EntData.Count);

                // TransferDefectHeader is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.TransferDefectHeader));
                MyQuery.AddClause(Model.TransferDefectHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds defect header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TransferDefectHeader>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TransferDefectHeader Negative Count: {0}", EntData.Count);

                // TransferDetail is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.TransferDetail));
                MyQuery.AddClause(Model.TransferDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers transfer detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TransferDetail>(MyQuery));
                // Two matches print "TransferDetail Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TransferDetail Negative Count: {0}", EntData.Count);

                // TransferHeader uses a key column of its own, named in the comment beneath.
                MyQuery = new RdbQuery(typeof(Model.TransferHeader));
                // TransferHeader is keyed by TransferId.
                MyQuery.AddClause(Model.TransferHeaderDataRow.TransferIdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects transfer header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.TransferHeader>(MyQuery));
                // One match prints "TransferHeader Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("TransferHeader Negative Count: {0}", EntData.Count);

                // Vendor is one of the code-keyed tables, like Customer.
                MyQuery = new RdbQuery(typeof(Model.Vendor));
                // Vendor is keyed by VendorCode.
                MyQuery.AddClause(Model.VendorDataRow.VendorCodeEntityColumn, EntityQueryOp.LT, 0);
                // The list holds Vendor rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Vendor>(MyQuery));
                // Three matches print "Vendor Negative Count: 3".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("Vendor Negative Count: {0}", EntData.Count);

                // VendorAddress is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.VendorAddress));
                MyQuery.AddClause(Model.VendorAddressDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers vendor address rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.VendorAddress>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("VendorAddress Negative Count: {0}", EntData.Count);

                // VendorContacts is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.VendorContacts));
                MyQuery.AddClause(Model.VendorContactsDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The typed argument must be VendorContacts to match the query.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.VendorContacts>(MyQuery));
                // One match prints "VendorContacts Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("VendorContacts Negative Count: {0}", EntData.Count);

                // WebOrderDetail is checked before its header.
                MyQuery = new RdbQuery(typeof(Model.WebOrderDetail));
                MyQuery.AddClause(Model.WebOrderDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects web order detail rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.WebOrderDetail>(MyQuery));
                // Two matches print "WebOrderDetail Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("WebOrderDetail Negative Count: {0}", EntData.Count);

                // WebOrderHeader is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.WebOrderHeader));
                MyQuery.AddClause(Model.WebOrderHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds web order header rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.WebOrderHeader>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("WebOrderHeader Negative Count: {0}", EntData.Count);

                // The three Wkst total tables are each checked on their own Id column.
                MyQuery = new RdbQuery(typeof(Model.WkstDailyTotal));
                MyQuery.AddClause(Model.WkstDailyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers daily total rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.WkstDailyTotal>(MyQuery));
                // One match prints "WkstDailyTotal Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("WkstDailyTotal Negative Count: {0}", EntData.Count);

                // WkstMothlyTotal is used exactly as the model spells it, in the type, the DataRow
                // and the label.
                MyQuery = new RdbQuery(typeof(Model.WkstMothlyTotal));
                MyQuery.AddClause(Model.WkstMothlyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects the monthly total rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.WkstMothlyTotal>(MyQuery));
                // A count of zero leaves the summary unchanged.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("WkstMothlyTotal Negative Count: {0}", EntData.Count);

                // WkstWeeklyTotal is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.WkstWeeklyTotal));
                MyQuery.AddClause(Model.WkstWeeklyTotalDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The list holds weekly total rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.WkstWeeklyTotal>(MyQuery));
                // Two matches print "WkstWeeklyTotal Negative Count: 2".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("WkstWeeklyTotal Negative Count: {0}", EntData.Count);

                // ZipCodes is tested on its Id column.
                MyQuery = new RdbQuery(typeof(Model.ZipCodes));
                MyQuery.AddClause(Model.ZipCodesDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count covers zip code rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ZipCodes>(MyQuery));
                // One match prints "ZipCodes Negative Count: 1".
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ZipCodes Negative Count: {0}", EntData.Count);

                // Zout is checked before ZoutStore, so its line comes just before the final
                // possible entry.
                MyQuery = new RdbQuery(typeof(Model.Zout));
                MyQuery.AddClause(Model.ZoutDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // Count reflects Zout rows only.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.Zout>(MyQuery));
                // A count of zero adds no line.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("Zout Negative Count: {0}", EntData.Count);

                // ZoutStore is the last table checked. Its line, if any, ends the summary.
                MyQuery = new RdbQuery(typeof(Model.ZoutStore));
                // ZoutStore is tested on its Id column.
                MyQuery.AddClause(Model.ZoutStoreDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // This is the last round trip; once it returns, the loop of queries is over and
                // control leaves the try normally.
                EntData.ReplaceRange(mPersMgr.GetEntities<Model.ZoutStore>(MyQuery));
                // Three matches would print "ZoutStore Negative Count: 3" as the final line of the
                // message.
                if (EntData.Count > 0)
                    strResults += Environment.NewLine + String.Format("ZoutStore Negative Count: {0}", EntData.Count);
            }
            catch
            {
            }
            // This sits outside the try, so the operator always gets a message box, whether every
            // query ran or one threw part way through.
            XtraMessageBox.Show(strResults);
        }
    }
}

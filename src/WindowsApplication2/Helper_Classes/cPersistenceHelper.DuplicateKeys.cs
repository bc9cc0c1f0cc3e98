/*
 * Gives a fresh primary key to each newly added entity in a persistence manager whose key value
 * clashes with another cached entity of the same type. CheckForDuplicatePrimaryKeys takes a
 * snapshot of the Added entities and picks at most one branch per entity by its exact runtime
 * type. Most branches then query the manager's cache for rows of that type with the same key,
 * filtered also by the shared CompanyCodeClause. A match count above one means another cached row
 * holds the same key, so the entity's key column is regenerated, either through
 * mPersMgr.GenerateId or through a type-specific GenPrimaryKey_ helper. In several branches a
 * non-empty idString is a second trigger, and every branch runs inside its own catch-all so one
 * failing entity does not stop the pass.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data;
using Model;
using IdeaBlade.Persistence;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using System.Deployment.Application;
using System.Security.Principal;
using IdeaBlade.Util;
using WindowsApplication2.Settings;
using DevExpress.XtraCharts;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// mPersMgr supplies both the Added entities that are visited and the cache each key is
        /// checked against. idString is compared with the text of an entity's Id in several
        /// branches; an empty string turns that comparison off and switches the InvChangeHistory
        /// lookup to QueryStrategy.Normal. Nothing is returned: the only effects are the new key
        /// values written into clashing entities, one InvVend removal path, and the trace lines.
        /// </summary>
        public static void CheckForDuplicatePrimaryKeys(PersistenceManager mPersMgr, String idString)
        {
            // Start time for the elapsed-milliseconds trace written after the loop; it is read
            // nowhere else in the method.
            DateTime dt1 = DateTime.Now;
            // Written only when DebugSettings.Default.SavingDebug is true, as is every trace line
            // in this method, so with that setting off the pass produces no output at all.
            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug, "Checking for Duplicate Primary Keys.");

            // Default for the one lookup that reads qs, the InvChangeHistory branch; every other
            // local query passes QueryStrategy.CacheOnly directly and ignores this variable.
            QueryStrategy qs = QueryStrategy.CacheOnly;

            // An empty idString switches qs to QueryStrategy.Normal, so the InvChangeHistory
            // lookup is then not limited to entities already cached. Any other value, such as
            // "42", keeps CacheOnly. A null idString is not equal to "" and also keeps CacheOnly.
            if (idString == "")
                qs = QueryStrategy.Normal;


            // Only rows in the Added state are visited. Modified and Unchanged entities are never
            // re-keyed here, but they stay in the cache and can still be counted as the clashing
            // partner of an added one. The array is taken once, so regenerating keys inside the
            // loop does not change which entities are visited.
            IdeaBlade.Persistence.Entity[] entities = mPersMgr.GetEntities(DataRowState.Added);

            // Entities are handled one at a time, so a key changed for one entity is already
            // visible to the cache lookups of every entity visited after it.
            foreach (var entity in entities)
            {
                // Dispatch compares exact runtime types, so an instance of a class derived from
                // one of these types matches no branch and is left unchanged. A type that appears
                // in no branch is skipped without any trace line. Because the branches form one
                // else-if chain, at most one runs per entity.
                if (entity.GetType() == typeof(Model.Addresses))
                {
                    // The empty catch closing this block discards any exception from the cast, the
                    // query or the key generation, and the loop goes on with the next entity. A
                    // failed check leaves the entity's key as it was and reports nothing.
                    try
                    {
                        // This cast cannot fail because the exact type was checked just above; the
                        // same holds for the cast in every branch below.
                        Model.Addresses obj = (Model.Addresses)entity;
                        // Receives the cache matches for this entity's key; only its Count is read
                        // afterwards, to decide whether the key is regenerated.
                        EntityList<Model.Addresses> pkCheck = new EntityList<Model.Addresses>();
                        // Do entire thing for Addresses.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Addresses));
                        // The shared CompanyCodeClause is combined with the key clause, so a
                        // cached row counts as a clash only if it satisfies both.
                        pkQuery.AddClause(CompanyCodeClause);
                        // For Addresses the key column is AddressId rather than an Id column, and
                        // the same column is passed to GenerateId below, so the value that is
                        // compared is also the value that gets replaced.
                        pkQuery.AddClause(Model.AddressesDataRow.AddressIdEntityColumn,
                            EntityQueryOp.EQ, obj.AddressId);
                        // The lookup never leaves the cache. The added entity is itself cached, so
                        // on its own it matches its own key and gives a Count of 1, which is the
                        // normal, clash-free case.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Addresses>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            // The trace records the key before it is regenerated, so the log shows
                            // the value that clashed, not the replacement.
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Addresses" + ". PK: " + obj.AddressId + ". RowState: " + obj.RowState.ToString());
                            // Example: two added Addresses both with AddressId 7. The first one
                            // visited sees a Count of 2 and gets a new AddressId here. When the
                            // loop reaches the second, its lookup finds only itself, as long as
                            // the generated value is not also 7, so it keeps 7. One member of each
                            // clashing pair is re-keyed.
                            mPersMgr.GenerateId(obj, Model.AddressesDataRow.AddressIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Barcodes))
                {
                    // Same pattern as the Addresses branch: a catch-all per entity, a cache-only
                    // lookup on the key, and regeneration only when more than one cached row
                    // matches.
                    try
                    {
                        Model.Barcodes obj = (Model.Barcodes)entity;
                        EntityList<Model.Barcodes> pkCheck = new EntityList<Model.Barcodes>();
                        // Do entire thing for Barcodes.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Barcodes));
                        // Adding the shared company clause first narrows the match set before the
                        // Id test is applied.
                        pkQuery.AddClause(CompanyCodeClause);
                        // Barcodes use a plain Id column as the key, compared for equality with
                        // this entity's current Id.
                        pkQuery.AddClause(Model.BarcodesDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count includes this Barcodes entity itself, so 1 means unique and 2 or
                        // more means at least one other cached row holds the same Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Barcodes>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Barcodes" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // The column passed to GenerateId is the one used in the lookup, so
                            // the clashing Id is exactly what gets replaced; the other Barcodes
                            // row keeps its value.
                            mPersMgr.GenerateId(obj, Model.BarcodesDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.CashDrawerAudit))
                {
                    // An exception anywhere in this block is swallowed, and this CashDrawerAudit
                    // keeps whatever Id it had.
                    try
                    {
                        Model.CashDrawerAudit obj = (Model.CashDrawerAudit)entity;
                        EntityList<Model.CashDrawerAudit> pkCheck = new EntityList<Model.CashDrawerAudit>();
                        // Do entire thing for CashDrawerAudit.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.CashDrawerAudit));
                        // A cached CashDrawerAudit counts as a clash only if it satisfies both the
                        // shared company clause and the Id equality below.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.CashDrawerAuditDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count is the number of cached CashDrawerAudit rows sharing this Id under
                        // the company clause, this entity included.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.CashDrawerAudit>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            // Reached only when a second cached row shares the key; a lone entity
                            // produces no trace here.
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "CashDrawerAudit" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Only the entity currently being visited is re-keyed; the row it
                            // clashed with is left alone.
                            mPersMgr.GenerateId(obj, Model.CashDrawerAuditDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Categories))
                {
                    // Any failure while checking this Categories entity is dropped, and the loop
                    // moves on.
                    try
                    {
                        Model.Categories obj = (Model.Categories)entity;
                        EntityList<Model.Categories> pkCheck = new EntityList<Model.Categories>();
                        // Do entire thing for Categories.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Categories));
                        pkQuery.AddClause(CompanyCodeClause);
                        // CategoryCode is the key column for Categories; the lookup and the
                        // regeneration below both use it, rather than an Id.
                        pkQuery.AddClause(Model.CategoriesDataRow.CategoryCodeEntityColumn,
                            EntityQueryOp.EQ, obj.CategoryCode);
                        // A Count above one means another cached Categories row already uses this
                        // CategoryCode within the company clause.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Categories>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Categories" + ". PK: " + obj.CategoryCode + ". RowState: " + obj.RowState.ToString());
                            // GenerateId targets CategoryCodeEntityColumn, so the new value is
                            // written into the code column that caused the clash.
                            mPersMgr.GenerateId(obj, Model.CategoriesDataRow.CategoryCodeEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.CommissionLevels))
                {
                    // Catch-all scope for this CommissionLevels entity; a thrown exception leaves
                    // its key unchanged.
                    try
                    {
                        Model.CommissionLevels obj = (Model.CommissionLevels)entity;
                        EntityList<Model.CommissionLevels> pkCheck = new EntityList<Model.CommissionLevels>();
                        // Do entire thing for CommissionLevels.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.CommissionLevels));
                        // The company clause limits which cached CommissionLevels rows are
                        // compared against this one.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.CommissionLevelsDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is only this entity; 2 or more means a clash that is resolved
                        // just below.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.CommissionLevels>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "CommissionLevels" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the Id column that was just compared, so the next entity
                            // visited sees the new value in its own lookup.
                            mPersMgr.GenerateId(obj, Model.CommissionLevelsDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Customer))
                {
                    // Catch-all scope for this Customer; errors are discarded and the Customer
                    // keeps its current code.
                    try
                    {
                        Model.Customer obj = (Model.Customer)entity;
                        EntityList<Model.Customer> pkCheck = new EntityList<Model.Customer>();
                        // Do entire thing for Customer.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Customer));
                        pkQuery.AddClause(CompanyCodeClause);
                        // Customer is keyed on CustomerCode, and the equality test uses the
                        // entity's current CustomerCode value.
                        pkQuery.AddClause(Model.CustomerDataRow.CustomerCodeEntityColumn,
                            EntityQueryOp.EQ, obj.CustomerCode);
                        // Counts cached Customer rows holding this CustomerCode under the company
                        // clause; this entity is always one of them because it is cached.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Customer>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            // The trace line names the type as a fixed literal and shows the
                            // clashing CustomerCode.
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Customer" + ". PK: " + obj.CustomerCode + ". RowState: " + obj.RowState.ToString());
                            // A new value is generated for CustomerCodeEntityColumn, the same
                            // column that was matched.
                            mPersMgr.GenerateId(obj, Model.CustomerDataRow.CustomerCodeEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.CustomerAddress))
                {
                    // Failures for this CustomerAddress are swallowed, leaving its Id unchanged.
                    try
                    {
                        Model.CustomerAddress obj = (Model.CustomerAddress)entity;
                        EntityList<Model.CustomerAddress> pkCheck = new EntityList<Model.CustomerAddress>();
                        // Do entire thing for CustomerAddress.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.CustomerAddress));
                        // Combined with the Id clause, so rows outside the company clause never
                        // count as clashes.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.CustomerAddressDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // More than one cached CustomerAddress with this Id triggers regeneration
                        // below.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.CustomerAddress>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "CustomerAddress" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Only this CustomerAddress receives a new Id; a later entity in the
                            // loop that held the same value then finds no clash.
                            mPersMgr.GenerateId(obj, Model.CustomerAddressDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.CustomerDiscLvls))
                {
                    // Catch-all scope for this entity, in the same pattern as the other branches.
                    try
                    {
                        Model.CustomerDiscLvls obj = (Model.CustomerDiscLvls)entity;
                        EntityList<Model.CustomerDiscLvls> pkCheck = new EntityList<Model.CustomerDiscLvls>();
                        // Do entire thing for CustomerDiscLvls.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.CustomerDiscLvls));
                        // The company clause narrows the cached rows that can clash with this one.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.CustomerDiscLvlsDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count includes this entity, so the threshold for a clash is a Count of
                        // two.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.CustomerDiscLvls>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "CustomerDicLvls" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the Id column matched above.
                            mPersMgr.GenerateId(obj, Model.CustomerDiscLvlsDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.DB_Upgrade))
                {
                    // Per-entity catch-all for DB_Upgrade; an exception leaves the key unchanged
                    // and ends this branch.
                    try
                    {
                        Model.DB_Upgrade obj = (Model.DB_Upgrade)entity;
                        EntityList<Model.DB_Upgrade> pkCheck = new EntityList<Model.DB_Upgrade>();
                        // Do entire thing for DB_Upgrade.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.DB_Upgrade));
                        // The shared company clause applies to DB_Upgrade rows as well.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.DB_UpgradeDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup on Id; a Count of 1 is this entity alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.DB_Upgrade>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "DB_Upgrade" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // On a clash, GenerateId replaces the Id of the entity being visited.
                            mPersMgr.GenerateId(obj, Model.DB_UpgradeDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.DB_Version))
                {
                    // Per-entity catch-all for DB_Version.
                    try
                    {
                        Model.DB_Version obj = (Model.DB_Version)entity;
                        EntityList<Model.DB_Version> pkCheck = new EntityList<Model.DB_Version>();
                        // Do entire thing for DB_Version.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.DB_Version));
                        // The company clause and the Id clause must both hold for a cached row to
                        // count.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.DB_VersionDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // A Count greater than one signals that another cached DB_Version holds
                        // the same Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.DB_Version>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "DB_Version" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the DB_Version Id column.
                            mPersMgr.GenerateId(obj, Model.DB_VersionDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Departments))
                {
                    // Errors while checking this Departments entity are discarded.
                    try
                    {
                        Model.Departments obj = (Model.Departments)entity;
                        EntityList<Model.Departments> pkCheck = new EntityList<Model.Departments>();
                        // Do entire thing for Departments.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Departments));
                        pkQuery.AddClause(CompanyCodeClause);
                        // Departments are keyed on DepartmentCode; both the lookup and the
                        // regeneration use that column.
                        pkQuery.AddClause(Model.DepartmentsDataRow.DepartmentCodeEntityColumn,
                            EntityQueryOp.EQ, obj.DepartmentCode);
                        // Counts cached Departments with this DepartmentCode under the company
                        // clause, this one included.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Departments>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Departments" + ". PK: " + obj.DepartmentCode + ". RowState: " + obj.RowState.ToString());
                            // The new value goes into DepartmentCodeEntityColumn, replacing the
                            // code that clashed.
                            mPersMgr.GenerateId(obj, Model.DepartmentsDataRow.DepartmentCodeEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.DiscountLevel))
                {
                    // Per-entity catch-all for DiscountLevel.
                    try
                    {
                        Model.DiscountLevel obj = (Model.DiscountLevel)entity;
                        EntityList<Model.DiscountLevel> pkCheck = new EntityList<Model.DiscountLevel>();
                        // Do entire thing for DiscountLevel.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.DiscountLevel));
                        // The company clause is applied first, as in most branches.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.DiscountLevelDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup; only a second cached DiscountLevel with this Id
                        // triggers regeneration.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.DiscountLevel>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "DiscountLevel" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the Id that clashed with a newly generated one.
                            mPersMgr.GenerateId(obj, Model.DiscountLevelDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Employee))
                {
                    // Failures for this Employee are swallowed, and its EmployeeId stays as it
                    // was.
                    try
                    {
                        Model.Employee obj = (Model.Employee)entity;
                        EntityList<Model.Employee> pkCheck = new EntityList<Model.Employee>();
                        // Do entire thing for Employee.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Employee));
                        pkQuery.AddClause(CompanyCodeClause);
                        // Employee is keyed on EmployeeId, not Id.
                        pkQuery.AddClause(Model.EmployeeDataRow.EmployeeIdEntityColumn,
                            EntityQueryOp.EQ, obj.EmployeeId);
                        // Count above one means another cached Employee holds this EmployeeId
                        // within the company clause.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Employee>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Employee" + ". PK: " + obj.EmployeeId + ". RowState: " + obj.RowState.ToString());
                            // GenerateId writes the new value into EmployeeIdEntityColumn.
                            mPersMgr.GenerateId(obj, Model.EmployeeDataRow.EmployeeIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.EmployeeAddress))
                {
                    // Per-entity catch-all for EmployeeAddress.
                    try
                    {
                        Model.EmployeeAddress obj = (Model.EmployeeAddress)entity;
                        EntityList<Model.EmployeeAddress> pkCheck = new EntityList<Model.EmployeeAddress>();
                        // Do entire thing for EmployeeAddress.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.EmployeeAddress));
                        // Company clause first, then Id equality; a cached row must meet both to
                        // count.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.EmployeeAddressDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is this EmployeeAddress by itself.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeAddress>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "EmployeeAddress" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the Id of this EmployeeAddress only.
                            mPersMgr.GenerateId(obj, Model.EmployeeAddressDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.EmployeeCommissionHistory))
                {
                    // Per-entity catch-all for EmployeeCommissionHistory.
                    try
                    {
                        Model.EmployeeCommissionHistory obj = (Model.EmployeeCommissionHistory)entity;
                        EntityList<Model.EmployeeCommissionHistory> pkCheck = new EntityList<Model.EmployeeCommissionHistory>();
                        // Do entire thing for EmployeeCommissionHistory.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.EmployeeCommissionHistory));
                        // The shared company clause applies here as well.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.EmployeeCommissionHistoryDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup on Id, so rows that exist only in the database are not
                        // seen.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeCommissionHistory>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "EmployeeCommissionHistory" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // On a clash this entity's Id is regenerated.
                            mPersMgr.GenerateId(obj, Model.EmployeeCommissionHistoryDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.EmployeeRole))
                {
                    // Per-entity catch-all for EmployeeRole.
                    try
                    {
                        Model.EmployeeRole obj = (Model.EmployeeRole)entity;
                        EntityList<Model.EmployeeRole> pkCheck = new EntityList<Model.EmployeeRole>();
                        // Do entire thing for EmployeeRole.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.EmployeeRole));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.EmployeeRoleDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // More than one cached EmployeeRole with the same Id leads to
                        // regeneration.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeRole>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "EmployeeRole" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the clashing EmployeeRole Id.
                            mPersMgr.GenerateId(obj, Model.EmployeeRoleDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.EstimateDetail))
                {
                    // Per-entity catch-all for EstimateDetail.
                    try
                    {
                        Model.EstimateDetail obj = (Model.EstimateDetail)entity;
                        EntityList<Model.EstimateDetail> pkCheck = new EntityList<Model.EstimateDetail>();
                        // Do entire thing for EstimateDetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.EstimateDetail));
                        // Restricts the comparison to rows that satisfy the company clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.EstimateDetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count includes this EstimateDetail, so 2 or more is a clash.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.EstimateDetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "EstimateDetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // New Id generated for this EstimateDetail; the other row keeps its
                            // Id.
                            mPersMgr.GenerateId(obj, Model.EstimateDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.EstimateHeader))
                {
                    // Per-entity catch-all for EstimateHeader.
                    try
                    {
                        Model.EstimateHeader obj = (Model.EstimateHeader)entity;
                        EntityList<Model.EstimateHeader> pkCheck = new EntityList<Model.EstimateHeader>();
                        // Do entire thing for EstimateHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.EstimateHeader));
                        // Company clause combined with the Id test.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.EstimateHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only; a lone EstimateHeader matches only itself.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.EstimateHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "EstimateHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Resolved through the manager's GenerateId, which, unlike the
                            // ServiceHeader, SOHeader and TransferHeader branches, uses no
                            // type-specific helper.
                            mPersMgr.GenerateId(obj, Model.EstimateHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.EstimateWork))
                {
                    // Per-entity catch-all for EstimateWork.
                    try
                    {
                        Model.EstimateWork obj = (Model.EstimateWork)entity;
                        EntityList<Model.EstimateWork> pkCheck = new EntityList<Model.EstimateWork>();
                        // Do entire thing for EstimateWork.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.EstimateWork));
                        // Company clause applied before the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.EstimateWorkDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Another cached EstimateWork with this Id makes Count at least 2.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.EstimateWork>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "EstimateWork" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the EstimateWork Id.
                            mPersMgr.GenerateId(obj, Model.EstimateWorkDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.GiftCardCharge))
                {
                    // Per-entity catch-all for GiftCardCharge.
                    try
                    {
                        Model.GiftCardCharge obj = (Model.GiftCardCharge)entity;
                        EntityList<Model.GiftCardCharge> pkCheck = new EntityList<Model.GiftCardCharge>();
                        // Do entire thing for GiftCardCharge.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.GiftCardCharge));
                        // The company clause limits which GiftCardCharge rows can clash.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.GiftCardChargeDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 means only this entity holds the Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardCharge>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "GiftCardCharge" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // A new Id replaces the clashing one.
                            mPersMgr.GenerateId(obj, Model.GiftCardChargeDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.GiftCardHeader))
                {
                    // Per-entity catch-all for GiftCardHeader.
                    try
                    {
                        Model.GiftCardHeader obj = (Model.GiftCardHeader)entity;
                        EntityList<Model.GiftCardHeader> pkCheck = new EntityList<Model.GiftCardHeader>();
                        // Do entire thing for GiftCardHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.GiftCardHeader));
                        // Company clause plus Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.GiftCardHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup; 2 or more matches means a duplicate.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "GiftCardHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the GiftCardHeader Id through GenerateId.
                            mPersMgr.GenerateId(obj, Model.GiftCardHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.GiftCardTender))
                {
                    // Per-entity catch-all for GiftCardTender.
                    try
                    {
                        Model.GiftCardTender obj = (Model.GiftCardTender)entity;
                        EntityList<Model.GiftCardTender> pkCheck = new EntityList<Model.GiftCardTender>();
                        // Do entire thing for GiftCardTender.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.GiftCardTender));
                        // Company clause narrows the match set.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.GiftCardTenderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Clash when more than one cached GiftCardTender has this Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardTender>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "GiftCardTender" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces this GiftCardTender's Id.
                            mPersMgr.GenerateId(obj, Model.GiftCardTenderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvAvgCost))
                {
                    // Per-entity catch-all for InvAvgCost.
                    try
                    {
                        Model.InvAvgCost obj = (Model.InvAvgCost)entity;
                        EntityList<Model.InvAvgCost> pkCheck = new EntityList<Model.InvAvgCost>();
                        // Do entire thing for InvAvgCost.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.InvAvgCost));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.InvAvgCostDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is this entity alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.InvAvgCost>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "InvAvgCost" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the InvAvgCost Id.
                            mPersMgr.GenerateId(obj, Model.InvAvgCostDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvChangeHistory))
                {
                    // Failures for this InvChangeHistory are swallowed like everywhere else.
                    try
                    {
                        Model.InvChangeHistory obj = (Model.InvChangeHistory)entity;
                        EntityList<Model.InvChangeHistory> pkCheck = new EntityList<Model.InvChangeHistory>();
                        // Do entire thing for InvChangeHistory.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.InvChangeHistory));
                        // Unlike most branches, no CompanyCodeClause is added, so any
                        // InvChangeHistory row with this Id counts, whatever that clause would
                        // have excluded.
                        pkQuery.AddClause(Model.InvChangeHistoryDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // The only lookup that uses qs: CacheOnly when idString is non-empty,
                        // QueryStrategy.Normal when it is empty. With Normal the lookup is not
                        // confined to the cache, so a stored row with the same Id can make the
                        // Count 2 even when no other cached entity holds it.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.InvChangeHistory>(pkQuery, qs));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            // Logged with the clashing Id before the helper below changes it.
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "InvChangeHistory" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regeneration goes through GenPrimaryKey_InvChangeHistory, given the
                            // manager and the entity, instead of mPersMgr.GenerateId.
                            GenPrimaryKey_InvChangeHistory(mPersMgr, obj);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Inventory))
                {
                    // Failures for this Inventory item are swallowed, including any thrown by the
                    // lookup helper.
                    try
                    {
                        Model.Inventory obj = (Model.Inventory)entity;
                        // The match list is filled by cInventory.getByItemNum with this entity's
                        // ItemNum rather than by a query built here, so the query strategy and any
                        // filtering are whatever that helper applies; the Count above one rule
                        // below is unchanged.
                        EntityList<Model.Inventory> pkCheck = new EntityList<Model.Inventory>();
                        // Do entire thing for Inventory.
                        pkCheck.ReplaceRange(cInventory.getByItemNum(mPersMgr, obj.ItemNum));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            // Inventory is identified by ItemNum in the log.
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Inventory" + ". PK: " + obj.ItemNum + ". RowState: " + obj.RowState.ToString());
                            // Re-keying uses GenPrimaryKey_Inventory, given the manager and the
                            // entity, rather than GenerateId.
                            GenPrimaryKey_Inventory(mPersMgr, obj);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvGroup))
                {
                    // Catch-all scope for this InvGroup, covering the helper call as well.
                    try
                    {
                        Model.InvGroup obj = (Model.InvGroup)entity;
                        // Filled by GetInvGroups_Store with InvGroupId instead of a local
                        // RdbQuery, so no CompanyCodeClause is added here.
                        EntityList<Model.InvGroup> pkCheck = new EntityList<Model.InvGroup>();
                        // Do entire thing for InvGroup.
                        pkCheck.ReplaceRange(GetInvGroups_Store(mPersMgr, obj.InvGroupId));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            // Logged with InvGroupId as the key.
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "InvGroup" + ". PK: " + obj.InvGroupId + ". RowState: " + obj.RowState.ToString());
                            // Although the lookup goes through a helper, regeneration uses
                            // GenerateId on InvGroupIdEntityColumn.
                            mPersMgr.GenerateId(obj, Model.InvGroupDataRow.InvGroupIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvKitItems))
                {
                    // Per-entity catch-all for InvKitItems.
                    try
                    {
                        Model.InvKitItems obj = (Model.InvKitItems)entity;
                        EntityList<Model.InvKitItems> pkCheck = new EntityList<Model.InvKitItems>();
                        // Do entire thing for InvKitItems.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.InvKitItems));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.InvKitItemsDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only; a second cached InvKitItems with this Id triggers
                        // regeneration.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.InvKitItems>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "InvKitItems" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the InvKitItems Id.
                            mPersMgr.GenerateId(obj, Model.InvKitItemsDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvPiTemplate))
                {
                    // Per-entity catch-all for InvPiTemplate.
                    try
                    {
                        Model.InvPiTemplate obj = (Model.InvPiTemplate)entity;
                        EntityList<Model.InvPiTemplate> pkCheck = new EntityList<Model.InvPiTemplate>();
                        // Do entire thing for InvPiTemplate.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.InvPiTemplate));
                        // Company clause narrows the comparison.
                        pkQuery.AddClause(CompanyCodeClause); 
                        pkQuery.AddClause(Model.InvPiTemplateDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is this template alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.InvPiTemplate>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "InvPiTemplate" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the InvPiTemplate Id.
                            mPersMgr.GenerateId(obj, Model.InvPiTemplateDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvQtyAudit))
                {
                    // Failures for this InvQtyAudit are swallowed, even after a regeneration has
                    // already happened.
                    try
                    {
                        Model.InvQtyAudit obj = (Model.InvQtyAudit)entity;
                        EntityList<Model.InvQtyAudit> pkCheck = new EntityList<Model.InvQtyAudit>();
                        // Do entire thing for InvQtyAudit.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.InvQtyAudit));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.InvQtyAuditDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // The Count is taken here, before either regeneration below, and is not
                        // refreshed afterwards.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.InvQtyAudit>(pkQuery, QueryStrategy.CacheOnly));
                        // Second trigger: a non-empty idString equal to this entity's Id text
                        // forces a new key even with no cache clash. Example: idString "15" and Id
                        // 15 match. The != "" test stops an empty idString from matching.
                        if (obj.Id.ToString() == idString && idString != "")
                        {
                            // Generate new ID & Update it
                                TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                    "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                                // The log names the type with obj.GetType() rather than a literal.
                                mPersMgr.GenerateId(obj, Model.InvQtyAuditDataRow.IdEntityColumn);
                        }
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "InvQtyAudit" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // pkCheck still holds the Count from before the block above, so an
                            // entity that matched idString and also clashed in the cache gets a
                            // generated Id twice in a row.
                            mPersMgr.GenerateId(obj, Model.InvQtyAuditDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvSN))
                {
                    // Per-entity catch-all for InvSN.
                    try
                    {
                        Model.InvSN obj = (Model.InvSN)entity;
                        EntityList<Model.InvSN> pkCheck = new EntityList<Model.InvSN>();
                        // Do entire thing for InvSn.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.InvSN));
                        // Company clause combined with the key test.
                        pkQuery.AddClause(CompanyCodeClause);
                        // InvSN is keyed on InvSNId, which both the lookup and the regeneration
                        // use.
                        pkQuery.AddClause(Model.InvSNDataRow.InvSNIdEntityColumn,
                            EntityQueryOp.EQ, obj.InvSNId);
                        // Count above one means another cached InvSN holds this InvSNId.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.InvSN>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "InvSn" + ". PK: " + obj.InvSNId + ". RowState: " + obj.RowState.ToString());
                            // Generates a new value for InvSNIdEntityColumn.
                            mPersMgr.GenerateId(obj, Model.InvSNDataRow.InvSNIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvStoreQuantity))
                {
                    // Failures for this InvStoreQuantity are swallowed.
                    try
                    {
                        Model.InvStoreQuantity obj = (Model.InvStoreQuantity)entity;
                        EntityList<Model.InvStoreQuantity> pkCheck = new EntityList<Model.InvStoreQuantity>();
                        // Do entire thing for InvStoreQuantity.
                        RdbQuery pkQuery = cInvStoreQuantity.newRdbQuery(false);
                        // The base query comes from cInvStoreQuantity.newRdbQuery(false), not a
                        // plain RdbQuery, so whatever that helper sets up applies before the
                        // company and Id clauses added here.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.InvStoreQuantityDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count is captured before the idString check, as in the InvQtyAudit
                        // branch.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.InvStoreQuantity>(pkQuery, QueryStrategy.CacheOnly));

                        // A non-empty idString equal to this Id text forces regeneration
                        // regardless of the cache Count.
                        if (obj.Id.ToString() == idString && idString != "")
                        {
                            // Generate new ID & Update it
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // First possible regeneration, driven only by idString.
                            mPersMgr.GenerateId(obj, Model.InvStoreQuantityDataRow.IdEntityColumn);
                        }
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "InvStoreQuantity" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Can run after the one above, since the Count is stale; both triggers
                            // may fire for the same entity.
                            mPersMgr.GenerateId(obj, Model.InvStoreQuantityDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.InvVend))
                {
                    // Catch-all scope covering both the removal path and the HQ path below.
                    try
                    {
                        Model.InvVend obj = (Model.InvVend)entity;
                        Int64 iCompanyCode = obj.CompanyCode.GetValueOrDefault();
                        // When CompanyIsHq is false, no key check runs at all: the added InvVend
                        // is passed to EntityRemoveFromManager instead of being re-keyed.
                        if (false == CompanyIsHq)
                        {
                            // Remove from cache
                            EntityRemoveFromManager(entity);
                        }
                        else
                        {
                            // On the HQ path the idString match is tested first and, unlike the
                            // other idString branches, excludes the cache lookup: a matching
                            // entity is re-keyed without any Count being taken.
                            if (obj.Id.ToString() == idString && idString != "")
                            {
                                // Generate new ID & Update it
                                TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                    "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                                // GenPrimaryKey_InvVend handles re-keying on both HQ paths, in
                                // place of GenerateId.
                                GenPrimaryKey_InvVend(mPersMgr, obj);
                            }
                            else
                            {
                                // This list and query are built only when the Id did not match
                                // idString, or idString is empty.
                                EntityList<Model.InvVend> pkCheck = new EntityList<Model.InvVend>();
                                // Do entire thing for InvVend.
                                RdbQuery pkQuery = new RdbQuery(typeof(Model.InvVend));
                                // Company clause combined with Id equality, as in the other
                                // cache-only branches.
                                pkQuery.AddClause(CompanyCodeClause);
                                pkQuery.AddClause(Model.InvVendDataRow.IdEntityColumn,
                                    EntityQueryOp.EQ, obj.Id);
                                // Cache-only Count; 1 is this InvVend alone.
                                pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.InvVend>(pkQuery, QueryStrategy.CacheOnly));
                                // Generate new ID & Update it
                                if (pkCheck.Count > 1)
                                {
                                    TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                    "Duplicate PK found. EntityType: " + "InvVend" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                                    // Same helper as the idString path, so both triggers re-key
                                    // InvVend in the same way.
                                    GenPrimaryKey_InvVend(mPersMgr, obj);
                                }
                            }
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.PackagesGroup))
                {
                    // Per-entity catch-all for PackagesGroup.
                    try
                    {
                        Model.PackagesGroup obj = (Model.PackagesGroup)entity;
                        EntityList<Model.PackagesGroup> pkCheck = new EntityList<Model.PackagesGroup>();
                        // Do entire thing for PackagesGroup.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.PackagesGroup));
                        // Company clause narrows the match set.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.PackagesGroupDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // A second cached PackagesGroup with this Id pushes Count above one.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.PackagesGroup>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "PackagesGroup" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the PackagesGroup Id.
                            mPersMgr.GenerateId(obj, Model.PackagesGroupDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.PackagesItem))
                {
                    // Per-entity catch-all for PackagesItem.
                    try
                    {
                        Model.PackagesItem obj = (Model.PackagesItem)entity;
                        EntityList<Model.PackagesItem> pkCheck = new EntityList<Model.PackagesItem>();
                        // Do entire thing for PackagesItem.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.PackagesItem));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.PackagesItemDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is this item alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.PackagesItem>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "PackagesItem" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the clashing PackagesItem Id.
                            mPersMgr.GenerateId(obj, Model.PackagesItemDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.PODetail))
                {
                    // Per-entity catch-all for PODetail.
                    try
                    {
                        Model.PODetail obj = (Model.PODetail)entity;
                        EntityList<Model.PODetail> pkCheck = new EntityList<Model.PODetail>();
                        // Do entire thing for PODetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.PODetail));
                        // The company clause applies to PODetail rows.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.PODetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup on Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.PODetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "PODetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates this PODetail Id; the row it clashed with keeps its
                            // value.
                            mPersMgr.GenerateId(obj, Model.PODetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.POHeader))
                {
                    // Per-entity catch-all for POHeader.
                    try
                    {
                        Model.POHeader obj = (Model.POHeader)entity;
                        EntityList<Model.POHeader> pkCheck = new EntityList<Model.POHeader>();
                        // Do entire thing for POHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.POHeader));
                        // Company clause plus Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.POHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Clash when two or more cached POHeader rows share the Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.POHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "POHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Uses GenerateId directly; no POHeader-specific helper is called.
                            mPersMgr.GenerateId(obj, Model.POHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ReceiptCharge))
                {
                    // Failures for this ReceiptCharge are swallowed.
                    try
                    {
                        Model.ReceiptCharge obj = (Model.ReceiptCharge)entity;
                        EntityList<Model.ReceiptCharge> pkCheck = new EntityList<Model.ReceiptCharge>();
                        // Do entire thing for ReceiptCharge.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ReceiptCharge));
                        // Company clause combined with the Id test.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ReceiptChargeDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count taken before the idString test and not refreshed.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptCharge>(pkQuery, QueryStrategy.CacheOnly));

                        // Non-empty idString matching this Id text forces regeneration. Example:
                        // idString "8" with Id 8 re-keys even when the Count is 1.
                        if (obj.Id.ToString() == idString && idString != "")
                        {
                            // Generate new ID & Update it
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regeneration driven by idString alone.
                            mPersMgr.GenerateId(obj, Model.ReceiptChargeDataRow.IdEntityColumn);
                        }
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ReceiptCharge" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Uses the earlier Count, so it can fire after the block above for the
                            // same entity.
                            mPersMgr.GenerateId(obj, Model.ReceiptChargeDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ReceiptDetail))
                {
                    // Failures for this ReceiptDetail are swallowed.
                    try
                    {
                        Model.ReceiptDetail obj = (Model.ReceiptDetail)entity;
                        EntityList<Model.ReceiptDetail> pkCheck = new EntityList<Model.ReceiptDetail>();
                        // Do entire thing for ReceiptDetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ReceiptDetail));
                        // Company clause narrows the comparison.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ReceiptDetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count captured before either possible regeneration.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptDetail>(pkQuery, QueryStrategy.CacheOnly));

                        // idString trigger, skipped whenever idString is empty.
                        if (obj.Id.ToString() == idString && idString != "")
                        {
                            // Generate new ID & Update it
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // First regeneration path, independent of the Count.
                            mPersMgr.GenerateId(obj, Model.ReceiptDetailDataRow.IdEntityColumn);
                        }
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ReceiptDetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Second regeneration path, driven by the Count taken above.
                            mPersMgr.GenerateId(obj, Model.ReceiptDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ReceiptHeader))
                {
                    // Failures for this ReceiptHeader are swallowed.
                    try
                    {
                        Model.ReceiptHeader obj = (Model.ReceiptHeader)entity;
                        EntityList<Model.ReceiptHeader> pkCheck = new EntityList<Model.ReceiptHeader>();
                        // Do entire thing for ReceiptHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ReceiptHeader));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ReceiptHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count is not refreshed after the idString block below.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptHeader>(pkQuery, QueryStrategy.CacheOnly));

                        // A non-empty idString equal to this Id text re-keys the header even
                        // without a clash.
                        if (obj.Id.ToString() == idString && idString != "")
                        {
                            // Generate new ID & Update it
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the Id because of the idString match.
                            mPersMgr.GenerateId(obj, Model.ReceiptHeaderDataRow.IdEntityColumn);
                        }
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ReceiptHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Also runs when the stale Count is above one, so both paths can apply
                            // in turn.
                            mPersMgr.GenerateId(obj, Model.ReceiptHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ReceiptPackItem))
                {
                    // Per-entity catch-all for ReceiptPackItem.
                    try
                    {
                        Model.ReceiptPackItem obj = (Model.ReceiptPackItem)entity;
                        EntityList<Model.ReceiptPackItem> pkCheck = new EntityList<Model.ReceiptPackItem>();
                        // Do entire thing for ReceiptPackItem.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ReceiptPackItem));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ReceiptPackItemDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Unlike its neighbouring Receipt branches, this one has no idString test;
                        // only the Count decides.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptPackItem>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ReceiptPackItem" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the ReceiptPackItem Id.
                            mPersMgr.GenerateId(obj, Model.ReceiptPackItemDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ReceiptStaff))
                {
                    // Failures for this ReceiptStaff are swallowed.
                    try
                    {
                        Model.ReceiptStaff obj = (Model.ReceiptStaff)entity;
                        EntityList<Model.ReceiptStaff> pkCheck = new EntityList<Model.ReceiptStaff>();
                        // Do entire thing for ReceiptStaff.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ReceiptStaff));
                        // Company clause narrows the match set.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ReceiptStaffDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count taken once, before the idString check.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptStaff>(pkQuery, QueryStrategy.CacheOnly));

                        // idString trigger for ReceiptStaff, ignored when idString is empty.
                        if (obj.Id.ToString() == idString && idString != "")
                        {
                            // Generate new ID & Update it
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regeneration caused by the idString match.
                            mPersMgr.GenerateId(obj, Model.ReceiptStaffDataRow.IdEntityColumn);
                        }
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ReceiptStaff" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regeneration caused by a cache clash; may follow the one above.
                            mPersMgr.GenerateId(obj, Model.ReceiptStaffDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ReceiptTender))
                {
                    // Failures for this ReceiptTender are swallowed.
                    try
                    {
                        Model.ReceiptTender obj = (Model.ReceiptTender)entity;
                        EntityList<Model.ReceiptTender> pkCheck = new EntityList<Model.ReceiptTender>();
                        // Do entire thing for ReceiptTender.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ReceiptTender));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ReceiptTenderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count captured before regeneration and not re-read.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptTender>(pkQuery, QueryStrategy.CacheOnly));

                        // A non-empty idString equal to this Id text forces a new key.
                        if (obj.Id.ToString() == idString && idString != "")
                        {
                            // Generate new ID & Update it
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // First regeneration path, from idString.
                            mPersMgr.GenerateId(obj, Model.ReceiptTenderDataRow.IdEntityColumn);
                        }
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ReceiptTender" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Second path, from the earlier Count.
                            mPersMgr.GenerateId(obj, Model.ReceiptTenderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ReceivingDetail))
                {
                    // Per-entity catch-all for ReceivingDetail.
                    try
                    {
                        Model.ReceivingDetail obj = (Model.ReceivingDetail)entity;
                        EntityList<Model.ReceivingDetail> pkCheck = new EntityList<Model.ReceivingDetail>();
                        // Do entire thing for ReceivingDetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ReceivingDetail));
                        // No CompanyCodeClause is added for ReceivingDetail, so any cached row
                        // with this Id counts as a clash.
                        pkQuery.AddClause(Model.ReceivingDetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup filtered by Id alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ReceivingDetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ReceivingDetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the ReceivingDetail Id.
                            mPersMgr.GenerateId(obj, Model.ReceivingDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ReceivingHeader))
                {
                    // Per-entity catch-all for ReceivingHeader.
                    try
                    {
                        Model.ReceivingHeader obj = (Model.ReceivingHeader)entity;
                        EntityList<Model.ReceivingHeader> pkCheck = new EntityList<Model.ReceivingHeader>();
                        // Do entire thing for ReceivingHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ReceivingHeader));
                        // Like ReceivingDetail, no company clause: the match is on Id only.
                        pkQuery.AddClause(Model.ReceivingHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count above one means another cached ReceivingHeader holds this Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ReceivingHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ReceivingHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the ReceivingHeader Id through GenerateId.
                            mPersMgr.GenerateId(obj, Model.ReceivingHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.RequestStockDetail))
                {
                    // Per-entity catch-all for RequestStockDetail.
                    try
                    {
                        Model.RequestStockDetail obj = (Model.RequestStockDetail)entity;
                        EntityList<Model.RequestStockDetail> pkCheck = new EntityList<Model.RequestStockDetail>();
                        // Do entire thing for RequestStockDetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.RequestStockDetail));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.RequestStockDetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup; Count of 1 is this entity.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.RequestStockDetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "RequestStockDetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the RequestStockDetail Id.
                            mPersMgr.GenerateId(obj, Model.RequestStockDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.RequestStockHeader))
                {
                    // Per-entity catch-all for RequestStockHeader.
                    try
                    {
                        Model.RequestStockHeader obj = (Model.RequestStockHeader)entity;
                        EntityList<Model.RequestStockHeader> pkCheck = new EntityList<Model.RequestStockHeader>();
                        // Do entire thing for RequestStockHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.RequestStockHeader));
                        // Company clause narrows the comparison.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.RequestStockHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // A clash needs at least one other cached row with this Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.RequestStockHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "RequestStockHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the RequestStockHeader Id.
                            mPersMgr.GenerateId(obj, Model.RequestStockHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Role))
                {
                    // Per-entity catch-all for Role.
                    try
                    {
                        Model.Role obj = (Model.Role)entity;
                        EntityList<Model.Role> pkCheck = new EntityList<Model.Role>();
                        // Do entire thing for Role.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Role));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.RoleDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 means this Role alone holds the Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Role>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Role" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the Role Id.
                            mPersMgr.GenerateId(obj, Model.RoleDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.RoleRights))
                {
                    // Per-entity catch-all for RoleRights.
                    try
                    {
                        Model.RoleRights obj = (Model.RoleRights)entity;
                        EntityList<Model.RoleRights> pkCheck = new EntityList<Model.RoleRights>();
                        // Do entire thing for RoleRights.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.RoleRights));
                        pkQuery.AddClause(CompanyCodeClause);
                        // RoleRights is keyed on AssignId; both the lookup and the regeneration
                        // use that column.
                        pkQuery.AddClause(Model.RoleRightsDataRow.AssignIdEntityColumn,
                            EntityQueryOp.EQ, obj.AssignId);
                        // Count above one means another cached RoleRights shares this AssignId.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.RoleRights>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "RoleRights" + ". PK: " + obj.AssignId + ". RowState: " + obj.RowState.ToString());
                            // A new value is generated for AssignIdEntityColumn.
                            mPersMgr.GenerateId(obj, Model.RoleRightsDataRow.AssignIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SaleCouponFilter))
                {
                    // Per-entity catch-all for SaleCouponFilter.
                    try
                    {
                        Model.SaleCouponFilter obj = (Model.SaleCouponFilter)entity;
                        EntityList<Model.SaleCouponFilter> pkCheck = new EntityList<Model.SaleCouponFilter>();
                        // Do entire thing for SaleCouponFilter.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SaleCouponFilter));
                        // Company clause combined with the Id test.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.SaleCouponFilterDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup on Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponFilter>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SaleCouponFilter" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the SaleCouponFilter Id.
                            mPersMgr.GenerateId(obj, Model.SaleCouponFilterDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SaleCouponHeader))
                {
                    // Per-entity catch-all for SaleCouponHeader.
                    try
                    {
                        Model.SaleCouponHeader obj = (Model.SaleCouponHeader)entity;
                        EntityList<Model.SaleCouponHeader> pkCheck = new EntityList<Model.SaleCouponHeader>();
                        // Do entire thing for SaleCouponHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SaleCouponHeader));
                        // Company clause narrows the match set.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.SaleCouponHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Clash when two or more cached headers share the Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SaleCouponHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Uses GenerateId directly for this header type.
                            mPersMgr.GenerateId(obj, Model.SaleCouponHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SaleCouponItems))
                {
                    // Per-entity catch-all for SaleCouponItems.
                    try
                    {
                        Model.SaleCouponItems obj = (Model.SaleCouponItems)entity;
                        EntityList<Model.SaleCouponItems> pkCheck = new EntityList<Model.SaleCouponItems>();
                        // Do entire thing for SaleCouponItems.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SaleCouponItems));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.SaleCouponItemsDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is this entity alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponItems>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SaleCouponItems" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the SaleCouponItems Id.
                            mPersMgr.GenerateId(obj, Model.SaleCouponItemsDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SecurityRights))
                {
                    // Per-entity catch-all for SecurityRights.
                    try
                    {
                        Model.SecurityRights obj = (Model.SecurityRights)entity;
                        EntityList<Model.SecurityRights> pkCheck = new EntityList<Model.SecurityRights>();
                        // Do entire thing for SecurityRights.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SecurityRights));
                        pkQuery.AddClause(CompanyCodeClause);
                        // SecurityRights is keyed on RightsId, the column both matched and
                        // regenerated.
                        pkQuery.AddClause(Model.SecurityRightsDataRow.RightsIdEntityColumn,
                            EntityQueryOp.EQ, obj.RightsId);
                        // Count above one means another cached SecurityRights holds this RightsId.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SecurityRights>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SecurityRights" + ". PK: " + obj.RightsId + ". RowState: " + obj.RowState.ToString());
                            // New value generated for RightsIdEntityColumn.
                            mPersMgr.GenerateId(obj, Model.SecurityRightsDataRow.RightsIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ServiceCharge))
                {
                    // Per-entity catch-all for ServiceCharge.
                    try
                    {
                        Model.ServiceCharge obj = (Model.ServiceCharge)entity;
                        EntityList<Model.ServiceCharge> pkCheck = new EntityList<Model.ServiceCharge>();
                        // Do entire thing for ServiceCharge.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ServiceCharge));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);     
                        pkQuery.AddClause(Model.ServiceChargeDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup; a lone ServiceCharge gives a Count of 1.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ServiceCharge>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ServiceCharge" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the ServiceCharge Id.
                            mPersMgr.GenerateId(obj, Model.ServiceChargeDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ServiceDetail))
                {
                    // Per-entity catch-all for ServiceDetail.
                    try
                    {
                        Model.ServiceDetail obj = (Model.ServiceDetail)entity;
                        EntityList<Model.ServiceDetail> pkCheck = new EntityList<Model.ServiceDetail>();
                        // Do entire thing for ServiceDetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ServiceDetail));
                        // Company clause narrows the comparison.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ServiceDetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count includes this ServiceDetail itself.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ServiceDetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ServiceDetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the ServiceDetail Id.
                            mPersMgr.GenerateId(obj, Model.ServiceDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ServiceHeader))
                {
                    // Per-entity catch-all for ServiceHeader.
                    try
                    {
                        Model.ServiceHeader obj = (Model.ServiceHeader)entity;
                        EntityList<Model.ServiceHeader> pkCheck = new EntityList<Model.ServiceHeader>();
                        // Do entire thing for ServiceHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ServiceHeader));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);    
                        pkQuery.AddClause(Model.ServiceHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // A clash is detected in the same way as the plain branches; only the
                        // re-keying below differs.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ServiceHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ServiceHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Re-keyed through GenPrimaryKey_ServiceHeader, given the manager and
                            // the entity, instead of GenerateId.
                            GenPrimaryKey_ServiceHeader(mPersMgr, obj);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ServiceItem))
                {
                    // Per-entity catch-all for ServiceItem.
                    try
                    {
                        Model.ServiceItem obj = (Model.ServiceItem)entity;
                        EntityList<Model.ServiceItem> pkCheck = new EntityList<Model.ServiceItem>();
                        // Do entire thing for ServiceItem.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ServiceItem));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ServiceItemDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count above one triggers regeneration.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ServiceItem>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ServiceItem" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the ServiceItem Id.
                            mPersMgr.GenerateId(obj, Model.ServiceItemDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ServiceObject))
                {
                    // Per-entity catch-all for ServiceObject.
                    try
                    {
                        Model.ServiceObject obj = (Model.ServiceObject)entity;
                        EntityList<Model.ServiceObject> pkCheck = new EntityList<Model.ServiceObject>();
                        // Do entire thing for ServiceObject.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ServiceObject));
                        // Company clause narrows the match set.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ServiceObjectDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup; 1 is this ServiceObject alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ServiceObject>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ServiceObject" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the ServiceObject Id.
                            mPersMgr.GenerateId(obj, Model.ServiceObjectDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ServiceTender))
                {
                    // Per-entity catch-all for ServiceTender.
                    try
                    {
                        Model.ServiceTender obj = (Model.ServiceTender)entity;
                        EntityList<Model.ServiceTender> pkCheck = new EntityList<Model.ServiceTender>();
                        // Do entire thing for ServiceTender.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ServiceTender));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);     
                        pkQuery.AddClause(Model.ServiceTenderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Clash when another cached ServiceTender holds this Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ServiceTender>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ServiceTender" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the ServiceTender Id.
                            mPersMgr.GenerateId(obj, Model.ServiceTenderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ServiceWork))
                {
                    // Per-entity catch-all for ServiceWork.
                    try
                    {
                        Model.ServiceWork obj = (Model.ServiceWork)entity;
                        EntityList<Model.ServiceWork> pkCheck = new EntityList<Model.ServiceWork>();
                        // Do entire thing for ServiceWork.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ServiceWork));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);    
                        pkQuery.AddClause(Model.ServiceWorkDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 means no clash.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ServiceWork>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ServiceWork" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the ServiceWork Id.
                            mPersMgr.GenerateId(obj, Model.ServiceWorkDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SODetail))
                {
                    // Per-entity catch-all for SODetail.
                    try
                    {
                        Model.SODetail obj = (Model.SODetail)entity;
                        EntityList<Model.SODetail> pkCheck = new EntityList<Model.SODetail>();
                        // Do entire thing for SODetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SODetail));
                        // Company clause narrows the comparison.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.SODetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup on Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SODetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SODetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates this SODetail Id through GenerateId.
                            mPersMgr.GenerateId(obj, Model.SODetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SOHeader))
                {
                    // Per-entity catch-all for SOHeader.
                    try
                    {
                        Model.SOHeader obj = (Model.SOHeader)entity;
                        EntityList<Model.SOHeader> pkCheck = new EntityList<Model.SOHeader>();
                        // Do entire thing for SOHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SOHeader));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.SOHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Clash detection matches the plain branches; only the re-keying call
                        // differs.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SOHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SOHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Re-keyed through GenPrimaryKey_SoHeader, given the manager and the
                            // entity, rather than GenerateId.
                            GenPrimaryKey_SoHeader(mPersMgr, obj);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SOPayment))
                {
                    // Per-entity catch-all for SOPayment.
                    try
                    {
                        Model.SOPayment obj = (Model.SOPayment)entity;
                        EntityList<Model.SOPayment> pkCheck = new EntityList<Model.SOPayment>();
                        // Do entire thing for SOPayment.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SOPayment));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause); 
                        pkQuery.AddClause(Model.SOPaymentDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count above one means a duplicate Id in the cache.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SOPayment>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SOPayment" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the SOPayment Id.
                            mPersMgr.GenerateId(obj, Model.SOPaymentDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SpeedMenu))
                {
                    // Per-entity catch-all for SpeedMenu.
                    try
                    {
                        Model.SpeedMenu obj = (Model.SpeedMenu)entity;
                        EntityList<Model.SpeedMenu> pkCheck = new EntityList<Model.SpeedMenu>();
                        // Do entire thing for SpeedMenu.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SpeedMenu));
                        pkQuery.AddClause(CompanyCodeClause);  
                        // SpeedMenu is keyed on SpeedMenuId, which is both matched and
                        // regenerated.
                        pkQuery.AddClause(Model.SpeedMenuDataRow.SpeedMenuIdEntityColumn,
                            EntityQueryOp.EQ, obj.SpeedMenuId);
                        // Count above one means another cached SpeedMenu shares this SpeedMenuId.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SpeedMenu>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SpeedMenu" + ". PK: " + obj.SpeedMenuId + ". RowState: " + obj.RowState.ToString());
                            // New value generated for SpeedMenuIdEntityColumn.
                            mPersMgr.GenerateId(obj, Model.SpeedMenuDataRow.SpeedMenuIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SpeedPage))
                {
                    // Per-entity catch-all for SpeedPage.
                    try
                    {
                        Model.SpeedPage obj = (Model.SpeedPage)entity;
                        EntityList<Model.SpeedPage> pkCheck = new EntityList<Model.SpeedPage>();
                        // Do entire thing for SpeedPage.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SpeedPage));
                        pkQuery.AddClause(CompanyCodeClause);  
                        // SpeedPage is keyed on PageId.
                        pkQuery.AddClause(Model.SpeedPageDataRow.PageIdEntityColumn,
                            EntityQueryOp.EQ, obj.PageId);
                        // Count above one means another cached SpeedPage holds this PageId.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SpeedPage>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SpeedPage" + ". PK: " + obj.PageId + ". RowState: " + obj.RowState.ToString());
                            // Regenerates PageIdEntityColumn, the column that clashed.
                            mPersMgr.GenerateId(obj, Model.SpeedPageDataRow.PageIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SpeedPageItem))
                {
                    // Per-entity catch-all for SpeedPageItem.
                    try
                    {
                        Model.SpeedPageItem obj = (Model.SpeedPageItem)entity;
                        EntityList<Model.SpeedPageItem> pkCheck = new EntityList<Model.SpeedPageItem>();
                        // Do entire thing for SpeedPageItem.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SpeedPageItem));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause); 
                        pkQuery.AddClause(Model.SpeedPageItemDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is this item alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SpeedPageItem>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SpeedPageItem" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the SpeedPageItem Id.
                            mPersMgr.GenerateId(obj, Model.SpeedPageItemDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.SubCategory))
                {
                    // Per-entity catch-all for SubCategory.
                    try
                    {
                        Model.SubCategory obj = (Model.SubCategory)entity;
                        EntityList<Model.SubCategory> pkCheck = new EntityList<Model.SubCategory>();
                        // Do entire thing for SubCategory.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.SubCategory));
                        // Company clause narrows the match set.
                        pkQuery.AddClause(CompanyCodeClause); 
                        pkQuery.AddClause(Model.SubCategoryDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup; a second match means a clash.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.SubCategory>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "SubCategory" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the SubCategory Id.
                            mPersMgr.GenerateId(obj, Model.SubCategoryDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TaxCategory))
                {
                    // Per-entity catch-all for TaxCategory.
                    try
                    {
                        Model.TaxCategory obj = (Model.TaxCategory)entity;
                        EntityList<Model.TaxCategory> pkCheck = new EntityList<Model.TaxCategory>();
                        // Do entire thing for TaxCategory.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TaxCategory));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.TaxCategoryDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count includes this TaxCategory.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TaxCategory>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TaxCategory" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the TaxCategory Id.
                            mPersMgr.GenerateId(obj, Model.TaxCategoryDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TaxDepartment))
                {
                    // Per-entity catch-all for TaxDepartment.
                    try
                    {
                        Model.TaxDepartment obj = (Model.TaxDepartment)entity;
                        EntityList<Model.TaxDepartment> pkCheck = new EntityList<Model.TaxDepartment>();
                        // Do entire thing for TaxDepartment.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TaxDepartment));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);  
                        pkQuery.AddClause(Model.TaxDepartmentDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Clash when two or more cached rows share the Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TaxDepartment>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TaxDepartment" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the TaxDepartment Id.
                            mPersMgr.GenerateId(obj, Model.TaxDepartmentDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TaxesDetail))
                {
                    // Per-entity catch-all for TaxesDetail.
                    try
                    {
                        Model.TaxesDetail obj = (Model.TaxesDetail)entity;
                        EntityList<Model.TaxesDetail> pkCheck = new EntityList<Model.TaxesDetail>();
                        // Do entire thing for TaxesDetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TaxesDetail));
                        pkQuery.AddClause(CompanyCodeClause);
                        // TaxesDetail is keyed on TaxId, which both the lookup and GenerateId use.
                        pkQuery.AddClause(Model.TaxesDetailDataRow.TaxIdEntityColumn,
                            EntityQueryOp.EQ, obj.TaxId);
                        // Count above one means another cached TaxesDetail holds this TaxId.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TaxesDetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TaxesDetail" + ". PK: " + obj.TaxId + ". RowState: " + obj.RowState.ToString());
                            // A new value is generated for TaxIdEntityColumn.
                            mPersMgr.GenerateId(obj, Model.TaxesDetailDataRow.TaxIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TaxGroupItems))
                {
                    // Per-entity catch-all for TaxGroupItems.
                    try
                    {
                        Model.TaxGroupItems obj = (Model.TaxGroupItems)entity;
                        EntityList<Model.TaxGroupItems> pkCheck = new EntityList<Model.TaxGroupItems>();
                        // Do entire thing for TaxGroupItems.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TaxGroupItems));
                        // Company clause narrows the comparison.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.TaxGroupItemsDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup on Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TaxGroupItems>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TaxGroupItems" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the TaxGroupItems Id.
                            mPersMgr.GenerateId(obj, Model.TaxGroupItemsDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TaxGroups))
                {
                    // Per-entity catch-all for TaxGroups.
                    try
                    {
                        Model.TaxGroups obj = (Model.TaxGroups)entity;
                        EntityList<Model.TaxGroups> pkCheck = new EntityList<Model.TaxGroups>();
                        // Do entire thing for TaxGroups.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TaxGroups));
                        pkQuery.AddClause(CompanyCodeClause);
                        // TaxGroups is keyed on TaxGroupId.
                        pkQuery.AddClause(Model.TaxGroupsDataRow.TaxGroupIdEntityColumn,
                            EntityQueryOp.EQ, obj.TaxGroupId);
                        // Count above one means another cached TaxGroups shares this TaxGroupId.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TaxGroups>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TaxGroups" + ". PK: " + obj.TaxGroupId + ". RowState: " + obj.RowState.ToString());
                            // New value generated for TaxGroupIdEntityColumn.
                            mPersMgr.GenerateId(obj, Model.TaxGroupsDataRow.TaxGroupIdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Tenders))
                {
                    // Per-entity catch-all for Tenders.
                    try
                    {
                        Model.Tenders obj = (Model.Tenders)entity;
                        EntityList<Model.Tenders> pkCheck = new EntityList<Model.Tenders>();
                        // Do entire thing for Tenders.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Tenders));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);    
                        pkQuery.AddClause(Model.TendersDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is this Tenders row alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Tenders>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Tenders" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the Tenders Id.
                            mPersMgr.GenerateId(obj, Model.TendersDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TenderType))
                {
                    // Per-entity catch-all for TenderType.
                    try
                    {
                        Model.TenderType obj = (Model.TenderType)entity;
                        EntityList<Model.TenderType> pkCheck = new EntityList<Model.TenderType>();
                        // Do entire thing for TenderType.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TenderType));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);  
                        pkQuery.AddClause(Model.TenderTypeDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Clash when another cached TenderType has this Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TenderType" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the TenderType Id.
                            mPersMgr.GenerateId(obj, Model.TenderTypeDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TimeClock))
                {
                    // Per-entity catch-all for TimeClock.
                    try
                    {
                        Model.TimeClock obj = (Model.TimeClock)entity;
                        EntityList<Model.TimeClock> pkCheck = new EntityList<Model.TimeClock>();
                        // Do entire thing for TimeClock.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TimeClock));
                        // Company clause narrows the match set.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.TimeClockDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup; 2 or more matches means a duplicate.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TimeClock>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TimeClock" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the TimeClock Id.
                            mPersMgr.GenerateId(obj, Model.TimeClockDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TransferDefectDetail))
                {
                    // Per-entity catch-all for TransferDefectDetail.
                    try
                    {
                        Model.TransferDefectDetail obj = (Model.TransferDefectDetail)entity;
                        EntityList<Model.TransferDefectDetail> pkCheck = new EntityList<Model.TransferDefectDetail>();
                        // Do entire thing for TransferDefectDetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TransferDefectDetail));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.TransferDefectDetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count includes this entity itself.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TransferDefectDetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TransferDefectDetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the TransferDefectDetail Id.
                            mPersMgr.GenerateId(obj, Model.TransferDefectDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TransferDefectHeader))
                {
                    // Per-entity catch-all for TransferDefectHeader.
                    try
                    {
                        Model.TransferDefectHeader obj = (Model.TransferDefectHeader)entity;
                        EntityList<Model.TransferDefectHeader> pkCheck = new EntityList<Model.TransferDefectHeader>();
                        // Do entire thing for TransferDefectHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TransferDefectHeader));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.TransferDefectHeaderDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count above one triggers regeneration.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TransferDefectHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TransferDefectHeader" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Uses GenerateId directly, unlike the TransferHeader branch, which
                            // calls a helper.
                            mPersMgr.GenerateId(obj, Model.TransferDefectHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TransferDetail))
                {
                    // Per-entity catch-all for TransferDetail.
                    try
                    {
                        Model.TransferDetail obj = (Model.TransferDetail)entity;
                        EntityList<Model.TransferDetail> pkCheck = new EntityList<Model.TransferDetail>();
                        // Do entire thing for TransferDetail.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TransferDetail));
                        // Company clause narrows the comparison.
                        pkQuery.AddClause(CompanyCodeClause);      
                        pkQuery.AddClause(Model.TransferDetailDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup on Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TransferDetail>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TransferDetail" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the TransferDetail Id.
                            mPersMgr.GenerateId(obj, Model.TransferDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.TransferHeader))
                {
                    // Per-entity catch-all for TransferHeader.
                    try
                    {
                        Model.TransferHeader obj = (Model.TransferHeader)entity;
                        EntityList<Model.TransferHeader> pkCheck = new EntityList<Model.TransferHeader>();
                        // Do entire thing for TransferHeader.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.TransferHeader));
                        pkQuery.AddClause(CompanyCodeClause);      
                        // TransferHeader is keyed on TransferId rather than Id.
                        pkQuery.AddClause(Model.TransferHeaderDataRow.TransferIdEntityColumn,
                            EntityQueryOp.EQ, obj.TransferId);
                        // Count above one means another cached TransferHeader holds this
                        // TransferId.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.TransferHeader>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "TransferHeader" + ". PK: " + obj.TransferId + ". RowState: " + obj.RowState.ToString());
                            // Re-keyed through GenPrimaryKey_TransferHeader, given the manager and
                            // the entity, instead of GenerateId.
                            GenPrimaryKey_TransferHeader(mPersMgr, obj);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Vendor))
                {
                    // Per-entity catch-all for Vendor.
                    try
                    {
                        Model.Vendor obj = (Model.Vendor)entity;
                        EntityList<Model.Vendor> pkCheck = new EntityList<Model.Vendor>();
                        // Do entire thing for Vendor.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Vendor));
                        pkQuery.AddClause(CompanyCodeClause);
                        // Vendor is keyed on VendorCode, which is both matched and regenerated.
                        pkQuery.AddClause(Model.VendorDataRow.VendorCodeEntityColumn,
                            EntityQueryOp.EQ, obj.VendorCode);
                        // Count above one means another cached Vendor uses this VendorCode.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Vendor>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Vendor" + ". PK: " + obj.VendorCode + ". RowState: " + obj.RowState.ToString());
                            // A new value is generated for VendorCodeEntityColumn.
                            mPersMgr.GenerateId(obj, Model.VendorDataRow.VendorCodeEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.WkstDailyTotal))
                {
                    // Per-entity catch-all for WkstDailyTotal.
                    try
                    {
                        Model.WkstDailyTotal obj = (Model.WkstDailyTotal)entity;
                        EntityList<Model.WkstDailyTotal> pkCheck = new EntityList<Model.WkstDailyTotal>();
                        // Do entire thing for WkstDailyTotal.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.WkstDailyTotal));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.WkstDailyTotalDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count of 1 is this row alone.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.WkstDailyTotal>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "WkstDailyTotal" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the WkstDailyTotal Id.
                            mPersMgr.GenerateId(obj, Model.WkstDailyTotalDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.WkstMothlyTotal))
                {
                    // Per-entity catch-all for WkstMothlyTotal.
                    try
                    {
                        Model.WkstMothlyTotal obj = (Model.WkstMothlyTotal)entity;
                        EntityList<Model.WkstMothlyTotal> pkCheck = new EntityList<Model.WkstMothlyTotal>();
                        // Do entire thing for WkstMothlyTotal.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.WkstMothlyTotal));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.WkstMothlyTotalDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Clash when another cached row shares the Id.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.WkstMothlyTotal>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "WkstMothlyTotal" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the WkstMothlyTotal Id.
                            mPersMgr.GenerateId(obj, Model.WkstMothlyTotalDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.WkstWeeklyTotal))
                {
                    // Per-entity catch-all for WkstWeeklyTotal.
                    try
                    {
                        Model.WkstWeeklyTotal obj = (Model.WkstWeeklyTotal)entity;
                        EntityList<Model.WkstWeeklyTotal> pkCheck = new EntityList<Model.WkstWeeklyTotal>();
                        // Do entire thing for WkstWeeklyTotal.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.WkstWeeklyTotal));
                        // Company clause narrows the match set.
                        pkQuery.AddClause(CompanyCodeClause);   
                        pkQuery.AddClause(Model.WkstWeeklyTotalDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Cache-only lookup; a second match means a duplicate.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.WkstWeeklyTotal>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "WkstWeeklyTotal" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Regenerates the WkstWeeklyTotal Id.
                            mPersMgr.GenerateId(obj, Model.WkstWeeklyTotalDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.ZipCodes))
                {
                    // Per-entity catch-all for ZipCodes.
                    try
                    {
                        Model.ZipCodes obj = (Model.ZipCodes)entity;
                        EntityList<Model.ZipCodes> pkCheck = new EntityList<Model.ZipCodes>();
                        // Do entire thing for ZipCodes.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.ZipCodes));
                        // Company clause combined with the Id clause.
                        pkQuery.AddClause(CompanyCodeClause);    
                        pkQuery.AddClause(Model.ZipCodesDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count includes this ZipCodes entity.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.ZipCodes>(pkQuery, QueryStrategy.CacheOnly));
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "ZipCodes" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Replaces the ZipCodes Id.
                            mPersMgr.GenerateId(obj, Model.ZipCodesDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
                else if (entity.GetType() == typeof(Model.Zout))
                {
                    // Failures for this Zout are swallowed.
                    try
                    {
                        Model.Zout obj = (Model.Zout)entity;
                        EntityList<Model.Zout> pkCheck = new EntityList<Model.Zout>();
                        // Do entire thing for Zout.
                        RdbQuery pkQuery = new RdbQuery(typeof(Model.Zout));
                        // Company clause combined with Id equality.
                        pkQuery.AddClause(CompanyCodeClause);
                        pkQuery.AddClause(Model.ZoutDataRow.IdEntityColumn,
                            EntityQueryOp.EQ, obj.Id);
                        // Count taken once, before the idString check, and not refreshed.
                        pkCheck.ReplaceRange(mPersMgr.GetEntities<Model.Zout>(pkQuery, QueryStrategy.CacheOnly));

                        // A non-empty idString equal to this Id text forces a new key even when
                        // the Count is 1.
                        if (obj.Id.ToString() == idString && idString != "")
                        {
                            // Generate new ID & Update it
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                                "Duplicate PK found. EntityType: " + obj.GetType().ToString() + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // First regeneration path, from the idString match.
                            mPersMgr.GenerateId(obj, Model.ZoutDataRow.IdEntityColumn);
                        }
                        // Generate new ID & Update it
                        if (pkCheck.Count > 1)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                            "Duplicate PK found. EntityType: " + "Zout" + ". PK: " + obj.Id + ". RowState: " + obj.RowState.ToString());
                            // Second path, from the stale Count; both can run for the same Zout.
                            mPersMgr.GenerateId(obj, Model.ZoutDataRow.IdEntityColumn);
                        }
                    }
                    catch { } 
                }
            }          
                // Elapsed milliseconds since dt1 cover the whole loop, lookups and regenerations
                // included, and are written whether or not any clash was found, provided
                // SavingDebug is on.
                TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug, "Check for Duplicate PKs Time: "
    + (DateTime.Now.Subtract(dt1)).TotalMilliseconds.ToString() + " milliseconds");
        }



    }
}

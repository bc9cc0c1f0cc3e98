/*
 * Runs pass-through SQL queries through a supplied PersistenceManager and turns each returned
 * row's ItemArray into an InventoryLookup. GetInventoryLookupsByCompany collects every row for a
 * company. GetInventoryLookupByItemNum narrows the query by item number and returns only the first
 * converted row. Both catch and log exceptions through cDebug rather than throwing. The list
 * method returns an empty list on failure, and the single-item method returns null.
 */
using BackOfficeV1_4.Common;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model.UnmappedModels.Lookups;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Services
{
    public static class InventoryLookupService
    {

        public static List<InventoryLookup> GetInventoryLookupsByCompany(PersistenceManager persistenceManager, long companyCode)
        {
            List<InventoryLookup> results = new List<InventoryLookup>();
            try
            {
                var sqlStatement = InventoryLookup.SELECT_BY_COMPANYCODE(companyCode);
                // The rows come back as DynamicEntity objects of a type created under this name.
                // The row values are then read from ItemArray by position inside the
                // InventoryLookup constructor.
                PassthruRdbQuery passthruQuery = new PassthruRdbQuery
                    (
                        cDynamicEntity.CreateType("GetInventoryLookupsByCompany"),
                        sqlStatement
                    );

                EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);

                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        foreach (DynamicEntity de in entities)
                        {
                            // This try sits around each row, so a row that fails to convert is
                            // logged and skipped and the remaining rows still load. With three
                            // rows where the second throws, the list ends with two items.
                            try
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        var inventoryLookup = new InventoryLookup(de.ItemArray);
                                        results.Add(inventoryLookup);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // This catches failures in building or running the query. The method still returns
                // the list it has collected, which in that case is normally empty.
                cDebug.log_Exception(ex);
            }
            return results;
        }
        internal static InventoryLookup GetInventoryLookupByItemNum(PersistenceManager persistenceManager, long companyCode, long itemNum)
        {
            // Rows are collected into a list even though only one is returned, so the caller sees
            // the first match.
            List<InventoryLookup> results = new List<InventoryLookup>();
            try
            {
                var sqlStatement = InventoryLookup.SELECT_BY_COMPANYCODE_AND_ITEMNUM(companyCode, itemNum);
                PassthruRdbQuery passthruQuery = new PassthruRdbQuery
                    (
                        cDynamicEntity.CreateType("GetInventoryLookupsByCompany"),
                        sqlStatement
                    );

                EntityList<DynamicEntity> entities = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);

                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        // Unlike the company-wide method, there is no per-row try, so one failing
                        // row leaves the loop. If row one converts and row two throws, row one is
                        // still returned.
                        foreach (DynamicEntity de in entities)
                        {
                            if (de.ItemArray != null)
                            {
                                if (de.ItemArray.Length > 0)
                                {
                                    var inventoryLookup = new InventoryLookup(de.ItemArray);
                                    results.Add(inventoryLookup);
                                }
                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {

                cDebug.log_Exception(ex);

            }

            // FirstOrDefault gives null when no row was converted, whether because the query found
            // nothing or because it failed.
            return results.FirstOrDefault();
        }

    }

}

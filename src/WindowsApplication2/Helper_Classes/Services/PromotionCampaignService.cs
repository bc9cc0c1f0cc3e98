/*
 * Reads and writes promotion campaigns and promotion types, and loads lookup lists of inventory
 * statuses, vendors, departments, categories and inventory items, by building SQL text and running
 * it through a PersistenceManager. Each query is sent either as a PassthruRdbQuery via
 * GetEntities<DynamicEntity> or through cSqlConnection.RunSQlRemote. Every read follows the same
 * path: format a query scoped to cCompany.CompanyCode, run it, skip rows whose ItemArray is null
 * or empty, and build a model object from each remaining row's values in column order. The async
 * methods run that work inside Task.Run and return the list the closure filled once the await
 * completes. Exceptions are logged with cDebug.log_ExMessage and swallowed, so callers get an
 * empty or partial list, null or false instead of an exception. GetInventoryItemsForLookup needs
 * the department, vendor and category lists from the other lookup methods to be loaded first so it
 * can fill in display names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model.UnMappedModels;
using WindowsApplication2.Common;

namespace WindowsApplication2.Helper_Classes.Services
{
    /// <summary>
    /// Holds no state of its own; the company scope for most queries comes from the static
    /// cCompany.CompanyCode, read when each query is built.
    /// </summary>
    public static class PromotionCampaignService
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a SQL string literal, e.g.
        /// O'Brien becomes O''Brien. Null stays null through the ?. operator, and when that null is
        /// concatenated between quotes the column receives an empty string ('').
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        // Promotion Campaign Queries
        public static List<ActivePromotion> CurrentPromotions(PersistenceManager persistenceManager, DateTime startDate, DateTime endDate)
        {
            // Created before the try so that an exception still leaves an empty, non-null list to
            // return.
            List<ActivePromotion> collection = new List<ActivePromotion>();
            try
            {
                // Keeps only campaigns that lie wholly inside the window: start on or after
                // startDate and end on or before endDate. For a window from the 1st to the 31st, a
                // campaign running from the 28th of the previous month to the 5th is excluded.
                // Both dates pass through cDateTime.toSql and are quoted in the query.
                string query = string.Format("Select * from ViewActivePromotionCampaigns vpc Where  vpc.CompanyCode = {0}  AND  vpc.StartDate >= '{1}'  AND  vpc.EndDate <= '{2}'", cCompany.CompanyCode, cDateTime.toSql(startDate), cDateTime.toSql(endDate));
                // Select * hands every view column to the ActivePromotion constructor by position,
                // so reordering the view's columns changes what each constructor argument
                // receives.
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("ViewActivePromotionCampaigns"), query);

                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                if (results != null)
                {
                    if (results.Count > 0)
                    {
                        foreach (DynamicEntity de in results)
                        {
                            // Rows with a null or empty ItemArray are skipped instead of being
                            // passed to the constructor.
                            if (de.ItemArray != null)
                            {
                                if (de.ItemArray.Length > 0)
                                {
                                    ActivePromotion temp = new ActivePromotion(de.ItemArray);
                                    collection.Add(temp);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed; any promotions added before the failure
                // stay in the returned list.
                cDebug.log_ExMessage(ex, "CurrentPromotions");

            }
            return collection;
        }

        /// <summary>
        /// Same query and row handling as the synchronous overload, but with no date filter, so
        /// every active promotion for the company is returned.
        /// </summary>
        public async static Task<List<ActivePromotion>> CurrentPromotions(PersistenceManager persistenceManager)
        {
            List<ActivePromotion> collection = new List<ActivePromotion>();
            // Task.Run moves the blocking GetEntities call onto a pool thread. The closure fills
            // the captured collection, and because the method awaits it, the list is complete
            // before it is returned.
            await Task.Run(() =>
            {
                try
                {
                    string query = string.Format("Select * from ViewActivePromotionCampaigns vpc Where  vpc.CompanyCode = {0}", cCompany.CompanyCode);
                    IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("ViewActivePromotionCampaigns"), query);

                    var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            foreach (DynamicEntity de in results)
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        ActivePromotion temp = new ActivePromotion(de.ItemArray);
                                        collection.Add(temp);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "CurrentPromotions");

                }
            });
            // Empty when the query failed or returned no usable rows; never null.
            return collection;
        }

        #region Promo Campaign


        /// <summary>
        /// Returns Id and Name pairs for the company's inventory states, in the order the database
        /// returns them.
        /// </summary>
        internal static async Task<List<InvStatusLookup>> GetInvStatusesForLookup(PersistenceManager persistenceManager)
        {
            List<InvStatusLookup> collection = new List<InvStatusLookup>();
            await Task.Run(() =>
            {
                try
                {
                    string query = string.Format("Select Id,Name FROM InvStateCustom i Where i.CompanyCode = {0}", cCompany.CompanyCode);
                    IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetVendorsForLookup"), query);

                    var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            // The counter is shared across rows and goes up only for rows actually
                            // turned into lookups. If the second row is skipped, the third row
                            // gets index 1.
                            int count = 0;
                            foreach (DynamicEntity de in results)
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        // The row's values are read by position, so the Id, Name
                                        // order of the select list must match what InvStatusLookup
                                        // expects.
                                        InvStatusLookup temp = new InvStatusLookup(de.ItemArray, count++);
                                        collection.Add(temp);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "GetVendorsForLookup");

                }
            });
            return collection;
        }
        /// <summary>
        /// Returns VendorCode and Company for each vendor of the current company, each tagged with
        /// a running index starting at 0.
        /// </summary>
        internal static async Task<List<VendorLookup>> GetVendorsForLookup(PersistenceManager persistenceManager)
        {
            List<VendorLookup> collection = new List<VendorLookup>();
            await Task.Run(() =>
            {
                try
                {
                    // GetInventoryItemsForLookup matches inventory rows against these VendorCode
                    // values.
                    string query = string.Format("Select VendorCode,Company FROM Vendor v Where v.CompanyCode = {0}", cCompany.CompanyCode);
                    IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetVendorsForLookup"), query);

                    var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            int count = 0;
                            foreach (DynamicEntity de in results)
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        VendorLookup temp = new VendorLookup(de.ItemArray, count++);
                                        collection.Add(temp);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "GetVendorsForLookup");

                }
            });
            return collection;
        }

        /// <summary>
        /// Returns DepartmentCode and Description pairs for the current company, indexed from 0 in
        /// result order.
        /// </summary>
        internal static async Task<List<DepartmentLookup>> GetDepartmentsForLookup(PersistenceManager persistenceManager)
        {
            List<DepartmentLookup> collection = new List<DepartmentLookup>();
            await Task.Run(() =>
            {
                try
                {
                    // GetInventoryItemsForLookup compares these DepartmentCode values as trimmed
                    // text.
                    string query = string.Format("Select DepartmentCode,Description FROM Departments v Where v.CompanyCode = {0}", cCompany.CompanyCode);
                    IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetDepartmentsForLookup"), query);

                    var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            int count = 0;
                            foreach (DynamicEntity de in results)
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        DepartmentLookup temp = new DepartmentLookup(de.ItemArray, count++);
                                        collection.Add(temp);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "GetVendorsForLookup");

                }
            });
            return collection;
        }
        /// <summary>
        /// Returns CategoryCode and Description pairs for the current company, indexed from 0 in
        /// result order.
        /// </summary>
        internal static async Task<List<CategoryLookup>> GetCategoriesForLookup(PersistenceManager persistenceManager)
        {
            List<CategoryLookup> collection = new List<CategoryLookup>();
            await Task.Run(() =>
            {
                try
                {
                    // GetInventoryItemsForLookup compares these CategoryCode values directly.
                    string query = string.Format("Select CategoryCode,Description FROM Categories v Where v.CompanyCode = {0}", cCompany.CompanyCode);
                    IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetCategoriesForLookup"), query);

                    var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            int count = 0;
                            foreach (DynamicEntity de in results)
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        CategoryLookup temp = new CategoryLookup(de.ItemArray, count++);
                                        collection.Add(temp);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "GetVendorsForLookup");

                }
            });
            return collection;
        }
        /// <summary>
        /// Loads every inventory item for the company and resolves its department, vendor and
        /// category codes to names. The name is taken from the first matching entry of each
        /// supplied list.
        /// </summary>
        internal static async Task<List<SimpleInventoryItem>> GetInventoryItemsForLookup(PersistenceManager persistenceManager,
            List<DepartmentLookup> departments, List<VendorLookup> vendors, List<CategoryLookup> categories)
        {
            List<SimpleInventoryItem> collection = new List<SimpleInventoryItem>();
            await Task.Run(() =>
            {
                try
                {
                    // The column order (ItemNum, Sku, Description, VendorCode, DepartmentCode,
                    // CategoryCode) is what SimpleInventoryItem receives by position.
                    string query = string.Format("Select ItemNum,Sku,Description,VendorCode,DepartmentCode,CategoryCode FROM Inventory v Where v.CompanyCode = {0}", cCompany.CompanyCode);
                    IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetInventoryItemsForLookup"), query);

                    var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            int count = 0;
                            foreach (DynamicEntity de in results)
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        SimpleInventoryItem item = new SimpleInventoryItem(de.ItemArray, count++);
                                        // Department codes are compared as trimmed strings on both
                                        // sides, so a padded "5  " still matches 5. A null list or
                                        // no match leaves Department null.
                                        item.Department = departments?.FirstOrDefault(i => i.DepartmentCode.ToString().Trim() == item.DepartmentCode?.ToString().Trim())?.Name;
                                        // Vendor and category codes are compared with == and no
                                        // trimming, so a code that differs only in padding or type
                                        // finds no match and the name stays null.
                                        item.Vendor = vendors?.FirstOrDefault(i => i.VendorCode == item.VendorCode)?.Name;
                                        item.Category = categories?.FirstOrDefault(i => i.CategoryCode == item.CategoryCode)?.Name;

                                        collection.Add(item);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "GetVendorsForLookup");

                }
            });
            return collection;
        }

        /// <summary>
        /// Deletes the campaigns that reference the type first and then the type itself. If the
        /// first delete throws, the second is never tried and the type remains. Both deletes use
        /// the type's own CompanyCode, not cCompany.
        /// </summary>
        internal static void RemovePromotionTypeAndCampaigns(PersistenceManager persistenceManager, PromotionType selectedPromotionType)
        {
            // we need to delete out of both tables
            string query = string.Format("Delete From PromotionCampaigns WHERE PromotionType_GUID='{0}' AND CompanyCode={1}", selectedPromotionType.GUID, selectedPromotionType.CompanyCode);
            // Kept so the catch block can log the second statement's text.
            string query2 = string.Format("Delete From PromotionTypes WHERE GUID='{0}' AND CompanyCode={1}", selectedPromotionType.GUID, selectedPromotionType.CompanyCode);
            try
            {
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("RemovePromotionType"), query);
                // The delete is issued through GetEntities; the returned rows are not read.
                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);

                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery2 = new PassthruRdbQuery(cDynamicEntity.CreateType("RemovePromotionType"), string.Format("Delete From PromotionTypes WHERE GUID='{0}' AND CompanyCode={1}", selectedPromotionType.GUID, selectedPromotionType.CompanyCode));
                var results2 = persistenceManager.GetEntities<DynamicEntity>(passthruQuery2);


            }
            catch (Exception ex)
            {

                // Logs both SQL statements so a failure can be traced to the one that ran. The
                // method returns nothing, so callers cannot tell that it failed.
                cDebug.log_ExMessage(ex, "RemovePromotionType - script1:" + query + " script2: " + query2);
            }

        }

        /// <summary>
        /// Deletes one campaign, matched by its GUID and its own CompanyCode. A failure is only
        /// logged.
        /// </summary>
        internal static void RemovePromotionCampaign(PersistenceManager persistenceManager, PromotionCampaign selectedPromotionCampaign)
        {
            string query = string.Format("Delete From PromotionCampaigns WHERE GUID='{0}' AND CompanyCode={1}", selectedPromotionCampaign.GUID, selectedPromotionCampaign.CompanyCode);

            try
            {
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("RemovePromotionCampaign"), query);
                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);


            }
            catch (Exception ex)
            {

                cDebug.log_ExMessage(ex, "RemovePromotionCampaign - script1:" + query);
            }

        }

        /// <summary>
        /// Loads every campaign row for the current company and builds a PromotionCampaign from
        /// each one.
        /// </summary>
        public async static Task<List<PromotionCampaign>> GetPromotionCampaigns(PersistenceManager persistenceManager)
        {
            List<PromotionCampaign> collection = new List<PromotionCampaign>();
            await Task.Run(() =>
            {
                try
                {
                    string query = string.Format("Select * from PromotionCampaigns Where  CompanyCode = {0}", cCompany.CompanyCode);
                    IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("PromotionCampaign"), query);

                    var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            foreach (DynamicEntity de in results)
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        // A per-row try means one row that fails to convert is
                                        // logged and skipped while the rest are still added.
                                        try
                                        {
                                            PromotionCampaign temp = new PromotionCampaign(de.ItemArray);
                                            collection.Add(temp);
                                        }
                                        catch (Exception ex)
                                        {
                                            cDebug.log_ExMessage(ex, "GetPromotionCampaigns - " + passthruQuery);
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "PromotionCampaign");

                }
            });
            return collection;
        }

        /// <summary>
        /// Looks a campaign up by GUID alone, with no company filter. Returns null when there is no
        /// row, the row is empty, or construction throws.
        /// </summary>
        public static PromotionCampaign GetSpecificPromotionCampaign(PersistenceManager persistenceManager, Guid guid)
        {

            try
            {
                // The Guid's default string form is placed inside quotes to match the GUID column.
                string query = string.Format("Select * from PromotionCampaigns Where  GUID = '{0}'", guid);
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetSpecificPromotionCampaign"), query);

                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                // Only the first row is used; any further rows with the same GUID are ignored.
                var item = results?.FirstOrDefault();
                if (item != null)
                {
                    if (item.ItemArray != null)
                    {
                        if (item.ItemArray.Length > 0)
                        {
                            try
                            {
                                return new PromotionCampaign(item.ItemArray);
                            }
                            catch (Exception ex)
                            {

                                cDebug.log_ExMessage(ex, "GetSpecificPromotionCampaign-" + query);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "GetSpecificPromotionCampaign");
            }
            // Reached on every path that does not return a built campaign.
            return null;

        }

        /// <summary>
        /// Inserts each campaign through the single-campaign overload, which reports success as a
        /// bool.
        /// </summary>
        internal static bool InsertPromotionCampaign(PersistenceManager persistenceManager, List<PromotionCampaign> campaigns)
        {
            List<bool> results = new List<bool>();
            // Every campaign is attempted even after one fails. With three campaigns where the
            // second fails, the first and third are still inserted.
            foreach (PromotionCampaign pc in campaigns)
            {
                results.Add(InsertPromotionCampaign(persistenceManager, pc));
            }

            // True only when no insert returned false; an empty list therefore gives true.
            return results.Count(i => i == false) == 0;
        }

        /// <summary>
        /// Looks a promotion type up by GUID alone and builds it from the first returned row, or
        /// returns null.
        /// </summary>
        public static PromotionType GetSpecificPromotionType(PersistenceManager persistenceManager, Guid guid)
        {

            try
            {
                string query = string.Format("Select * from PromotionTypes Where  GUID = '{0}'", guid);
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetSpecificPromotionType"), query);

                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                var item = results?.FirstOrDefault();
                if (item != null)
                {
                    if (item.ItemArray != null)
                    {
                        if (item.ItemArray.Length > 0)
                        {
                            // Unlike the campaign lookup, there is no inner try here, so a
                            // constructor failure goes to the outer catch and ends as null.
                            return new PromotionType(item.ItemArray);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "GetSpecificPromotionCampaign");
            }
            return null;

        }

        /// <summary>
        /// Loads all promotion types for the current company; on failure, the types read so far are
        /// returned.
        /// </summary>
        public async static Task<List<PromotionType>> GetPromotionTypes(PersistenceManager persistenceManager)
        {
            List<PromotionType> list = new List<PromotionType>();
            await Task.Run(() =>
            {
                try
                {
                    string query = string.Format("Select * from PromotionTypes Where  CompanyCode = {0}", cCompany.CompanyCode);
                    IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("PromotionTypes"), query);

                    var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                    if (results != null)
                    {
                        if (results.Count > 0)
                        {
                            foreach (DynamicEntity de in results)
                            {
                                if (de.ItemArray != null)
                                {
                                    if (de.ItemArray.Length > 0)
                                    {
                                        PromotionType temp = new PromotionType(de.ItemArray);
                                        list.Add(temp);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "GetPromotionTypes");

                }
            });
            return list;
        }

        /// <summary>
        /// Rewrites every editable column of the campaign row identified by GUID. Text fields go
        /// through EscapeSql, and ModifyDateSrv is set to the local current time.
        /// </summary>
        public static PromotionCampaign UpdateCampaign(PersistenceManager persistenceManager, Model.UnMappedModels.PromotionCampaign promotionCampaign)
        {
            try
            {
                string query = "UPDATE PromotionCampaigns SET";
                query += " CampaignName='" + EscapeSql(promotionCampaign.CampaignName) + "',";
                // A campaign without an ItemNum writes an unquoted SQL NULL; otherwise the number
                // is written unquoted.
                query += string.Format(" ItemNum = {0},", promotionCampaign.ItemNum.HasValue ? promotionCampaign.ItemNum.ToString() : "NULL");
                query += string.Format(" PromotionType_GUID='{0}',", promotionCampaign.PromotionType_GUID);
                query += string.Format(" StartDate='{0}',", cDateTime.toSql(promotionCampaign.StartDate));
                query += string.Format(" EndDate='{0}',", cDateTime.toSql(promotionCampaign.EndDate));
                // The timestamp comes from the client clock (DateTime.Now) and is formatted by
                // cDateTime.toSql.
                query += string.Format(" ModifyDateSrv='{0}',", cDateTime.toSql(System.DateTime.Now));
                query += " Sku='" + EscapeSql(promotionCampaign.Sku) + "',";
                query += " Description='" + EscapeSql(promotionCampaign.Description) + "',";
                query += " Department='" + EscapeSql(promotionCampaign.Department) + "',";
                query += " Vendor='" + EscapeSql(promotionCampaign.Vendor) + "',";
                query += " Category='" + EscapeSql(promotionCampaign.Category) + "',";
                query += " InvStatusName='" + EscapeSql(promotionCampaign.InvStatusName) + "',";
                // These six Is*Promo flags are formatted straight from the bool, so the quoted
                // value is 'True' or 'False'. The day flags below are written as '1' or '0'.
                query += string.Format(" IsVendorPromo='{0}',", promotionCampaign.IsVendorPromo);
                query += string.Format(" IsDepartmentPromo='{0}',", promotionCampaign.IsDepartmentPromo);
                query += string.Format(" IsCategoryPromo='{0}',", promotionCampaign.IsCategoryPromo);
                query += string.Format(" IsDescriptionPromo='{0}',", promotionCampaign.IsDescriptionPromo);
                query += string.Format(" IsSkuPromo='{0}',", promotionCampaign.IsSkuPromo);
                query += string.Format(" IsInvStatusPromo='{0}',", promotionCampaign.IsInvStatusPromo);
                // Each weekday flag becomes '1' when set and '0' when not. Saturday is the last
                // SET item, so it has no trailing comma before WHERE.
                query += string.Format(" Sunday='{0}',", promotionCampaign.Sunday ? 1 : 0);
                query += string.Format(" Monday='{0}',", promotionCampaign.Monday ? 1 : 0);
                query += string.Format(" Tuesday='{0}',", promotionCampaign.Tuesday ? 1 : 0);
                query += string.Format(" Wednesday='{0}',", promotionCampaign.Wednesday ? 1 : 0);
                query += string.Format(" Thursday='{0}',", promotionCampaign.Thursday ? 1 : 0);
                query += string.Format(" Friday='{0}',", promotionCampaign.Friday ? 1 : 0);
                query += string.Format(" Saturday='{0}'", promotionCampaign.Saturday ? 1 : 0);



                // The row is matched by GUID and the current cCompany.CompanyCode, not by the
                // campaign's own CompanyCode.
                query += string.Format(" Where  GUID = '{0}' AND CompanyCode={1}", promotionCampaign.GUID, cCompany.CompanyCode);
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("UpdateCampaign"), query);

                // Any rows the statement returns are only written to the console.
                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                if (results != null)
                {
                    if (results.Count > 0)
                    {
                        foreach (DynamicEntity de in results)
                        {
                            if (de.ItemArray != null)
                            {
                                if (de.ItemArray.Length > 0)
                                {
                                    Console.WriteLine(de.ItemArray);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "UpdateCampaign");
            }
            // The method returns null on every path, so callers get no updated campaign back.
            return null;
        }
        /// <summary>
        /// Rewrites the promotion type row matched by GUID and the current company, and sets
        /// ModifyDateSrv to the local current time.
        /// </summary>
        public static PromotionType UpdatePromotionType(PersistenceManager persistenceManager, Model.UnMappedModels.PromotionType promotionType)
        {
            try
            {
                // Bool fields become 1 or 0 and numeric fields are written unquoted, while
                // MaxAllowed and WholeReceipt are quoted. The two text fields are escaped with
                // EscapeSql.
                string query = "UPDATE PromotionTypes SET Promotion_Name = '" + EscapeSql(promotionType.Promotion_Name) + "',Promotion_Code='" + EscapeSql(promotionType.Promotion_Code) + "'," +
                     string.Format("LoyaltyPromo={0} ,", promotionType.LoyaltyPromo ? 1 : 0) +
                     string.Format("RequiredBuyQuantity={0},", promotionType.RequiredBuyQuantity) +
                     string.Format("PercentOffPrice={0},", promotionType.PercentOffPrice) +
                     string.Format("TotalItemsInPromo={0},", promotionType.TotalItemsInPromo) +
                     string.Format("AllowMultipleUse={0},", promotionType.AllowMultipleUse ? 1 : 0) +
                     string.Format("GetQuantity={0},", promotionType.GetQuantity) +
                     string.Format("ModifyDateSrv='{0}',", cDateTime.toSql(System.DateTime.Now)) +
                     string.Format("MaxAllowed='{0}',", promotionType.MaxAllowed) +
                     string.Format("WholeReceipt='{0}'", promotionType.WholeReceipt ? 1 : 0) +
                     string.Format(" Where  GUID = '{0}' and CompanyCode={1}", promotionType.GUID, cCompany.CompanyCode);

                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("UpdatePromotionType"), query);

                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                if (results != null)
                {
                    if (results.Count > 0)
                    {
                        foreach (DynamicEntity de in results)
                        {
                            if (de.ItemArray != null)
                            {
                                if (de.ItemArray.Length > 0)
                                {
                                    Console.WriteLine(de.ItemArray);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "UpdatePromotionType");
            }
            return null;
        }

        /// <summary>
        /// Inserts a new promotion type row and returns true when the statement ran without an
        /// exception.
        /// </summary>
        public static bool InsertPromotionType(PersistenceManager persistenceManager, PromotionType promotionType)
        {
            try
            {
                //  Create Command
                string sql = "INSERT INTO PromotionTypes (Promotion_Name,Promotion_Code,LoyaltyPromo,RequiredBuyQuantity,GetQuantity,TotalItemsInPromo,AllowMultipleUse,PercentOffPrice,MaxAllowed,WholeReceipt,CompanyCode,CreateDate)";
                // The values must follow the column list exactly; GetQuantity comes before
                // TotalItemsInPromo in both lists. CompanyCode is taken from the promotionType,
                // not from cCompany.
                sql += " VALUES ('" + EscapeSql(promotionType.Promotion_Name) + "','" + EscapeSql(promotionType.Promotion_Code) + "'," +
                    string.Format("{0} ,", promotionType.LoyaltyPromo ? 1 : 0) +
                    string.Format("{0},", promotionType.RequiredBuyQuantity) +
                    string.Format("{0},", promotionType.GetQuantity) +
                    string.Format("{0},", promotionType.TotalItemsInPromo) +
                    string.Format("{0},", promotionType.AllowMultipleUse ? 1 : 0) +
                    string.Format("{0},", promotionType.PercentOffPrice) +
                    string.Format("{0},", promotionType.MaxAllowed) +
                    string.Format("{0},", promotionType.WholeReceipt ? 1 : 0) +
                    string.Format("{0},", promotionType.CompanyCode) +
                     string.Format("'{0}')", cDateTime.toSql(System.DateTime.Now));

                // Success depends only on no exception being thrown; the returned result is not
                // checked.
                var recs = cSqlConnection.RunSQlRemote(persistenceManager, sql);
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "InsertPromotionType");
            }
            return false;
        }

        #region old
        /// <summary>
        /// Builds one INSERT for a campaign. The ItemNum column name and its value are both dropped
        /// together when ItemNum has no value, so the columns and values stay aligned. With no
        /// ItemNum, the statement begins "(CampaignName,Sku,..." and "VALUES ('name','sku',...".
        /// </summary>
        public static bool InsertPromotionCampaign(PersistenceManager persistenceManager, PromotionCampaign promotionCampaign)
        {
            try
            {
                //  Create Command
                string sql = "INSERT INTO PromotionCampaigns (CampaignName," +
                 (!promotionCampaign.ItemNum.HasValue ? string.Empty : "ItemNum,") +
                 "Sku,PromotionType_GUID,StartDate,EndDate,CompanyCode,CreateDate,Description,Department,Vendor,Category,InvStatusName,IsVendorPromo,IsDepartmentPromo,IsCategoryPromo,IsDescriptionPromo,IsSkuPromo,IsInvStatusPromo,Sunday,Monday,Tuesday,Wednesday,Thursday,Friday,Saturday) VALUES ('" +

            EscapeSql(promotionCampaign.CampaignName) + "'," +
            (!promotionCampaign.ItemNum.HasValue ? string.Empty : string.Format("{0},", promotionCampaign.ItemNum)) +
            "'" + EscapeSql(promotionCampaign.Sku) + "','" +
            promotionCampaign.PromotionType_GUID.ToString() + "' ," +
            string.Format("'{0}',", cDateTime.toSql(promotionCampaign.StartDate)) +
            string.Format("'{0}',", cDateTime.toSql(promotionCampaign.EndDate)) +
            string.Format("{0},", cCompany.CompanyCode) +
            string.Format("'{0}',", cDateTime.toSql(System.DateTime.Now)) +
            "'" + EscapeSql(promotionCampaign.Description) + "'," +
            "'" + EscapeSql(promotionCampaign.Department) + "'," +
            "'" + EscapeSql(promotionCampaign.Vendor) + "'," +
            "'" + EscapeSql(promotionCampaign.Category) + "'," +
            "'" + EscapeSql(promotionCampaign.InvStatusName) + "'," +
            string.Format("{0},", promotionCampaign.IsVendorPromo ? 1 : 0) +
            string.Format("{0},", promotionCampaign.IsDepartmentPromo ? 1 : 0) +
            string.Format("{0},", promotionCampaign.IsCategoryPromo ? 1 : 0) +
            string.Format("{0},", promotionCampaign.IsDescriptionPromo ? 1 : 0) +
            string.Format("{0},", promotionCampaign.IsSkuPromo ? 1 : 0) +
             string.Format("{0},", promotionCampaign.IsInvStatusPromo ? 1 : 0) +


             string.Format("{0},", promotionCampaign.Sunday ? 1 : 0) +
             string.Format("{0},", promotionCampaign.Monday ? 1 : 0) +
             string.Format("{0},", promotionCampaign.Tuesday ? 1 : 0) +
             string.Format("{0},", promotionCampaign.Wednesday ? 1 : 0) +
             string.Format("{0},", promotionCampaign.Thursday ? 1 : 0) +
             string.Format("{0},", promotionCampaign.Friday ? 1 : 0) +
              string.Format("{0})", promotionCampaign.Saturday ? 1 : 0);

                // Returns true once RunSQlRemote returns without throwing; its result is not
                // inspected.
                var recs = cSqlConnection.RunSQlRemote(persistenceManager, sql);
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "InsertPromotionType");
            }
            return false;
        }
        /// <summary>
        /// Deletes a promotion type by GUID only. There is no company filter, and campaigns that
        /// reference the type are left in place.
        /// </summary>
        public static bool DeletePromotionType(PersistenceManager persistenceManager, Guid guid)
        {

            try
            {
                // DELETE without FROM is the T-SQL shorthand form of the delete.
                string query = string.Format("DELETE PromotionTypes Where GUID = '{0}'", guid);
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("DeletePromotionType"), query);

                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                if (results != null)
                {
                    if (results.Count > 0)
                    {
                        foreach (DynamicEntity de in results)
                        {
                            if (de.ItemArray != null)
                            {
                                if (de.ItemArray.Length > 0)
                                {
                                    Console.WriteLine(de.ItemArray);
                                }
                            }
                        }
                    }
                }

                // True whenever no exception was thrown, even if no row matched the GUID.
                return true;

            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "DeletePromotionType");
            }
            return false;

        }
        /// <summary>
        /// Deletes one campaign by GUID only, with no company filter. Returns true unless an
        /// exception is thrown.
        /// </summary>
        public static bool DeletePromotionCampaign(PersistenceManager persistenceManager, Guid guid)
        {
            try
            {
                // Uses the same DELETE-without-FROM form as DeletePromotionType.
                string query = string.Format("DELETE PromotionCampaigns Where GUID = '{0}'", guid);
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery passthruQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("DeletePromotionCampaign"), query);

                var results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);
                if (results != null)
                {
                    if (results.Count > 0)
                    {
                        foreach (DynamicEntity de in results)
                        {
                            if (de.ItemArray != null)
                            {
                                if (de.ItemArray.Length > 0)
                                {
                                    Console.WriteLine(de.ItemArray);
                                }
                            }
                        }
                    }
                }

                // A GUID that matches no row still returns true.
                return true;

            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "DeletePromotionCampaign");
            }
            return false;

        }
        #endregion

        #endregion

    }
}

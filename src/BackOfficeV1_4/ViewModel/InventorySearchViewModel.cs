/*
 * Loads the data behind an inventory search for the current company. Initialize first awaits the
 * per-item store quantity totals, which run on a thread-pool task, and then runs the row count
 * query, keeping both results on the instance. GetList pages InvSearchView rows through
 * GetInventories, which can narrow them to items numbered above a given item number or modified
 * after a given date. PopulateViewModel maps one search row and a quantity into an
 * InventoryViewModel. AddItem, GetItemEntity and GetEntityList open the new-item dialog or fetch
 * Inventory entities through the injected PersistenceManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.ViewModel
{
    public class InventorySearchViewModel
    {
        private readonly PersistenceManager _persistenceManager;
        /// <summary>
        /// Maps item number to the summed on-hand quantity across locations; starts empty from the
        /// constructor and is replaced by each Initialize call.
        /// </summary>
        private Dictionary<long, int>       _storeQuantities;
        private int _pageSize = 100;


        /// <summary>
        /// Set by Initialize from the count query; it is 0 when that query fails or returns no
        /// rows.
        /// </summary>
        public int ListCount { get; set; }


        #region Passthru Query

        /// <summary>
        /// Static, so it is shared by every instance; each call passes the stored value to
        /// cDynamicEntity.CreateType and stores the result back.
        /// </summary>
        public static Type getInventoryStoreQuantityType;
        /// <summary>
        /// Sums LocationOHQty per ItemNum for the company into a dictionary; on an exception it
        /// logs and returns whatever entries were added before the failure.
        /// </summary>
        private Dictionary<long, int> GetInventoryStoreQuantity_Passthru(bool showInactivve)
        {
            Dictionary<long, int> currentList = new Dictionary<long, int>();

            try
            {
                getInventoryStoreQuantityType = cDynamicEntity.CreateType(getInventoryStoreQuantityType, "getInventoryStoreQuantityType");

                string queryString = string.Empty;

                if (showInactivve == true)
                {
                    queryString = string.Format("SELECT iq.ItemNum, SUM(iq.LocationOHQty) FROM InvStoreQuantity iq where companyCode ={0} GROUP BY iq.ItemNum ", cCompany.CompanyCode);
                }
                else
                {
                    // Like the count query, NULL inactive counts as active, so those rows are
                    // included in the quantity totals.
                    queryString = string.Format("SELECT iq.ItemNum, SUM(iq.LocationOHQty) FROM InvStoreQuantity iq where companyCode={0} and (inactive={1} or inactive is null) GROUP BY iq.ItemNum", cCompany.CompanyCode, 0);
                }

                IEntityQuery passthruQuery = new PassthruRdbQuery(getInventoryStoreQuantityType, queryString);

                EntityList<DynamicEntity> pc = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(passthruQuery);

                if (pc == null) return currentList;

                // The first column is the item number and the last is the summed quantity, so a
                // row (1005, 12) becomes key 1005 with value 12.
                foreach (DynamicEntity row in pc)
                {
                    long itemNum = long.Parse(row.ItemArray.FirstOrDefault().ToString() ?? "0");
                    int quantity = int.Parse(row.ItemArray.LastOrDefault().ToString() ?? "0");

                    // Rows whose item number parses to 0 are not added.
                    if (itemNum != 0)
                    {
                        if (currentList.Contains(new KeyValuePair<long, int>(itemNum, quantity)) == false)
                        {
                            currentList.Add(itemNum, quantity);
                        }
                    }
                }
            }

            catch (Exception exc)
            {
                cDebug.log_Exception(exc, "getInventoryListCountType");
            }

            return currentList;
        }

        public static Type getInventoryListCountType;

        /// <summary>
        /// Counts InvSearchView rows for the company with the same inactive rule as the quantity
        /// query, reading the first column of the first returned row; returns 0 when the result is
        /// null, the value is blank or an exception is caught.
        /// </summary>
        private int GetInventoryListCount_Passthru(bool showInactivve)
        {
            try
            {
                getInventoryListCountType = cDynamicEntity.CreateType(getInventoryListCountType, "getInventoryListCountType");

                string queryString = string.Empty;
                
                if (showInactivve == true)
                {
                    queryString = string.Format("Select Count(*) from InvSearchView Where CompanyCode={0} ", cCompany.CompanyCode);
                }
                else
                {
                    queryString = string.Format("Select Count(*) from InvSearchView Where CompanyCode={0} and (inactive=0 or inactive is null)", cCompany.CompanyCode);
                }

                IEntityQuery passthruQuery = new PassthruRdbQuery(getInventoryListCountType, queryString);

                EntityList<DynamicEntity> pc = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(passthruQuery);

                if (pc == null) return 0;

                var recordCount = pc.FirstOrDefault()?.ItemArray?.FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(recordCount.ToString() ?? ""))
                {
                    return int.Parse(recordCount.ToString());
                }
            }

            catch (Exception exc)
            {
                cDebug.log_Exception(exc, "getInventoryListCountType");
            }

            return 0;
        }


        #endregion Passthru Query

        public InventorySearchViewModel(PersistenceManager pm)
        {
            this._persistenceManager = pm;
            this._storeQuantities    = new Dictionary<long, int>();
        }

        public Inventory AddItem()
        {
            // Without this right the method returns null before any dialog opens.
            if (cEmployee.hasRight("BackOffice - Inventory - Add Items") == false) return null;

            InventoryNavigationEnum result = InventoryNavigationEnum.EXIT_WITH_ROLLBACK;
            using (xInvEdit _newItemEdit = new xInvEdit(null, true))
            {
                // The item is returned only when the dialog closes with OK and its
                // CustDialogResult is EXIT_WITH_SAVE; every other outcome gives null, and the
                // using block disposes the dialog either way.
                if (_newItemEdit.ShowDialog() == DialogResult.OK)
                {
                    result = _newItemEdit.CustDialogResult; // holds the outcome of the operations

                    //save only when the new item was created
                    if (result == InventoryNavigationEnum.EXIT_WITH_SAVE)
                    {
                        return _newItemEdit.Inventory;
                    }
                }
            }
            return null;
        }

        internal Inventory GetItemEntity(long itemNumber)
        {
            // Zero or negative item numbers return null without a query.
            if (itemNumber <= 0) return null;
            return _persistenceManager.GetEntity<Inventory>(new PrimaryKey(typeof(Inventory), itemNumber),
                cCompany.StrategyVar);
        }

        /// <summary>
        /// The quantity task is awaited before the count query starts, so the count runs on the
        /// continuation after the quantities are stored.
        /// </summary>
        public async Task<int> Initialize(bool showInactive)
        {
            _storeQuantities = await GetQuantitiesAsync(showInactive);
            ListCount        = GetInventoryListCount_Passthru(showInactive);
            return ListCount;
        }



        private async Task<Dictionary<long, int>> GetQuantitiesAsync(bool inactive)
        {
            // Task.Run moves the blocking passthru query onto the thread pool so the caller can
            // await it.
            return await Task.Run(() => GetInventoryStoreQuantity_Passthru(inactive));
        }

        

        private List<InvSearchView> GetInventories(bool showInactive, long? minId, DateTime? modifyDate)
        {
            try
            {
                var result = new EntityList<InvSearchView>();

                var query = new RdbQuery(typeof(InvSearchView));
                query.AddClause(InvSearchView.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

                // Only items with ItemNum strictly greater than minId are kept, so passing the
                // last item number of one batch fetches the next batch.
                if (minId.HasValue)
                    query.AddClause(InvSearchView.ItemNumEntityColumn, EntityQueryOp.GT, minId);
                // Keeps only rows modified strictly after modifyDate.
                if (modifyDate.HasValue)
                    query.AddClause(InvSearchView.ModifyDateEntityColumn, EntityQueryOp.GT, modifyDate);
                if (showInactive == false)
                {
                    // The two Inactive clauses are joined by the Or below, matching rows where
                    // Inactive is false or null.
                    query.AddClause(InvSearchView.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    query.AddClause(InvSearchView.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    query.AddOperator(EntityBooleanOp.Or);
                }
                else
                    query.AddClause(InvSearchView.InactiveEntityColumn, EntityQueryOp.EQ, true);



                // Page size comes from company settings, and pages do not overlap.
                var paging = new PagedRdbQuery(query)
                    { PageSize = CompanySettings.Default.InventoryPageSize, PagesShouldOverlap = false };
                result.AddRange(_persistenceManager.GetEntities<InvSearchView>(paging, QueryStrategy.Normal));

                // Copies each row's cost and price levels into their Temp fields, so the Temp
                // values start equal to the stored ones.
                foreach (var inv in result)
                {
                    inv.CostTemp  = inv.Cost;
                    inv.PriceTemp = inv.Price;

                    inv.PriceLevel1Temp = inv.PriceLevel1;
                    inv.PriceLevel2Temp = inv.PriceLevel2;
                    inv.PriceLevel3Temp = inv.PriceLevel3;
                    inv.PriceLevel4Temp = inv.PriceLevel4;
                    inv.PriceLevel5Temp = inv.PriceLevel5;
                }
                return result.ToList();
            }
            catch (Exception ex)
            {
                // Any exception while querying yields an empty list after its message is printed.
                Console.WriteLine(ex.Message);
                return new List<InvSearchView>();
            }
        }

        /// <summary>
        /// Passes its arguments to GetInventories; modifyDate defaults to null, which adds no date
        /// filter.
        /// </summary>
        public List<InvSearchView> GetList(bool showInactive, long? minId, DateTime? modifyDate = null)
        {
            var list = new List<InvSearchView>();
            try
            {
                list = GetInventories(showInactive, minId, modifyDate);
            }
            catch (Exception e)
            {
                throw e;
            }

            return list;
        }

        /// <summary>
        /// Returns a blank model for a null item; null Cost and Price become zero, blank
        /// descriptions become empty strings, and a null Inactive becomes false. Description maps
        /// to DescriptionShort and Description2 to Description.
        /// </summary>
        static InventoryViewModel PopulateViewModel(InvSearchView item, long minId, int qty)
        {
            try
            {
                var result = new InventoryViewModel();
                if (item == null) return result;

                result.ItemNumber             = item.ItemNum;
                result.Sku                    = item.Sku;
                result.OnHandQty              = qty;
                result.DescriptionShort       = string.IsNullOrWhiteSpace(item.Description) ? string.Empty : item.Description;
                result.Description            = string.IsNullOrWhiteSpace(item.Description2) ? string.Empty : item.Description2;
                result.Cost                   = item.Cost ?? decimal.Zero;
                result.Price                  = item.Price ?? decimal.Zero;
                result.SizeDescription        = item.Size;
                result.UDF1                   = item.Udf1;
                result.Vendor                 = item.Vendor;
                result.Department             = item.Department;
                result.Inactive               = item.Inactive ?? false;
                return result;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                cDebug.log_Exception(ex,"PopulateViewModel");
            }
            return new InventoryViewModel();
        }


        /// <summary>
        /// Fetches every Inventory entity for the company in one unpaged query.
        /// </summary>
        public EntityList<Inventory> GetEntityList()
        {
            return _persistenceManager.GetEntities<Inventory>(
                new EntityQuery(typeof(Inventory), InventoryDataRow.CompanyCodeEntityColumn,
                    EntityQueryOp.EQ, cCompany.CompanyCode)
            );
        }
    }
}

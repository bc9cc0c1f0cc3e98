using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.MagentoSoap;
using WindowsApplication2.Settings;

namespace WindowsApplication2.ApiClasses
{
    /// <summary>
    /// The link to a Magento web store: its address, API user and key, the date new orders are
    /// read from and the size of a stock-update batch (kept in the user's settings), the login
    /// test, the new orders read from it, orders marked shipped there, and the stock levels sent
    /// to it.
    /// </summary>
    public static class cMagento
    {
        public static string magentoUrl
        {
            get { return ApiSettings.Default.magento_Url; }
            set { ApiSettings.Default.magento_Url = value; ApiSettings.Default.Save(); }
        }

        public static string Username
        {
            get { return ApiSettings.Default.magento_Username; }
            set { ApiSettings.Default.magento_Username = value; ApiSettings.Default.Save(); }
        }

        public static string ApiKey
        {
            get { return ApiSettings.Default.magento_ApiKey; }
            set { ApiSettings.Default.magento_ApiKey = value; ApiSettings.Default.Save(); }
        }

        /// <summary>Orders placed from this date on are read.</summary>
        public static DateTime dateStart
        {
            get { return ApiSettings.Default.magento_DateStart; }
            set { ApiSettings.Default.magento_DateStart = value; ApiSettings.Default.Save(); }
        }

        /// <summary>How many stock levels go to the web store in one call.</summary>
        public static int updateBatchSize
        {
            get { return ApiSettings.Default.magento_UpdateBatchSize; }
            set { ApiSettings.Default.magento_UpdateBatchSize = value; ApiSettings.Default.Save(); }
        }

        /// <summary>Whether stock levels are being sent now.</summary>
        public static bool stockUpdateRunning { get; set; }

        /// <summary>Stock levels waiting to be sent.</summary>
        public static int updateListCount { get { lock (updateList) return updateList.Count; } }

        private static readonly List<cMagentoStockUpdate> updateList = new List<cMagentoStockUpdate>();

        private static PortTypeClient NewClient()
        {
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = 16 * 1024 * 1024 };
            if ((magentoUrl ?? "").StartsWith("https", StringComparison.OrdinalIgnoreCase))
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            return new PortTypeClient(binding, new EndpointAddress(magentoUrl));
        }

        /// <summary>Logs in with the set user and key; answers what the store said, or why it failed.</summary>
        public static string Login()
        {
            try
            {
                PortTypeClient client = NewClient();
                string session = client.login(Username, ApiKey);
                client.endSession(session);
                return "Login successful.";
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Magento Login");
                return "Login failed: " + ex.Message;
            }
        }

        /// <summary>
        /// Reads the web store's new orders and makes an order header for each one not on file
        /// yet; answers how many were added. A failure to reach the store is logged and answers 0.
        /// </summary>
        public static int GetNewOrders(PersistenceManager pPersMgr)
        {
            try
            {
                PortTypeClient client = NewClient();
                string session = client.login(Username, ApiKey);
                apiCustomorderInfoResponseEntity[] orders = client.apiCustomorderInfo(session, new apiCustomorderInfoRequestEntity());
                client.endSession(session);
                int added = 0;
                EntityList<WebOrderHeader> created = new EntityList<WebOrderHeader>();
                foreach (apiCustomorderInfoResponseEntity order in orders ?? new apiCustomorderInfoResponseEntity[0])
                {
                    RdbQuery query = new RdbQuery(typeof(WebOrderHeader));
                    query.AddClause(cPersistenceHelper.CompanyCodeClause);
                    query.AddClause(WebOrderHeaderDataRow.OrderNumberEntityColumn, EntityQueryOp.EQ, order.OrderNo);
                    if (pPersMgr.GetEntities<WebOrderHeader>(query).Count > 0) continue;
                    created.Add(cWebOrderHeader.Create(pPersMgr, order));
                    added++;
                }
                if (created.Count > 0) cPersistenceHelper.SaveChanges_Catch(pPersMgr, created);
                return added;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Magento GetNewOrders");
                return 0;
            }
        }

        /// <summary>
        /// Tells the web store that the order has shipped (a shipment of all its items); answers the
        /// shipment's number, or null when the store can't be reached or refuses (logged).
        /// </summary>
        public static string ShipOrder(string pOrderNo)
        {
            try
            {
                PortTypeClient client = NewClient();
                string session = client.login(Username, ApiKey);
                string shipment = client.salesOrderShipmentCreate(session, pOrderNo, new orderItemIdQty[0], "", 0, 0);
                client.endSession(session);
                return shipment;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Magento ShipOrder " + pOrderNo);
                return null;
            }
        }

        /// <summary>
        /// Queues the stock levels (a newer level of a SKU replaces one still waiting) and, unless a
        /// run is sending already, sends the queue on a thread of its own until it is empty: one login
        /// per batch of updateBatchSize, each level taken off the queue once sent. A level the store
        /// refuses is logged and dropped; when the store can't be reached the run stops (logged) and
        /// the rest waits for the next run.
        /// </summary>
        public static void UpdateStock(List<cMagentoStockUpdate> pUpdates)
        {
            lock (updateList)
            {
                foreach (cMagentoStockUpdate update in pUpdates)
                {
                    updateList.RemoveAll(u => u.Sku == update.Sku);
                    updateList.Add(update);
                }
                if (stockUpdateRunning) return;
                stockUpdateRunning = true;
            }
            new Thread(UpdateStock_Run) { IsBackground = true }.Start();
        }

        private static void UpdateStock_Run()
        {
            try
            {
                while (true)
                {
                    List<cMagentoStockUpdate> batch;
                    lock (updateList)
                    {
                        if (updateList.Count == 0) { stockUpdateRunning = false; return; }
                        batch = updateList.GetRange(0, Math.Min(Math.Max(1, updateBatchSize), updateList.Count));
                    }
                    PortTypeClient client = NewClient();
                    string session = client.login(Username, ApiKey);
                    foreach (cMagentoStockUpdate update in batch)
                    {
                        try { client.catalogInventoryStockItemUpdate(session, update.Sku, new catalogInventoryStockItemUpdateEntity { qty = cConvert.ToString(update.Quantity) }); }
                        catch (FaultException ex) { cDebug.log_ExMessage(ex, "Magento stock update " + update.Sku); }
                        lock (updateList) updateList.Remove(update);
                    }
                    client.endSession(session);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Magento stock update");
                stockUpdateRunning = false;
            }
        }
    }
}

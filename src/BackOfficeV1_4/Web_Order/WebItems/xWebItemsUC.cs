/*
 * Lists web item records (InvWebField) in a grid and runs bulk operations against whichever web
 * store WebOrderSettings.Default.WebApiName names. LoadData replaces the shared webItems list and
 * rebinds it through mWebItemsBS. Every bulk action edits the entities in that list in place and
 * then saves them through cPersMgr, so what an action touches depends on what was last loaded and
 * on the Show Inactive box. While Auto Refresh is checked, a WinForms timer reloads the list and
 * restarts itself with the interval picked in the frequency combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using Model;
using BackOfficeV1_4.Settings.WebOrder;



namespace BackOfficeV1_4.Web_Order.WebItems
{
    public partial class xWebItemsUC : UserControl
    {
        /// <summary>
        /// Holds the rows the grid is showing. LoadData swaps in a new list on each call, and the
        /// handlers read this field when they run, so they act on the most recent load.
        /// </summary>
        private List<InvWebField> webItems;
        /// <summary>
        /// Taken only in LoadData, where it keeps the fetch, the rebinding and the logging of one
        /// reload together.
        /// </summary>
        private readonly object dbLock = new object();
        /// <summary>
        /// Interval in milliseconds that the timer picks up on its next tick. The default of 3000
        /// matches the timer's designer interval and the third combo entry, "Every 3 Seconds".
        /// </summary>
        int _refreshInterval = 3000;

        public xWebItemsUC()
        {
            InitializeComponent();
            ConfigureBindingSources();
           
            // Shows the third entry so that the displayed frequency agrees with _refreshInterval
            // and the timer's starting interval.
            this.cboxRefreshFrequency.Text = this.cboxRefreshFrequency.Properties.Items[2].ToString();
        }

        /// <summary>
        /// Replaces the designer's type-only DataSource with a real, empty list, so the grid is
        /// bound to something before the first load runs.
        /// </summary>
        private void ConfigureBindingSources()
        {
            webItems = new List<InvWebField>();
            mWebItemsBS.DataSource = webItems;
            gridControl1.DataSource = mWebItemsBS;
        }

        /// <summary>
        /// Fetches the records with cInvWebField.getList(showInactive) and rebinds both the binding
        /// source and the grid. The rebind is needed because each call produces a new list object,
        /// and the old binding would still point at the previous one.
        /// </summary>
        private void LoadData(bool showInactive)
        {
            lock (dbLock)
            {
                this.webItems = cInvWebField.getList(showInactive).ToList();
                this.mWebItemsBS.DataSource = webItems;
                this.gridControl1.DataSource = this.mWebItemsBS;

                // Makes the view re-read its rows from the newly bound list.
                gridView1.RefreshData();

                cDebug.log(true, string.Format("mWebItems Show Inactive: {0}, Count: {1}",
                    this.checkShowInactive.Checked, this.webItems.Count));
            }
        }

        /// <summary>
        /// Entry point for callers outside the control. It passes showInactive straight through
        /// without reading checkShowInactive, so the grid can differ from the checkbox until the
        /// next reload that reads it.
        /// </summary>
        public void RefreshControl(bool showInactive = false)
        {
            LoadData(showInactive);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, as when nothing is selected or
                // the auto-filter row has focus.
                if (this.gridView1.FocusedRowHandle < 0) return;
                // Turns the view's row handle into an index in the bound list, which is webItems,
                // so the index can be used directly. For example, after sorting, the row shown at
                // handle 0 may be list index 7.
                int gridIndex = this.gridView1.GetDataSourceRowIndex(this.gridView1.FocusedRowHandle);
                xWebItemEdit editForm = new xWebItemEdit(webItems[gridIndex]);
                editForm.ShowDialog();
                // Reloads once the dialog closes, whatever it returned, so the grid shows anything
                // the dialog saved.
                LoadData(checkShowInactive.Checked);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Uses the bool overload for adding a new item, where buttonEdit_Click passes an
            // existing entity instead.
            xWebItemEdit editForm = new xWebItemEdit(true);
            editForm.ShowDialog();
            LoadData(checkShowInactive.Checked);
        }

        private void buttonRefetchWebItems_Click(object sender, EventArgs e)
        {
            LoadData(checkShowInactive.Checked);
        }

        /// <summary>
        /// Picks the retrieval path by exact string comparison on the configured API name, and does
        /// nothing for any other value. The NOP Commerce branch only sets Form1.GetProductsFromSite
        /// and retrieves nothing in this control.
        /// </summary>
        private void buttonRetreiveAllSiteItems_Click(object sender, EventArgs e)
        {
            string webAPI = WebOrderSettings.Default.WebApiName;
            if (webAPI == "Api2Cart") RetrieveAllWebSiteItems_Api2Cart();
            else if (webAPI == "AspDotNetStorefront") RetrieveAllWebSiteItems_AspDotNetStorefront();
            else if (webAPI == "NOP Commerce") Form1.GetProductsFromSite = true;
        }

        /// <summary>
        /// Asks three questions: whether to continue, whether to clear ids, and whether to create
        /// new items. It then walks every product returned by a2cInterface.getProductList and links
        /// each one to a web item, matching by SKU first, then by name, and creating a new item
        /// only when neither matches and the user agreed.
        /// </summary>
        private void RetrieveAllWebSiteItems_Api2Cart()
        {
            string msg = "This will pull all web site items and try to match them";
            msg += Environment.NewLine + "to items in DaldaRix. This could take some time";
            msg += Environment.NewLine + "to complete. Do you want to continue?             ";
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                msg = "Do you want to clear existing web ids?";
                result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Clear Existing", MessageBoxButtons.YesNo);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Ids are cleared only on the items currently loaded, which depends on Show
                    // Inactive. They are stored by the save below.
                    foreach (var webItem in webItems)
                        webItem.WebId = null;
                }
                bool createNew = false;
                msg = "Do you want to create new web items for retrieved items?";
                createNew = (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Create New", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes);
                int newEntities = 0;
                int readPos = 0;
                // Placeholder total for the first progress update, used until the product count is
                // known.
                int readCount = 1;
                cProgressBox.Show();
                cProgressBox.UpdateProgress(readPos, readCount, "Retrieving Items");

                try
                {
                    // CacheOnly searches only entities already held by the persistence manager, so
                    // web items that were never loaded into its cache cannot be matched.
                    QueryStrategy queryStrategy = QueryStrategy.CacheOnly;

                    List<BackOfficeV1_4.Web_Order.Api2Cart.Json.Product> productList =
                        BackOfficeV1_4.Web_Order.Api2Cart.a2cInterface.getProductList();

                    cDebug.log_True(string.Format("productList Count: {0}", productList.Count));
                    readCount = productList.Count;
                    // Each product's u_model is compared with WebSku. Only when that fails is its
                    // name compared with WebName.
                    foreach (BackOfficeV1_4.Web_Order.Api2Cart.Json.Product tProd in productList)
                    {
                        readPos++;
                        cProgressBox.UpdateProgress(readPos, readCount, "Processing Items");
                        //See if we can find an item with a matching sku
                        RdbQuery webItemsQuery = new RdbQuery(typeof(InvWebField));
                        webItemsQuery.AddClause(InvWebFieldDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                        webItemsQuery.AddClause(InvWebFieldDataRow.WebSkuEntityColumn, EntityQueryOp.EQ, tProd.u_model);
                        // GetEntity returns a null entity rather than null when nothing matches,
                        // which is why the result is tested with IsNullEntity.
                        InvWebField vField = cPersMgr.GetEntity<InvWebField>(webItemsQuery, queryStrategy);
                        if (!vField.IsNullEntity)
                        {
                            vField.WebId = tProd.id;
                            // Records the product id against tProd.apiPk as well as on WebId, so
                            // the per-site id list and WebId stay in step.
                            cInvWebField.Api2CartProdIds_update(vField, true, tProd.apiPk, tProd.id);
                        }
                        else
                        {
                            //See if we can find an item with a matching name
                            webItemsQuery = new RdbQuery(typeof(InvWebField));
                            webItemsQuery.AddClause(InvWebFieldDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                            webItemsQuery.AddClause(InvWebFieldDataRow.WebNameEntityColumn, EntityQueryOp.EQ, tProd.name);
                            vField = cPersMgr.GetEntity<InvWebField>(webItemsQuery, queryStrategy);
                            if (!vField.IsNullEntity)
                            {
                                vField.WebId = tProd.id;
                                cInvWebField.Api2CartProdIds_update(vField, true, tProd.apiPk, tProd.id);
                            }
                            else if (createNew)
                            {
                                //Create a new Web Item
                                vField = InvWebField.Create(Form1.mPersMgr, cCompany.CompanyCode);
                                newEntities++;

                                // Copies the product's id, name, model, description, price and
                                // brand into the new item.
                                vField.WebId = tProd.id;
                                vField.WebName = tProd.name;
                                vField.WebSku = tProd.u_model;
                                vField.WebDescription = tProd.description;
                                vField.WebPrice = tProd.price;
                                vField.ManufacturerId = tProd.u_brand;

                                // Loads the item's per-site id records before the update, so the
                                // update applies to that loaded set.
                                cInvWebField.Api2CartProdIds_load(vField);
                                cInvWebField.Api2CartProdIds_update(vField, true, tProd.apiPk, tProd.id);
                                // Links inventory records whose Sku equals the new WebSku to the
                                // item.
                                FindMatchingInventoryItems(vField, vField.WebSku);
                                // Adding the item to webItems puts it in the list handed to
                                // SaveAllChanges_General below.
                                this.webItems.Add(vField);
                            }
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Failures are logged only. The loop stops at the failing product, and the
                    // save below still runs, keeping every match made before the failure.
                    string exMsg = "WSI Get Result Exception Caught.";
                    exMsg += Environment.NewLine + "Message: {0}";
                    exMsg += Environment.NewLine + "StackTrace: {1}";
                    cDebug.log_True(string.Format(exMsg, ex.Message, ex.StackTrace));
                }
                // Matched and cleared ids are saved as well as new items, so the save runs
                // whether or not an item was created.
                cProgressBox.UpdateProgress(readPos, readCount, "Saving Changes");
                cPersMgr.SaveAllChanges_General(webItems);
                cProgressBox.Close();
            }
           
        }

        /// <summary>
        /// Asks the same three questions, then hands retrieval to
        /// cAspDotNetStorefront.RetrieveAllWebSiteItems. Any exception is swallowed, and the
        /// progress box closes either way.
        /// </summary>
        private void RetrieveAllWebSiteItems_AspDotNetStorefront()
        {
            string msg = "This will pull all web site items and try to match them";
            msg += Environment.NewLine + "to items in DaldaRix. This could take some time";
            msg += Environment.NewLine + "to complete. Do you want to continue?             ";
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                msg = "Do you want to clear existing web ids?";
                result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Clear Existing", MessageBoxButtons.YesNo);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (var webItem in webItems)
                        webItem.WebId = null;
                }
                bool createNew = false;
                msg = "Do you want to create new web items for retrieved items?";
                createNew = (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Create New", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes);
                int readPos = 0;
                int readCount = 1;
                cProgressBox.Show();
                cProgressBox.UpdateProgress(readPos, readCount, "Retrieving Items");
                try
                {
                    BackOfficeV1_4.Web_Order.AspDotNetStorefront.cAspDotNetStorefront.RetrieveAllWebSiteItems();
                }
                catch { }
                cProgressBox.Close();
            }
        }

        /// <summary>
        /// Acts only when vField has no linked inventory. It looks in the cache for an inventory
        /// record of the current company whose Sku equals webSku and points the first match at
        /// vField. If that match is a style main item, every inventory whose StyleParentItemNum
        /// equals its ItemNum is also linked and flagged IsWebItem. Any exception is swallowed,
        /// leaving whatever links were already made.
        /// </summary>
        public static void FindMatchingInventoryItems(InvWebField vField, string webSku)
        {
            try
            {
                //Find inventory items
                if (vField.Inventories.Count == 0)
                {
                    RdbQuery itemsQuery = new RdbQuery(typeof(Inventory));
                    itemsQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                    itemsQuery.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, webSku);
                    EntityList<Inventory> invItems = new EntityList<Inventory>();
                    invItems.ReplaceRange(cPersMgr.GetEntities<Inventory>(itemsQuery, QueryStrategy.CacheOnly));
                    if (invItems.Count > 0)
                    {
                        // When several inventory records share the SKU, only the first one
                        // returned is linked.
                        Inventory invItem = invItems[0];
                        invItem.InvWebFieldId = vField.Id;
                        if (invItem.IsStyleMainItem == true)
                        {
                            itemsQuery = new RdbQuery(typeof(Inventory));
                            itemsQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                            itemsQuery.AddClause(InventoryDataRow.StyleParentItemNumEntityColumn, EntityQueryOp.EQ, invItem.ItemNum);
                            EntityList<Inventory> subItems = new EntityList<Inventory>();
                            subItems.ReplaceRange(cPersMgr.GetEntities<Inventory>(itemsQuery, QueryStrategy.CacheOnly));
                            foreach (Inventory invSubItem in subItems)
                            {
                                invSubItem.InvWebFieldId = vField.Id;
                                invSubItem.IsWebItem = true;
                            }
                        }

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Verification runs only when the configured API name is Api2Cart; for any other name the
        /// button does nothing.
        /// </summary>
        private void buttonVerifyWebItems_Click(object sender, EventArgs e)
        {
            string webApiName = WebOrderSettings.Default.WebApiName;
            if (webApiName == "Api2Cart")
            {
                string msg = "This will verify that all WebItems exist in " + webApiName + ".";
                msg += Environment.NewLine + "This could take several minutes. Do you want to continue?";
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Continue?", MessageBoxButtons.YesNo);
                if (result == System.Windows.Forms.DialogResult.Yes)
                    VerifyWebItems_Api2Cart(webItems);
            }
        }

        /// <summary>
        /// Calls cInvWebField.VerifyWebItem once per distinct WebId. Items whose WebId is null or
        /// empty after the pass are collected, and the user may then mark them inactive and unlink
        /// their inventory. The whole list is saved at the end, whether or not any items were
        /// marked.
        /// </summary>
        private void VerifyWebItems_Api2Cart(IEnumerable<InvWebField> webItemList)
        {
            string webAPI = WebOrderSettings.Default.WebApiName;

            // Skips items whose WebId was already verified. For ids "A", "A", "", "" the call is
            // made for the first "A" and for both empty ids, because an empty id is never skipped.
            HashSet<string> checkedIds = new HashSet<string>();

            List<InvWebField> notExist = new List<InvWebField>();

            int newEntities = 0;

            int readPos = 0;
            int readCount = webItemList.Count();
            bool authError = false;

            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Verifying WebItems");

            foreach (InvWebField vField in webItemList)
            {
                readPos++;
                cProgressBox.UpdateProgress(readPos, readCount, "Verifying WebItems");

                if (!checkedIds.Contains(vField.WebId) || vField.WebId == "")
                {
                    InvWebField resultField = cInvWebField.VerifyWebItem(vField, "true");

                    cPersMgr.CheckIntermediateSave(webItemList, readPos, readCount);

                    // Adds the WebId as it reads after VerifyWebItem returns.
                    checkedIds.Add(vField.WebId);
                }

                if (vField.WebId == null || vField.WebId == "")
                {
                    // Turns a null id into "" so the item is stored with an empty id, and it joins
                    // the list offered for inactivation.
                    vField.WebId = "";
                    notExist.Add(vField);
                }
            }

            if (authError)
            {
                cDebug.log(true, "Verify WebItems error. Authentication Error.");
                string msg = "There was an error in authentication. Verification cannot continue.";
                msg += Environment.NewLine + "No pending changes will be saved because of this error.            ";
                msg += Environment.NewLine + "This could be because of an expired password. Please check your    ";
                msg += Environment.NewLine + "settings and try again.                                            ";
                DevExpress.XtraEditors.XtraMessageBox.Show(msg);
            }
            else
            {
                cDebug.log(true, string.Format("Verify WebItems done. Entities Created: {0}", newEntities));

                // The counters are reused for the progress shown during the inactivation pass.
                readPos = 0;
                readCount = notExist.Count;

                if (notExist.Count > 0)
                {
                    string plSingular = "item";
                    // Chooses the noun by count: one item gives "1 item found…", three give "3
                    // items found…".
                    if (notExist.Count > 1) plSingular = "items";
                    string msg = notExist.Count.ToString() + " " + plSingular + " found to not exist on " + webAPI + ".";
                    msg += Environment.NewLine + "Do you want to mark these as inactive?"; ;
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Mark Inactive?", MessageBoxButtons.YesNo);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        cDebug.log(true, string.Format("Verify WebItems setting inactive items. Count: {0}", readCount));
                        foreach (InvWebField vField in notExist)
                        {
                            readPos++;
                            cProgressBox.UpdateProgress(readPos, readCount, "Marking Inactive");
                            // Works from a copy, repeatedly taking the first entry and removing it
                            // until none are left, so the loop never walks vField.Inventories
                            // itself while clearing links to vField.
                            EntityList<Inventory> invItems = new EntityList<Inventory>();
                            invItems.ReplaceRange(vField.Inventories);
                            while (invItems.Count > 0)
                            {
                                Inventory invItem = invItems[0];
                                invItems.Remove(invItem);
                                // Clears only links that still point at this web item.
                                if (invItem.InvWebFieldId == vField.Id)
                                    invItem.InvWebFieldId = null;
                            }
                            vField.Inactive = true;
                        }
                    }
                }
                cProgressBox.UpdateProgress(0, 1, "Saving Changes");
                // The logged count is the size of the whole list, not the number of entities that
                // actually changed.
                cDebug.log(true, string.Format("Preparing to save changes. Entities with changes count: {0}",
                    webItemList.Count()));
                DateTime start = DateTime.Now;
                // Saves the whole list, including items that were verified but not marked
                // inactive.
                cPersMgr.SaveAllChanges_General(webItemList, 5);
                cDebug.log(true, "Total Save Time " + cConvert.ToTimeDuration(start, DateTime.Now));
                cProgressBox.UpdateProgress(1, 1, "Saving Changes");
            }

            cProgressBox.Close();

        }

        /// <summary>
        /// For each loaded web item, picks one inventory record as the price source. It prefers the
        /// first record that is inactive or a style main item, then the first with no Size and no
        /// Attribute, then simply the first linked record. Items with null or empty Inventories are
        /// left alone. Nothing is saved here; the changes stay on the entities in webItems.
        /// </summary>
        private void buttonUpdatePrices_Click(object sender, EventArgs e)
        {
            foreach (InvWebField webField in webItems)
            {
                // The null-conditional gives null when Inventories is null, which sends the loop
                // to the next item.
                var items = webField.Inventories?.Where(x => x.Inactive == true || x.IsStyleMainItem == true);
                if (items == null)
                {
                    continue; ;
                }
                if (items.Count() > 0)
                {
                    UpdatePriceInformation(webField, items.First());
                }
                else
                {
                    items = webField.Inventories.Where(x => string.IsNullOrEmpty(x.Size) && string.IsNullOrEmpty(x.Attribute));
                    if (items.Count() > 0)
                    {
                        UpdatePriceInformation(webField, items.First());
                    }
                    else if (webField.Inventories.Count > 0)
                    {
                        UpdatePriceInformation(webField, webField.Inventories.First());
                    }
                }
            }
        }


        /// <summary>
        /// Copies the source record's Price to WebPrice and sets each non-deleted price level from
        /// the matching PriceLevel1 to PriceLevel5. Change flags are set only when a value really
        /// differs, which lets later pushes tell changed prices apart.
        /// </summary>
        private void UpdatePriceInformation(InvWebField vField, Inventory pItem)
        {
            if (vField.WebPrice != cConvert.ToDecimal(pItem.Price))
            {
                vField.WebPrice = cConvert.ToDecimal(pItem.Price);
                vField.WebPriceChanged = true; 
            }
            foreach (InvWebPriceLevel vPlv in vField.InvWebPriceLevels)
            {
                // A Deleted value of null counts as not deleted.
                if (vPlv.Deleted != true)
                {
                    decimal newPrice = 0;
                    switch (vPlv.PriceLevel)
                    {
                        // Level 0 leaves newPrice at 0, so the fallback below gives it the base
                        // Price.
                        case 0:
                            break;
                        case 1:
                            newPrice = cConvert.ToDecimal(pItem.PriceLevel1);
                            break;
                        case 2:
                            newPrice = cConvert.ToDecimal(pItem.PriceLevel2);
                            break;
                        case 3:
                            newPrice = cConvert.ToDecimal(pItem.PriceLevel3);
                            break;
                        case 4:
                            newPrice = cConvert.ToDecimal(pItem.PriceLevel4);
                            break;
                        case 5:
                            newPrice = cConvert.ToDecimal(pItem.PriceLevel5);
                            break;
                        default:
                            newPrice = cConvert.ToDecimal(pItem.Price);
                            break;
                    }
                    // A zero level price falls back to the base price. For example, level 3 with
                    // PriceLevel3 of 0 and Price of 12.50 becomes 12.50.
                    if (newPrice == 0) newPrice = cConvert.ToDecimal(pItem.Price);
                    if (vPlv.Price != newPrice)
                    {
                        vPlv.Price = newPrice;
                        vPlv.PriceChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// The button stays disabled while the push runs. The Api2Cart and storefront branches run
        /// synchronously. The NOP Commerce branch awaits, so the UI keeps responding, and the
        /// button is enabled again only after the await completes. An unknown API name shows no
        /// prompt and simply re-enables the button.
        /// </summary>
        private async void buttonPushPricesToSite_Click(object sender, EventArgs e)
        {
            buttonPushPricesToSite.Enabled = false;
            // The {0} placeholder is filled in with the API name in each branch.
            string msg = "This will update all prices on your {0} website.";
            msg += Environment.NewLine + "This cannot be undone, and it is recommended you review the current";
            msg += Environment.NewLine + "prices before proceeding. Do you want to continue?";
            string webApi = WebOrderSettings.Default.WebApiName;
            if (webApi == "Api2Cart")
            {
                msg = string.Format(msg, "Api2Cart");
                DialogResult aResult = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Continue?", MessageBoxButtons.YesNo);
                if (aResult == System.Windows.Forms.DialogResult.Yes) UpdateSitePrices_Api2Cart();
            }
            else if (webApi == "AspDotNetStorefront")
            {
                msg = string.Format(msg, "AspDotNetStorefront");
                DialogResult aResult = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Continue?", MessageBoxButtons.YesNo);
                if (aResult == System.Windows.Forms.DialogResult.Yes) BackOfficeV1_4.Web_Order.AspDotNetStorefront.cAspDotNetStorefront.UpdateSitePrices_All(webItems);
            }
            else if (webApi == "NOP Commerce")
            {
                msg = string.Format(msg, "NOP_Commerce");
                DialogResult aResult = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Continue?", MessageBoxButtons.YesNo);
                if (aResult == System.Windows.Forms.DialogResult.Yes)
                {
                    await BackOfficeV1_4.Web_Order.NOP_Commerce.Helpers.NOP_WebOrderAdapter.UpdateSitePrices_All(webItems);
                    XtraMessageBox.Show("Prices Pushed");
                }
            }
            buttonPushPricesToSite.Enabled = true;
        }

        /// <summary>
        /// Sends WebPrice for every loaded item whose Inactive is exactly false, one
        /// a2cProductUpdate per item keyed by WebId. The first exception ends the loop silently and
        /// skips the remaining items, and the progress box still closes.
        /// </summary>
        public void UpdateSitePrices_Api2Cart()
        {
            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Processing Items");

            try
            {
                // A null Inactive gives null from ?.Equals, and ?? false turns that into false, so
                // items with no Inactive value are left out.
                var validWebItems = webItems.Where(x => x.Inactive?.Equals(false) ?? false);

                int readPos = 0;
                // Count() runs the deferred filter once, and the foreach below runs it again.
                int readCount = validWebItems.Count();
                bool authError = false;
                cProgressBox.UpdateProgress(readPos, readCount, "Processing Items");

                foreach (InvWebField vf in validWebItems)
                {
                    readPos++;
                    cProgressBox.UpdateProgress(readPos, readCount, "Processing Items");
                   
                    if (authError)
                    {
                        break;
                    }

                    var update = new BackOfficeV1_4.Web_Order.Api2Cart.a2cProductUpdate(vf.WebId);
                    update.price = vf.WebPrice;
                    BackOfficeV1_4.Web_Order.Api2Cart.a2cInterface.UpdateProduct(vf, update);
                }
                
            }
            catch { }
            cProgressBox.Close();
        }

        private void buttonPushQtysToSite_Click(object sender, EventArgs e)
        {
            buttonPushQtysToSite.Enabled = false;
            // Passes every inventory record linked to a loaded item. The confirmation message
            // appears only after ShowForm returns.
            xWebInvQtyUpdate.ShowForm(webItems.SelectMany(x => x.Inventories));
            XtraMessageBox.Show("Quantities Pushed");
            buttonPushQtysToSite.Enabled = true;
        }

        /// <summary>
        /// Applies the per-site id list chosen in xApi2CartMultiSiteSet to every loaded item, but
        /// only if the form returned at least one entry. A failure on one item is swallowed so the
        /// rest are still updated, and all changes are saved once at the end.
        /// </summary>
        private void buttonApi2CartMultiSiteSet_Click(object sender, EventArgs e)
        {
            try
            {
                List<Api2Cart.a2cProductId> prodApiPkIdList = xApi2CartMultiSiteSet.ShowForm();

                if (prodApiPkIdList.Count > 0)
                {
                    int readPos = 0;
                    int readCount = webItems.Count;
                    cProgressBox.Show();
                    cProgressBox.UpdateProgress(readPos, readCount, "Updating Items");

                    foreach (InvWebField vf in webItems)
                    {
                        readPos++;
                        cProgressBox.UpdateProgress(readPos, readCount, "Updating Items");
                        try
                        {
                            cInvWebField.Api2CartProdIds_set(vf, prodApiPkIdList);
                        }
                        catch { }
                    }
                    cPersMgr.SaveAllChanges_General(webItems);
                    cProgressBox.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Reloads so the grid follows the new Show Inactive setting.
        /// </summary>
        private void checkShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            LoadData(checkShowInactive.Checked);
        }

        /// <summary>
        /// Clears WebId and WebGUID on every loaded item and saves them. The button is shown only
        /// to system administrators, as set in xWebItemsUC_Load. The progress box closes whether or
        /// not the save throws.
        /// </summary>
        private void buttonClearWebIds_Click(object sender, EventArgs e)
        {
            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Processing Items");
            try
            {
                // This is the same list object as webItems, not a copy, so the grid's own rows are
                // the ones being cleared.
                List<InvWebField> webItemList = webItems;

                int readPos = 0;
                int readCount = webItemList.Count();
                cProgressBox.UpdateProgress(readPos, readCount, "Processing Items");

                foreach (InvWebField vf in webItemList)
                {
                    readPos++;
                    cProgressBox.UpdateProgress(readPos, readCount, "Processing Items");
                    vf.WebId = null;
                    vf.WebGUID = null;
                }
                cPersMgr.SaveChanges_base(webItemList, false);
                
            }
            catch { }
            cProgressBox.Close();
            // A plain refresh is enough here, because the bound objects were edited in place and
            // no new list was loaded.
            gridView1.RefreshData();
        }

        private void xWebItemsUC_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits the Clear WebIds button to system administrators.
                buttonClearWebIds.Visible = cEmployee.isSysAdmin;
                LoadData(checkShowInactive.Checked);
                // Checking Auto Refresh here, when its value changes, also runs
                // chkAutoRefresh_CheckedChanged, which shows the frequency combo and starts the
                // timer.
                chkAutoRefresh.Checked = true;
                this.dataRefreshTimer.Start();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Stops the timer first and starts it again only after the reload, so the next tick comes
        /// a full interval after this load finishes. The new interval is applied here, so a changed
        /// frequency takes effect from the following cycle. For example, choosing "Once a Minute"
        /// while a 3 s wait is pending gives one more tick at 3 s, then 60000 ms between ticks.
        /// When Auto Refresh is unchecked, the timer stays stopped until the box is checked again.
        /// </summary>
        private void dataRefreshTimer_Tick(object sender, EventArgs e)
        {

            dataRefreshTimer.Stop();
            dataRefreshTimer.Interval = _refreshInterval;
            if (chkAutoRefresh.Checked)
            {
                LoadData(checkShowInactive.Checked);
                dataRefreshTimer.Start();
            }
        }

        /// <summary>
        /// Unchecking only hides the combo. The timer does not stop until its next tick, where the
        /// check in dataRefreshTimer_Tick leaves it stopped.
        /// </summary>
        private void chkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            cboxRefreshFrequency.Visible = chkAutoRefresh.Checked;
            if (chkAutoRefresh.Checked)
            {
                this.dataRefreshTimer.Start();
            }
        }

        private void cboxRefreshFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches on the displayed text rather than the index. Text that is not one of the six
            // entries leaves _refreshInterval unchanged.
            switch(cboxRefreshFrequency.Text)
            {
                case "Every Second":
                    _refreshInterval = 1000;
                    break;
                case "Every 2 Seconds":
                    _refreshInterval = 2000;
                    break;
                case "Every 3 Seconds":
                    _refreshInterval = 3000;
                    break;
                case "Every 5 Seconds":
                    _refreshInterval = 5000;
                    break;
                case "Every 7 Seconds":
                    _refreshInterval = 7000;
                    break;
                case "Once a Minute":
                    _refreshInterval = 60000;
                    break;
            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void btnPushWebProducts_Click(object sender, EventArgs e)
        {
            // Acts only for NOP Commerce. It passes the result of
            // NOP_WebOrderAdapter.LoadAllProducts, together with Form1.mPersMgr, to
            // PushInvWebFields_NOP_Commerce. For any other API name the button does nothing.
            switch (WebOrderSettings.Default.WebApiName)
            {
                case "NOP Commerce":
                    BackOfficeV1_4.Web_Order.NOP_Commerce.Helpers.NOP_WebOrderAdapter
                        .PushInvWebFields_NOP_Commerce(Form1.mPersMgr,
                        BackOfficeV1_4.Web_Order.NOP_Commerce.Helpers.NOP_WebOrderAdapter.LoadAllProducts());
                    break;
            }

        }
    }
}

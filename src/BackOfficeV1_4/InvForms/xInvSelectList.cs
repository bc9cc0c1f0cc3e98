/*
 * Runs a modal inventory picker. The static ShowForm* methods set up a new instance's filter and
 * the static store fields, show the form as a dialog, and then return the static returnList of
 * chosen items. Data loads one page at a time: LoadData fetches store quantity rows, releases
 * unchanged cached entities, runs a paged query built from invFilter, fills in on-hand and
 * on-order figures, and binds list items to the grid. Before each page move, filter change or
 * Select, the quantities typed on the current page are merged into returnList. The grid's auto
 * filter row never hides rows itself; Apply copies its values into invFilter and queries again
 * from page 1.
 */
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvSelectList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Store whose quantities are shown and used for on-hand and on-order figures. Because it
        /// is static, every instance shares it; the constructor resets it to the current inventory
        /// group, and ShowFormPO and ShowFormTransfer overwrite it after construction.
        /// </summary>
        static private long? sourceStore = null;
        /// <summary>
        /// Destination store for transfers. When it is non-null, SetOnHandTempAlt fills OnHandDest
        /// and shows the destination on-hand column. It is reset to null on every construction.
        /// </summary>
        static private long? destStore = null;
        /// <summary>
        /// These static exclusion flags are reset to false on every construction, so a value set
        /// for one dialog does not carry into the next.
        /// </summary>
        static private bool excludeNonNormPo = false;
        static private bool excludeNonSalePo = false;
        static private bool excludeNonSales = false;
        static private bool excludeNonSalesOrder = false;
        static private bool excludeNonServiceOrder = false;
        static private bool excludeNonTransfer = false;

        /// <summary>
        /// Inventory entities for the current page only. They are replaced on each LoadData, and
        /// their unchanged rows are released from the persistence manager first.
        /// </summary>
        private EntityList<Inventory> mInventory;
        /// <summary>
        /// Rows actually bound to the grid, built from mInventory. The order quantity typed by the
        /// user lives in their TempQty field.
        /// </summary>
        private List<Helper_Classes.cInvListItem> mInvListItem;
        /// <summary>
        /// Store quantity rows for the source store, optionally limited to one vendor. The first
        /// row's StoreName supplies the store shown in the heading label.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQty;
        /// <summary>
        /// Search criteria used to build the paged query. It is also round-tripped through the
        /// filter dialog and written from the grid's auto filter row.
        /// </summary>
        private cInvBuildFilter invFilter;
        /// <summary>
        /// Built from invFilter the first time data loads after the filter changes. It is set back
        /// to null whenever the filter changes, and otherwise it is only moved to a different
        /// CurrentPage.
        /// </summary>
        private PagedRdbQuery pagedQuery;
        /// <summary>
        /// Page number, starting at 1. After each load it is overwritten with the query's
        /// CurrentPage, so it always matches the page actually fetched.
        /// </summary>
        private int pageId;
        /// <summary>
        /// Selections gathered across every visited page. It is static so that ShowForm can still
        /// return it after the form has been disposed. Load gives each dialog a fresh empty list.
        /// </summary>
        static private List<cInvSelect> returnList;
        /// <summary>
        /// In single-select mode the grid uses checkbox row selection and the order quantity column
        /// is hidden. Select then returns the checked rows instead of typed quantities.
        /// </summary>
        private bool singleSelect;
        /// <summary>
        /// Set to false while filter values are being written to or read from the auto filter row,
        /// and set back to true afterwards.
        /// </summary>
        private bool allowFilter = true;

        private string destinationStore;

        public xInvSelectList(bool isSingleSelect = false)
        {
            // The designer setup must run first because the following lines overwrite the form
            // caption and depend on the components it creates.
            InitializeComponent();
            this.Text = cProgram.ProgramName;
            pageId = 1;
            this.invFilter = new cInvBuildFilter();
            this.singleSelect = isSingleSelect;

            // The static store and exclusion state is reset here. Static entry points that need
            // different values must set them after this constructor returns, as ShowFormPO and
            // ShowFormTransfer do.
            sourceStore = cCompany.currentInvGroupId;
            destStore = null;
            excludeNonNormPo = false;
            excludeNonSalePo = false;
            excludeNonSales = false;
            excludeNonSalesOrder = false;
            excludeNonServiceOrder = false;
            excludeNonTransfer = false;
        }

        /// <summary>
        /// General picker with no vendor, style or transfer restriction. The style-parent criterion
        /// is cleared explicitly so that a default in cInvBuildFilter cannot narrow the list.
        /// ShowDialog blocks until Select or Cancel closes the form, and the returned list is
        /// whatever those handlers left in returnList.
        /// </summary>
        static public List<cInvSelect> ShowForm(bool isSingleSelect = false)
        {
            xInvSelectList mForm = new xInvSelectList(isSingleSelect);
            mForm.invFilter.StyleParentItemNum = null;
            mForm.invFilter.StyleParentItemNum_Check = false;
            mForm.ShowDialog();
            mForm.Dispose();
            return returnList;
        }

        /// <summary>
        /// Narrows both the inventory query and the store quantity load to one vendor: with
        /// Vendor_Check true, LoadData calls getActive_Vend instead of getActive.
        /// </summary>
        static public List<cInvSelect> ShowForm(string vendorName)
        {
            xInvSelectList mForm = new xInvSelectList(false);
            mForm.invFilter.Vendor = vendorName;
            mForm.invFilter.Vendor_Check = true;
            mForm.invFilter.StyleParentItemNum = null;
            mForm.invFilter.StyleParentItemNum_Check = false;
            mForm.ShowDialog();
            mForm.Dispose();
            return returnList;
        }

        /// <summary>
        /// Picker for purchase orders. It adds the vendor restriction and ExcludeNonNormPo to the
        /// filter. The source store is assigned after construction because the constructor would
        /// otherwise reset it to the current inventory group.
        /// </summary>
        static public List<cInvSelect> ShowFormPO(string vendorName, long store)
        {
            xInvSelectList mForm = new xInvSelectList(false);
            mForm.invFilter.Vendor = vendorName;
            mForm.invFilter.Vendor_Check = true;
            mForm.invFilter.ExcludeNonNormPo = true;
            mForm.invFilter.StyleParentItemNum = null;
            mForm.invFilter.StyleParentItemNum_Check = false;
            sourceStore = store;
            mForm.ShowDialog();
            mForm.Dispose();
            return returnList;
        }

        /// <summary>
        /// Restricts the list to the items under one style parent. A null styleParentItemNum is
        /// still passed on with the check flag set.
        /// </summary>
        static public List<cInvSelect> ShowFormStyle(long? styleParentItemNum)
        {
            xInvSelectList mForm = new xInvSelectList(false);
            mForm.invFilter.StyleParentItemNum = styleParentItemNum;
            mForm.invFilter.StyleParentItemNum_Check = true;

            mForm.ShowDialog();
            mForm.Dispose();
            return returnList;
        }

        /// <summary>
        /// Picker for transfers. It sets both stores, so the grid shows on-hand figures for the
        /// source and, if _destStore is given, for the destination as well. The transfer exclusion
        /// is set both in the static flag and in the filter.
        /// </summary>
        static public List<cInvSelect> ShowFormTransfer(long _sourceStore, long? _destStore = null)
        {
            xInvSelectList mForm = new xInvSelectList(false);
            sourceStore = _sourceStore;
            destStore = _destStore;
            excludeNonTransfer = true;
            mForm.invFilter.ExcludeNonTransfer = true;
            mForm.invFilter.StyleParentItemNum = null;
            mForm.invFilter.StyleParentItemNum_Check = false;
            mForm.ShowDialog();
            mForm.Dispose();
            return returnList;
        }

        private void xInvSelectList_Load(object sender, EventArgs e)
        {

            // The collections are created here rather than in the constructor, so they exist only
            // once the form is loading and are always empty at the first LoadData.
            mInventory = new EntityList<Inventory>();
            mInvListItem = new List<cInvListItem>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();

            // This replaces the designer's typed data source with the list-item collection. Later
            // column field names therefore refer to cInvListItem members, not Inventory members.
            mInventoryBS.DataSource = mInvListItem;
            this.colSku.FieldName = "Sku";
            this.colDescription.FieldName = "Description";
            this.colDescription2.FieldName = "Description2";
            // The captions for the extra description and user-defined columns come from company
            // settings, so a column's heading follows each company's own label for that field.
            this.colDescription2.Caption = cCompany.Description2Label;
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Caption = cCompany.Description3Label;
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Caption = cCompany.Description4Label;
            this.colSize.FieldName = "Size";
            this.colAttribute.FieldName = "Attribute";
            this.colDeptName.FieldName = "DepartmentName";
            this.colCategoryCode.FieldName = "CategoryName";
            // The order quantity column edits TempQty on the list items. LoadTempSelectedItems
            // later reads that field to build the selection. The designer's green row highlight is
            // keyed to this column and applies when its value is above 0.
            this.colorderQty.FieldName = "TempQty";
            colUdf1.Caption = cCompany.UDF1Label;
            colUdf2.Caption = cCompany.UDF2Label;
            colUdf3.Caption = cCompany.UDF3Label;
            colUdf4.Caption = cCompany.UDF4Label;
            colUdf5.Caption = cCompany.UDF5Label;

            // These lookup lists are filled once per dialog. buttonChangeFilter_Click searches
            // them to turn a filter's department, category or vendor code back into the
            // description shown in the auto filter row.
            invFilter.CategoryList.ReplaceRange(cCategory.getActive(false));
            invFilter.DepartmentList.ReplaceRange(cDepartment.getActive(false));
            invFilter.VendorList.ReplaceRange(cVendor.getActive(false));

            // returnList must exist before LoadData and the count label, and must start empty,
            // because it is static and may still hold the previous dialog's result.
            returnList = new List<cInvSelect>();
            LoadData();
            this.labelSelectedCount.Text = string.Format("Selected Item Count: {0}", returnList.Count);

            // In single-select mode, checkbox row selection replaces quantity entry, and
            // buttonSelect_Click reads the checked rows instead of TempQty.
            if (this.singleSelect)
            {
                this.colorderQty.Visible = false;
                this.mInventoryGV.OptionsSelection.MultiSelect = true;
                this.mInventoryGV.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            }

            // The grid helpers run after the first data bind, so they act on a grid that already
            // holds rows.
            cGridView.SearchSet(this.mInventoryGV);
            cGridColumn.NullField(this.colVendor, this.mInventoryGV);
            cGridColumn.NullField(this.colDepartments, this.mInventoryGV);
            cGridColumn.NullField(this.colCategories, this.mInventoryGV);
        }

        public void LoadData()
        {
            // Start time for the timing entry written to the debug log at the end.
            var bm = DateTime.Now;

            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Loading Data");
            try
            {
                // Store quantities are fetched for the vendor in the filter when there is one,
                // otherwise for every item. In both cases a null sourceStore falls back to the
                // current inventory group.
                if (this.invFilter.Vendor_Check)
                {
                    List<String> vendor = new List<string>();
                    vendor.Add(this.invFilter.Vendor);
                    if (sourceStore == null)
                        this.mInvStoreQty.ReplaceRange(cInvStoreQuantity.getActive_Vend(cPersMgr.mPersMgr, cCompany.currentInvGroupId, vendor));
                    else
                        this.mInvStoreQty.ReplaceRange(cInvStoreQuantity.getActive_Vend(cPersMgr.mPersMgr, sourceStore, vendor));
                }
                else
                {
                    if (sourceStore == null)
                        this.mInvStoreQty.ReplaceRange(cInvStoreQuantity.getActive(cPersMgr.mPersMgr, cCompany.currentInvGroupId));
                    else
                        this.mInvStoreQty.ReplaceRange(cInvStoreQuantity.getActive(cPersMgr.mPersMgr, sourceStore));
                }
            }
            catch
            {
                // If the quantity fetch throws, the list is emptied, so the page still loads and
                // the heading shows no store name.
                this.mInvStoreQty.Clear();
            }
            // The store name is taken from the first quantity row. With no rows, the label ends
            // after the colon, and LoadInventoryPage then appends the page number to it.
            if(this.mInvStoreQty.Count > 0)
            {
                this.labelInvGroupName.Text = "Showing Inventory for Store: " + this.mInvStoreQty[0].StoreName;
            }
            else
                this.labelInvGroupName.Text = "Showing Inventory for Store: ";

            // Before a new page replaces the old one, unchanged cached entities are released so
            // the persistence manager does not keep growing while the user pages. Entities with
            // pending changes stay cached.
            if(this.mInventory.Count > 0)
            {
                this.RemoveUnchangedEntities();
                this.mInventory.Clear();
            }
            // A new paged query is built only on the first load or after a filter change has set
            // pagedQuery to null. Paging reuses the existing query and only moves CurrentPage to
            // pageId.
            if(this.pagedQuery == null)
                this.pagedQuery = cInventory.BuildPagedQuery(this.invFilter, this.pageId);
            else
                this.pagedQuery.CurrentPage = this.pageId;
            
            this.LoadInventoryPage();
            // On-hand and on-order figures are filled in after the page entities arrive, because
            // SetOnHandTempAlt writes them onto those entities. If that fails, the page still
            // shows with the figures left empty.
            try
            {
                this.SetOnHandTempAlt();
            }
            catch
            {
            }

            // The list items are rebuilt from the freshly loaded entities, and both the binding
            // source and the grid are rebound, so the grid never shows rows from the previous
            // page.
            mInvListItem = cInvListItem.BuildList(this.mInventory, false);
            this.mInventoryBS.DataSource = this.mInvListItem;
            this.mInventoryGC.DataSource = this.mInventoryBS;

            // The progress box is closed even if no rows were loaded. An exception thrown earlier,
            // outside the two try blocks, would skip this close.
            cProgressBox.UpdateProgress(0, 1, "Loading Data");
            cProgressBox.Close();
            cDebug.log_InvSelectList("Load Inventory Page", bm);
        }

        public void LoadInventoryPage()
        {
            // The entities for the query's current page are fetched through the shared persistence
            // manager and replace the current page's contents.
            this.mInventory.ReplaceRange(Form1.mPersMgr.GetEntities<Inventory>(this.pagedQuery, QueryStrategy.Normal));
            // pageId is read back from the query instead of being trusted, so later Prev, Next and
            // Jump steps start from the page actually loaded.
            this.pageId = this.pagedQuery.CurrentPage;
            // The page number is appended, not assigned, so this relies on LoadData having just
            // reset the label. Calling this method alone would add a second " Page:" suffix.
            this.labelInvGroupName.Text += string.Format(" Page: {0}", this.pageId);

            // The navigation buttons follow the query's first and last page flags. For example,
            // Prev is disabled on page 1, so pageId cannot be stepped below 1 from the button.
            this.buttonPagePrev.Enabled = !(this.pagedQuery.IsFirstPage);
            this.buttonPageNext.Enabled = !(this.pagedQuery.IsLastPage);
            this.mInventoryGV.RefreshData();
        }

        public void RemoveUnchangedEntities()
        {
            // Only entities of the current page whose RowState is Unchanged are released. Edited
            // or added rows stay in the cache.
            var list = this.mInventory.FindAll(x => x.RowState == DataRowState.Unchanged);
            cPersMgr.RemoveEntities(list);

            // Unchanged store quantity, barcode and vendor link entities are collected from the
            // whole manager, not just from this page, and released in one call.
            EntityList<Entity> entityList = new EntityList<Entity>();
            entityList.AddRange(Form1.mPersMgr.GetEntities<InvStoreQuantity>(DataRowState.Unchanged));
            entityList.AddRange(Form1.mPersMgr.GetEntities<Barcodes>(DataRowState.Unchanged));
            entityList.AddRange(cInvVend.getUnchanged());

            cPersMgr.RemoveEntities(entityList);
        }

        public void LoadTempSelectedItems()
        {
            // Start time for this method. sp1 to sp4 add up, over all rows, the time spent looking
            // up, creating, assigning and updating the selection, and each total is logged at the
            // end.
            var bm = DateTime.Now;

            var sp1 = new TimeSpan();
            var sp2 = new TimeSpan();
            var sp3 = new TimeSpan();
            var sp4 = new TimeSpan();

            // Only rows of the current page are examined. Selections recorded from pages not shown
            // now are left exactly as they are.
            foreach (Helper_Classes.cInvListItem vItem in this.mInvListItem)
            {
                var ck1 = DateTime.Now;
                // The existing selection is matched by ItemNum, so revisiting a page updates the
                // same entry instead of adding a second one.
                cInvSelect item = returnList.Find(x => x.ItemNum == vItem.ItemNum);
                sp1 = sp1.Add(DateTime.Now.Subtract(ck1));
                ck1 = DateTime.Now;
                // When there is no entry yet, a new one is created from the row; it reaches
                // returnList only if its quantity is non-zero.
                if (item == null) item = new cInvSelect(vItem);
                sp2 = sp2.Add(DateTime.Now.Subtract(ck1));
                ck1 = DateTime.Now;
                // The typed quantity always overwrites the stored one. Clearing the cell therefore
                // clears a selection made earlier for that item.
                item.Qty = vItem.TempQty;
                sp3 = sp3.Add(DateTime.Now.Subtract(ck1));
                ck1 = DateTime.Now;
                // A null or zero quantity removes the item; any other value adds it if it is
                // missing. For example, entering 3 for item 42 adds it, and later entering 0 on
                // the same page removes it.
                if ((item.Qty == null || item.Qty == 0) && returnList.Contains(item))
                    returnList.Remove(item);
                else if (item.Qty != null && item.Qty != 0 && !returnList.Contains(item))
                    returnList.Add(item);
                sp4 = sp4.Add(DateTime.Now.Subtract(ck1));
                ck1 = DateTime.Now;
            }
            // The count shows distinct selected items across all visited pages, not the sum of
            // quantities.
            this.labelSelectedCount.Text = string.Format("Selected Item Count: {0}", returnList.Count);
            cDebug.log_InvSelectList("LoadTemp Span001", sp1);
            cDebug.log_InvSelectList("LoadTemp Span002", sp2);
            cDebug.log_InvSelectList("LoadTemp Span003", sp3);
            cDebug.log_InvSelectList("LoadTemp Span004", sp4);
            cDebug.log_InvSelectList("LoadTempSelectedItems", bm);
        }

        private void SetOnHandTemp()
        {
            // Start time for the debug timing entry.
            var bm = DateTime.Now;

            //used to clear the OnHands
            Predicate<Inventory> colPred = delegate (Inventory pItem)
            {
                return pItem.OnHandTemp != null;
            };

            // Every OnHandTemp value on the page is cleared first, so items with no quantity row
            // end up null instead of keeping a stale value.
            List<Inventory> colEntities = this.mInventory.FindAll(colPred);

            foreach (Inventory pItem in colEntities)
            {
                pItem.OnHandTemp = null;
            }


            //first, put all UOM Quantities into the dictionary
            Dictionary<long, decimal?> invUOMDict = new Dictionary<long, decimal?>();

            // Each store quantity row writes its on-hand value onto its own inventory item and
            // into a dictionary keyed by ItemNum. Dictionary.Add throws if two rows share an
            // ItemNum, and this outer loop does not catch it.
            foreach(InvStoreQuantity invSQ in this.mInvStoreQty)
            {
                var thisItem = invSQ.Inventory;
                thisItem.OnHandTemp = invSQ.LocationOHQty == null ? null : (decimal?)invSQ.LocationOHQty;
                invUOMDict.Add(invSQ.ItemNum, invSQ.LocationOHQty == null ? null : (decimal?)invSQ.LocationOHQty);
                //get the UOM's for each item in the invStoreQuantity list
                //then update those with the UOM's
                if (invSQ.Inventory.UseUnitOfMeasure == true)
                {
                    // For items that use a unit of measure, each related item in Inventories_2
                    // gets the parent's on-hand figure divided by its UOMQtyMultiplyer. For
                    // example, 24 on hand with a multiplier of 12 gives 2.
                    foreach (var thisInv in invSQ.Inventory.Inventories_2)
                    {
                        try
                        {
                            //divide by UOMQtyMultiplyer
                            decimal cnvQty = cConvert.ToDecimal(invSQ.LocationOHQty == null ? null : (decimal?)invSQ.LocationOHQty) / cConvert.ToDecimal(thisInv.UOMQtyMultiplyer);
                            thisInv.OnHandTemp = cnvQty;
                            invUOMDict.Add(thisInv.ItemNum, cnvQty);
                        }
                        catch (Exception ex)
                        {
                            // A failed conversion, or a duplicate key for a related item, is
                            // logged at low severity, and that related item is skipped.
                            cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                        }
                    }
                }
            }

            Dictionary<long, decimal?> newMap = new Dictionary<long, decimal?>();

            // Every item on the page then takes its on-hand value from the dictionary when
            // present; otherwise it keeps the value set in the loop above.
            foreach (Inventory thisInventory in this.mInventory)
            {
                long itemNum = thisInventory.ItemNum;
                if (invUOMDict.ContainsKey(itemNum))
                    thisInventory.OnHandTemp = invUOMDict[itemNum];
                newMap.Add(itemNum, thisInventory.OnHandTemp);
            }
            cDebug.log_InvSelectList("Set OnHandTemp Time: ", bm);
        }

        private void SetOnHandTempAlt()
        {
            var bm = DateTime.Now;
            // sourceStore is passed as it is, including null. This differs from LoadData, which
            // substitutes the current inventory group for null.
            var sourceOnHand = cInvStoreQuantity.getOnHand_passthru(cPersMgr.mPersMgr, sourceStore);
            Dictionary<long, decimal?> destOnHand = null;
            // The destination dictionary is loaded only for transfers. Loading it also turns on
            // the destination on-hand column, which is hidden in the designer.
            if (destStore != null)
            {
                destOnHand = cInvStoreQuantity.getOnHand_passthru(cPersMgr.mPersMgr, destStore);
                colOnHandDest.Visible = true;
                colOnHandDest.FieldName = "OnHandDest";
            }
            var sourceOnOrder = cInvStoreQuantity.getOnOrder_passthru(cPersMgr.mPersMgr, sourceStore);

            // All three figures are reset on each entity before lookup, so an item missing from a
            // dictionary shows empty instead of a value left from an earlier load.
            foreach (Inventory entity in this.mInventory)
            {
                entity.OnHandTemp = null;
                entity.OnHandDest = null;
                entity.OnOrderTemp2 = null;
                long itemNum = entity.ItemNum;

                if (sourceOnHand.ContainsKey(itemNum))
                    entity.OnHandTemp = sourceOnHand[itemNum];
                if (destOnHand != null)
                    if (destOnHand.ContainsKey(itemNum))
                        entity.OnHandDest = destOnHand[itemNum];
                // On-order figures are null-checked, but sourceOnHand is not. If that lookup
                // returned null, the method would throw, and LoadData swallows the exception.
                if (sourceOnOrder != null)
                    if (sourceOnOrder.ContainsKey(itemNum))
                        entity.OnOrderTemp2 = sourceOnOrder[itemNum];
            }

            cDebug.log_InvSelectList("SetOnHandTempAlt", bm);
        }

        private void ClearOrderQty()
        {
            var bm = DateTime.Now;

            // The order quantity field on each page entity is cleared before pages change and on
            // close, so a value does not stay on the cached entity.
            foreach (Inventory item in this.mInventory)
            {
                if (item.orderQty != null)
                    item.orderQty = null;
            }
            cDebug.log_InvSelectList("ClearOrderQty", bm);
        }

        public void LoadTempSelectedRows()
        {
            var bm = DateTime.Now;
            // Checked grid rows are turned from row handles into data source indices, and
            // GetSelected treats those indices as positions in mInventory. This matches only while
            // the list items are in the same order as the page entities.
            var selItems = this.GetSelected(this.mInventoryGV.GetSelectedRows().Select(h => this.mInventoryGV.GetDataSourceRowIndex(h)).ToArray());
            // Each checked entity is appended as a new selection with no duplicate check. This
            // method is called only from Select, just before the form closes.
            selItems.ToList().ForEach(x => returnList.Add(new cInvSelect(x)));
            cDebug.log_InvSelectList("LoadTempSelectedRows", bm);
        }

        /// <summary>
        /// This maps data source row indices to positions in mInventory. Any index outside that
        /// list is skipped silently.
        /// </summary>
        public IEnumerable<Inventory> GetSelected(int[] indices)
        {
            // Start time for the debug timing entry.
            var bm = DateTime.Now;
            List<Inventory> itemList = new List<Inventory>();
            foreach (var i in indices)
            {
                try
                {
                    // Indices are used in the order given, so a repeated index adds the same
                    // entity twice.
                    itemList.Add(this.mInventory[i]);
                }
                catch
                {

                }
            }

            cDebug.log_InvSelectList("GetSelected", bm);
            return itemList;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Clearing the static list is what makes the caller's ShowForm return an empty list
            // after Cancel.
            returnList.Clear();
            ClearOrderQty();
            this.Close();
        }

        private void buttonPagePrev_Click(object sender, EventArgs e)
        {
            // The current page's quantities must be saved before pageId changes and the page is
            // reloaded; otherwise the typed values would be lost with the old list items.
            this.LoadTempSelectedItems();
            this.pageId--;

            ClearOrderQty();
            this.LoadData();
        }

        private void buttonPageNext_Click(object sender, EventArgs e)
        {
            this.LoadTempSelectedItems();
            // Same order as Prev: save the quantities, move the page, clear the entity order
            // quantities, then reload. Next is disabled on the last page.
            this.pageId++;

            ClearOrderQty();
            this.LoadData();
        }

        private void buttonPageJump_Click(object sender, EventArgs e)
        {
            // The jump dialog is seeded with the current page. Nothing changes unless the user
            // confirms. LoadData then reads back the page the query actually reached.
            cJumpToPage jumpToPage = xJumpToPage.ShowForm(this.pageId);
            if (jumpToPage.isContinue)
            {
                this.LoadTempSelectedItems();
                this.pageId = jumpToPage.pageId;

                ClearOrderQty();
                this.LoadData();
            }
        }

        private void buttonChangeFilter_Click(object sender, EventArgs e)
        {
            // The quantities are saved first, but if the new filter is confirmed, returnList is
            // cleared a few lines below, so changing the filter this way discards all selections.
            this.LoadTempSelectedItems();

            try
            {
                // The dialog returns a filter object that replaces this one. Only a confirmed
                // result (isContinue) triggers a reload.
                this.invFilter = xInvBuildFilter.ShowForm(this.invFilter);
                if (this.invFilter.isContinue)
                {
                    returnList.Clear();
                    // isContinue is reset so the flag from this confirmation is not left set when
                    // the filter is next edited.
                    this.invFilter.isContinue = false;

                    this.allowFilter = false;

                    // Each visible column's auto filter cell is set to mirror the new filter, and
                    // is set to empty when that criterion's check flag is off. This keeps the
                    // filter row consistent with the query that is about to run.
                    if (this.colSku.Visible)
                    {
                        string value0 = this.invFilter.Sku;
                        if (!this.invFilter.Sku_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colSku, value0);
                    }

                    if (this.colDescription.Visible)
                    {
                        string value0 = this.invFilter.Descrip;
                        if (!this.invFilter.Descrip_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colDescription, value0);
                    }

                    if (this.colDescription2.Visible)
                    {
                        string value0 = this.invFilter.Descrip2;
                        if (!this.invFilter.Descrip2_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colDescription2, value0);
                    }

                    if (this.colDescription3.Visible)
                    {
                        string value0 = this.invFilter.Descrip3;
                        if (!this.invFilter.Descrip3_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colDescription3, value0);
                    }

                    if (this.colDescription4.Visible)
                    {
                        string value0 = this.invFilter.Descrip4;
                        if (!this.invFilter.Descrip4_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colDescription4, value0);
                    }

                    if (this.colSize.Visible)
                    {
                        string value0 = this.invFilter.Size;
                        if (!this.invFilter.Size_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colSize, value0);
                    }

                    if (this.colAttribute.Visible)
                    {
                        string value0 = this.invFilter.Attribute;
                        if (!this.invFilter.Attribute_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colAttribute, value0);
                    }

                    if (this.colPrice.Visible)
                    {
                        // Price criteria are numeric, so they are shown in the filter row as text
                        // through ToString.
                        string value0 = this.invFilter.Price_var1.ToString();
                        if (!this.invFilter.Price_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colPrice, value0);
                    }

                    if (this.colPriceLevel1.Visible)
                    {
                        string value0 = this.invFilter.PriceLevel1_var1.ToString();
                        if (!this.invFilter.PriceLevel1_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colPriceLevel1, value0);
                    }

                    // Departments, categories and vendors are stored in the filter as codes but
                    // shown by name. The code is looked up in the lists loaded in Load, and a code
                    // with no match shows an empty cell.
                    if (this.colDepartments.Visible)
                    {
                        string value0 = "";
                        if (this.invFilter.Department_Check)
                        {
                            Predicate<Departments> pred3 = delegate (Departments pItem)
                            {
                                return pItem.DepartmentCode == this.invFilter.Department;
                            };
                            var thisEntity = this.invFilter.DepartmentList.Find(pred3);
                            if (!(cDepartment.isNullEntity(thisEntity)))
                                value0 = thisEntity.Description;
                            else
                                value0 = "";
                        }
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colDepartments, value0);
                    }

                    if (this.colCategories.Visible)
                    {
                        string value0 = "";
                        if (this.invFilter.Category_Check)
                        {
                            Predicate<Categories> pred3 = delegate (Categories pItem)
                            {
                                // Category codes are compared as strings, so the numeric Category
                                // value is converted before matching.
                                return pItem.CategoryCode == cConvert.ToStringVar(this.invFilter.Category);
                            };
                            var thisEntity = this.invFilter.CategoryList.Find(pred3);
                            if (!(cCategory.isNullEntity(thisEntity)))
                                value0 = thisEntity.Description;
                            else
                                value0 = "";
                        }
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colCategories, value0);
                    }

                    if (this.colVendor.Visible)
                    {
                        string value0 = "";
                        if (this.invFilter.Vendor_Check)
                        {
                            Predicate<Vendor> pred3 = delegate (Vendor pItem)
                            {
                                return pItem.VendorCode == cConvert.ToStringVar(this.invFilter.Vendor);
                            };
                            var thisEntity = this.invFilter.VendorList.Find(pred3);
                            if (!(cVendor.isNullEntity(thisEntity)))
                                value0 = thisEntity.Company;
                            else
                                value0 = "";
                        }
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colVendor, value0);
                    }

                    // The bool criteria use null rather than an empty string to mean no filter.
                    if (this.colEnforceSN.Visible)
                    {
                        bool? value0 = this.invFilter.EnforceSN;
                        if (!this.invFilter.EnforceSN_Check)
                            value0 = null;
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colEnforceSN, value0);
                    }

                    if (this.colInactive.Visible)
                    {
                        bool? value0 = this.invFilter.Inactive;
                        if (!this.invFilter.Inactive_Check)
                            value0 = null;
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colInactive, value0);
                    }

                    if (this.colMappingString.Visible)
                    {
                        string value0 = this.invFilter.MappingString;
                        if (!this.invFilter.MappingString_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colMappingString, value0);
                    }

                    if (this.colUdf1.Visible)
                    {
                        string value0 = this.invFilter.Udf1;
                        if (!this.invFilter.Udf1_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colUdf1, value0);
                    }

                    if (this.colUdf2.Visible)
                    {
                        string value0 = this.invFilter.Udf2;
                        if (!this.invFilter.Udf2_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colUdf2, value0);
                    }

                    if (this.colUdf3.Visible)
                    {
                        string value0 = this.invFilter.Udf3;
                        if (!this.invFilter.Udf3_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colUdf3, value0);
                    }

                    if (this.colUdf4.Visible)
                    {
                        string value0 = this.invFilter.Udf4;
                        if (!this.invFilter.Udf4_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colUdf4, value0);
                    }

                    if (this.colUdf5.Visible)
                    {
                        string value0 = this.invFilter.Udf5;
                        if (!this.invFilter.Udf5_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colUdf5, value0);
                    }

                    if (this.colMfgPartNum.Visible)
                    {
                        string value0 = this.invFilter.MfgPartNum;
                        if (!this.invFilter.MfgPartNum_Check)
                            value0 = "";
                        this.mInventoryGV.SetRowCellValue(GridControl.AutoFilterRowHandle, this.colMfgPartNum, value0);
                    }

                    // Setting pagedQuery to null makes LoadData build a new query from the changed
                    // filter, starting at page 1.
                    this.pagedQuery = null;
                    this.pageId = 1;

                    this.ClearOrderQty();
                    this.LoadData();
                    this.allowFilter = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure while mirroring the filter or reloading is logged at low severity,
                // and the dialog stays open.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // Multi-select mode gathers typed quantities from the current page, adding to what
            // earlier pages gathered. Single-select mode appends the checked rows. Either way the
            // result stays in the static returnList that ShowForm returns.
            if (!this.singleSelect)
                this.LoadTempSelectedItems();
            else
               this.LoadTempSelectedRows();
            this.ClearOrderQty();
            this.Close();
        }

        private void scChangeFilter_Click(object sender, EventArgs e)
        {
            // This handler backs the Ctrl+F shortcut on the hidden menu strip, which runs the same
            // code as the Change button.
            this.buttonChangeFilter_Click(new object(), new EventArgs());
        }

        private void mInventoryGV_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The Apply button turns green while the filter cell being edited holds a value,
            // signalling criteria that have not yet been sent to the query. An empty value
            // restores the default look.
            var view = sender as GridView;
            if (view.EditingValue == null || view.EditingValue.ToString() == "")
            {
                this.buttonFilterApply.LookAndFeel.UseDefaultLookAndFeel = true;
                this.buttonFilterApply.ForeColor = Color.Black;
                this.buttonFilterApply.BackColor = System.Windows.Forms.Control.DefaultBackColor;
            }
            else
            {
                this.buttonFilterApply.LookAndFeel.UseDefaultLookAndFeel = false;
                this.buttonFilterApply.ForeColor = Color.Green;
            }
            this.allowFilter = true;
        }

        private void buttonFilterApply_Click(object sender, EventArgs e)
        {
            var bm = DateTime.Now;
            // allowFilter is kept false for the whole read-and-reload, and set back after the
            // catch so an exception also restores it.
            this.allowFilter = false;

            // The current page's quantities are saved before requerying. Unlike Change Filter,
            // Apply keeps returnList, so selections survive a filter applied from the grid.
            this.LoadTempSelectedItems();

            try
            {
                if (this.colSku.Visible)
                {
                    // Each visible column's auto filter text becomes the matching filter value.
                    // The check flag is true only for non-empty text, and the operator type comes
                    // from the column's filter condition, such as Contains for Description.
                    string value0 = cFilterType.getFilterValue(this.colSku, false);
                    this.invFilter.Sku = value0;
                    this.invFilter.Sku_Check = (value0 != "");
                    this.invFilter.Sku_Type = cFilterType.getOpType(this.colSku);
                }

                if (this.colDescription.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colDescription, false);
                    this.invFilter.Descrip = value0;
                    this.invFilter.Descrip_Check = (value0 != "");
                    this.invFilter.Descrip_Type = cFilterType.getOpType(this.colDescription);
                }

                if (this.colDescription2.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colDescription2, false);
                    this.invFilter.Descrip2 = value0;
                    this.invFilter.Descrip2_Check = (value0 != "");
                    this.invFilter.Descrip2_Type = cFilterType.getOpType(this.colDescription2);
                }

                if (this.colDescription3.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colDescription3, false);
                    this.invFilter.Descrip3 = value0;
                    this.invFilter.Descrip3_Check = (value0 != "");
                    this.invFilter.Descrip3_Type = cFilterType.getOpType(this.colDescription3);
                }

                if (this.colDescription4.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colDescription4, false);
                    this.invFilter.Descrip4 = value0;
                    this.invFilter.Descrip4_Check = (value0 != "");
                    this.invFilter.Descrip4_Type = cFilterType.getOpType(this.colDescription4);
                }

                if (this.colSize.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colSize, false);
                    this.invFilter.Size = value0;
                    this.invFilter.Size_Check = (value0 != "");
                    this.invFilter.Size_Type = cFilterType.getOpType(this.colSize);
                }

                if (this.colAttribute.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colAttribute, false);
                    this.invFilter.Attribute = value0;
                    this.invFilter.Attribute_Check = (value0 != "");
                    this.invFilter.Attribute_Type = cFilterType.getOpType(this.colAttribute);
                }

                if (this.colPrice.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colPrice, false);
                    // Price text is converted to a nullable decimal. The check flag is still based
                    // on the text being non-empty.
                    this.invFilter.Price_var1 = cConvert.ToDecimalVar(value0);
                    this.invFilter.Price_Check = (value0 != "");
                    this.invFilter.Price_Type = cFilterType.getOpType(this.colPrice);
                }

                if (this.colPriceLevel1.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colPriceLevel1, false);
                    this.invFilter.PriceLevel1_var1 = cConvert.ToDecimalVar(value0);
                    this.invFilter.PriceLevel1_Check = (value0 != "");
                    CriteriaOperator op = this.colPriceLevel1.FilterInfo.FilterCriteria;
                    this.invFilter.PriceLevel1_Type = cFilterType.getOpType(this.colPriceLevel1);
                }

                if (this.colDepartments.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colDepartments, false);
                    // The department name typed in the filter row is resolved to an entity, and
                    // its code becomes the criterion. If nothing matches, the department criterion
                    // is cleared.
                    var entity = cDepartment.getItem(value0, QueryStrategy.Normal);
                    if (!cDepartment.isNullEntity(entity))
                    {
                        this.invFilter.Department = entity.DepartmentCode;
                        this.invFilter.Department_Check = (value0 != "");
                    }
                    else
                    {
                        this.invFilter.Department = null;
                        this.invFilter.Department_Check = false;
                    }
                }
                // This block runs after the Departments block, so when both columns are visible,
                // this column's text decides the department criterion.
                if (this.colDeptName.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colDeptName, false);
                    var entity = cDepartment.getItem(value0, QueryStrategy.Normal);
                    if (!cDepartment.isNullEntity(entity))
                    {
                        this.invFilter.Department = entity.DepartmentCode;
                        this.invFilter.Department_Check = (value0 != "");
                    }
                    else
                    {
                        this.invFilter.Department = null;
                        this.invFilter.Department_Check = false;
                    }
                }

                if (this.colCategories.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colCategories, false);
                    // Categories are matched by the start of the typed text, and the first match's
                    // code is stored as a long. No match clears the criterion.
                    var entity = cCategory.getItem_StartsWith(value0, QueryStrategy.Normal);
                    if (!cCategory.isNullEntity(entity))
                    {
                        this.invFilter.Category = cConvert.ToInt64Var(entity.CategoryCode);
                        this.invFilter.Category_Check = (value0 != "");
                    }
                    else
                    {
                        this.invFilter.Category = null;
                        this.invFilter.Category_Check = false;
                    }
                }
                // Runs after the Categories block and overwrites its result when both columns are
                // visible.
                if (this.colCategoryCode.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colCategoryCode, false);
                    var entity = cCategory.getItem_StartsWith(value0, QueryStrategy.Normal);
                    if (!cCategory.isNullEntity(entity))
                    {
                        this.invFilter.Category = cConvert.ToInt64Var(entity.CategoryCode);
                        this.invFilter.Category_Check = (value0 != "");
                    }
                    else
                    {
                        this.invFilter.Category = null;
                        this.invFilter.Category_Check = false;
                    }
                }

                if (this.colVendor.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colVendor, false);
                    // Vendors are matched by the start of the company text, and the match's
                    // VendorCode is stored. No match resets the vendor to an empty string with its
                    // check off.
                    var entity = cVendor.getItem_StartsWith(value0, QueryStrategy.Normal);
                    if (!cVendor.isNullEntity(entity))
                    {
                        this.invFilter.Vendor = entity.VendorCode;
                        this.invFilter.Vendor_Check = (value0 != "");
                    }
                    else
                    {
                        this.invFilter.Vendor = "";
                        this.invFilter.Vendor_Check = false;
                    }
                }
                // Runs after the Vendor block and overwrites its result when both columns are
                // visible.
                if (this.colVendorCode.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colVendorCode, false);
                    var entity = cVendor.getItem_StartsWith(value0, QueryStrategy.Normal);
                    if (!cVendor.isNullEntity(entity))
                    {
                        this.invFilter.Vendor = entity.VendorCode;
                        this.invFilter.Vendor_Check = (value0 != "");
                    }
                    else
                    {
                        this.invFilter.Vendor = "";
                        this.invFilter.Vendor_Check = false;
                    }
                }

                if (this.colEnforceSN.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colEnforceSN, false);
                    // EnforceSN keeps null as a possible value, whereas Inactive below is
                    // converted to a plain bool.
                    this.invFilter.EnforceSN = cConvert.ToBoolVar(value0);
                    this.invFilter.EnforceSN_Check = (value0 != "");
                }

                if (this.colInactive.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colInactive, false);
                    this.invFilter.Inactive = cConvert.ToBool(value0);
                    this.invFilter.Inactive_Check = (value0 != "");
                }

                if (this.colMappingString.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colMappingString, false);
                    this.invFilter.MappingString = value0;
                    this.invFilter.MappingString_Check = (value0 != "");
                }

                if (this.colStatus.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colStatus, false);
                    // When the Status column has a filter value, its text replaces the value read
                    // by getFilterValue, because the status options below are compared as exact
                    // strings.
                    if (this.colStatus.FilterInfo != null && this.colStatus.FilterInfo.Value != null)
                        value0 = this.colStatus.FilterInfo.Value.ToString();
                    // Each status name sets all six allow flags with their checks on. Normal Sales
                    // allows everything. Special Order blocks normal purchase orders and sales.
                    // Non-Orderable blocks both purchase order kinds. Inactive blocks everything
                    // except sales. Any other text clears all six.
                    if (value0 == "Normal Sales")
                    {
                        this.invFilter.AllowNormPo = true;
                        this.invFilter.AllowNormPo_Check = true;
                        this.invFilter.AllowSalePo = true;
                        this.invFilter.AllowSalePo_Check = true;
                        this.invFilter.AllowSales = true;
                        this.invFilter.AllowSales_Check = true;
                        this.invFilter.AllowSalesOrder = true;
                        this.invFilter.AllowSalesOrder_Check = true;
                        this.invFilter.AllowServiceOrder = true;
                        this.invFilter.AllowServiceOrder_Check = true;
                        this.invFilter.AllowTransfer = true;
                        this.invFilter.AllowTransfer_Check = true;
                    }
                    else if (value0 == "Special Order")
                    {
                        this.invFilter.AllowNormPo = false;
                        this.invFilter.AllowNormPo_Check = true;
                        this.invFilter.AllowSalePo = true;
                        this.invFilter.AllowSalePo_Check = true;
                        this.invFilter.AllowSales = false;
                        this.invFilter.AllowSales_Check = true;
                        this.invFilter.AllowSalesOrder = true;
                        this.invFilter.AllowSalesOrder_Check = true;
                        this.invFilter.AllowServiceOrder = true;
                        this.invFilter.AllowServiceOrder_Check = true;
                        this.invFilter.AllowTransfer = true;
                        this.invFilter.AllowTransfer_Check = true;
                    }
                    else if (value0 == "Non-Orderable")
                    {
                        this.invFilter.AllowNormPo = false;
                        this.invFilter.AllowNormPo_Check = true;
                        this.invFilter.AllowSalePo = false;
                        this.invFilter.AllowSalePo_Check = true;
                        this.invFilter.AllowSales = true;
                        this.invFilter.AllowSales_Check = true;
                        this.invFilter.AllowSalesOrder = true;
                        this.invFilter.AllowSalesOrder_Check = true;
                        this.invFilter.AllowServiceOrder = true;
                        this.invFilter.AllowServiceOrder_Check = true;
                        this.invFilter.AllowTransfer = true;
                        this.invFilter.AllowTransfer_Check = true;
                    }
                    else if (value0 == "Inactive")
                    {
                        this.invFilter.AllowNormPo = false;
                        this.invFilter.AllowNormPo_Check = true;
                        this.invFilter.AllowSalePo = false;
                        this.invFilter.AllowSalePo_Check = true;
                        this.invFilter.AllowSales = true;
                        this.invFilter.AllowSales_Check = true;
                        this.invFilter.AllowSalesOrder = false;
                        this.invFilter.AllowSalesOrder_Check = true;
                        this.invFilter.AllowServiceOrder = false;
                        this.invFilter.AllowServiceOrder_Check = true;
                        this.invFilter.AllowTransfer = false;
                        this.invFilter.AllowTransfer_Check = true;
                    }
                    else
                    {
                        this.invFilter.AllowNormPo = null;
                        this.invFilter.AllowNormPo_Check = false;
                        this.invFilter.AllowSalePo = null;
                        this.invFilter.AllowSalePo_Check = false;
                        this.invFilter.AllowSales = null;
                        this.invFilter.AllowSales_Check = false;
                        this.invFilter.AllowSalesOrder = null;
                        this.invFilter.AllowSalesOrder_Check = false;
                        this.invFilter.AllowServiceOrder = null;
                        this.invFilter.AllowServiceOrder_Check = false;
                        this.invFilter.AllowTransfer = null;
                        this.invFilter.AllowTransfer_Check = false;
                    }
                }

                if (this.colUdf1.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colUdf1, false);
                    this.invFilter.Udf1 = value0;
                    this.invFilter.Udf1_Check = (value0 != "");
                    this.invFilter.Udf1_Type = cFilterType.getOpType(this.colUdf1);
                }

                if (this.colUdf2.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colUdf2, false);
                    this.invFilter.Udf2 = value0;
                    this.invFilter.Udf2_Check = (value0 != "");
                    this.invFilter.Udf2_Type = cFilterType.getOpType(this.colUdf2);
                }

                if (this.colUdf3.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colUdf3, false);
                    this.invFilter.Udf3 = value0;
                    this.invFilter.Udf3_Check = (value0 != "");
                    this.invFilter.Udf3_Type = cFilterType.getOpType(this.colUdf3);
                }

                if (this.colUdf4.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colUdf4, false);
                    this.invFilter.Udf4 = value0;
                    this.invFilter.Udf4_Check = (value0 != "");
                    this.invFilter.Udf4_Type = cFilterType.getOpType(this.colUdf4);
                }

                if (this.colUdf5.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colUdf5, false);
                    this.invFilter.Udf5 = value0;
                    this.invFilter.Udf5_Check = (value0 != "");
                    this.invFilter.Udf5_Type = cFilterType.getOpType(this.colUdf5);
                }

                if (this.colMfgPartNum.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colMfgPartNum, false);
                    this.invFilter.MfgPartNum = value0;
                    this.invFilter.MfgPartNum_Check = (value0 != "");
                    this.invFilter.MfgPartNum_Type = cFilterType.getOpType(this.colMfgPartNum);
                }

                // The OH Qty column (colItemNum, bound to OHQty) filters on-hand quantity at the
                // source store, so the store id is stored with the criterion.
                if (this.colItemNum.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colItemNum, false);
                    this.invFilter.OnHand_var1 = cConvert.ToDecimalVar(value0);
                    this.invFilter.OnHand_Check = (value0 != "");
                    this.invFilter.OnHand_InvGroupId = sourceStore;
                    this.invFilter.OnHand_Type = cFilterType.getOpType(this.colItemNum);
                }
                // The destination on-hand criterion uses destStore and applies only when that
                // column is visible, which SetOnHandTempAlt arranges for transfers.
                if (this.colOnHandDest.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colOnHandDest, false);
                    this.invFilter.OnHand2_var1 = cConvert.ToDecimalVar(value0);
                    this.invFilter.OnHand2_Check = (value0 != "");
                    this.invFilter.OnHand2_InvGroupId = destStore;
                    this.invFilter.OnHand2_Type = cFilterType.getOpType(this.colOnHandDest);
                }
                // The on-order criterion is also tied to the source store, matching the figures
                // SetOnHandTempAlt shows from the source.
                if (this.colOnOrder.Visible)
                {
                    string value0 = cFilterType.getFilterValue(this.colOnOrder, false);
                    this.invFilter.OnOrder_var1 = cConvert.ToDecimalVar(value0);
                    this.invFilter.OnOrder_Check = (value0 != "");
                    this.invFilter.OnOrder_InvGroupId = sourceStore;
                    this.invFilter.OnOrder_Type = cFilterType.getOpType(this.colOnOrder);
                }

                // The query is rebuilt from the updated filter and the list restarts at page 1.
                this.pagedQuery = null;
                this.pageId = 1;
                this.LoadData();
            }
            catch (Exception ex)
            {
                // On failure only the message is logged. The grid keeps whatever page it already
                // showed.
                cDebug.log_InvSelectList(string.Format("Exception caught: {0}", ex.Message));
            }


            this.allowFilter = true;
            cDebug.log_InvSelectList(System.Reflection.MethodBase.GetCurrentMethod().Name, bm);

        }

        private void mInventoryGV_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Every row is marked visible and handled, so the grid never hides rows on the client.
            // Auto filter row values act only through Apply, which queries the server again.
            e.Handled = true;
            e.Visible = true;
        }

        private void mInventoryGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter pressed while the auto filter row has focus applies the filter right away.
                // Other keys in the filter row only set allowFilter to false.
                if (this.mInventoryGV.FocusedRowHandle == GridControl.AutoFilterRowHandle)
                {
                    this.allowFilter = false;
                    char value = (char)13;
                    if (e.KeyChar == value)
                    {
                        // An Enter keystroke is queued to the active control before Apply runs.
                        // Both steps happen only for key code 13 on the filter row.
                        SendKeys.Send("{ENTER}");
                        this.buttonFilterApply_Click(new object(), new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void mInventoryGV_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

            try
            {
                // Leaving an edited cell in the auto filter row also runs Apply, so a value can
                // take effect without pressing Enter. Edits in data rows do not trigger it.
                if (this.mInventoryGV.FocusedRowHandle == GridControl.AutoFilterRowHandle)
                {
                    string contentString = Convert.ToString(e.Value);
                    string valueString = Convert.ToString(this.mInventoryGV.FocusedColumn.FilterInfo.Value);

                    this.buttonFilterApply_Click(new object(), new EventArgs());
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are logged with a context label and not thrown again, so a
                // failed Apply does not block validation of the cell.
                cDebug.log_Exception(ex, "Validating Editor");
            }
        }
    }
}

/*
 * Builds style grid rows for inventory items matching a search item's descriptions, vendor,
 * category and the user's company: one row per store quantity record with size, attributes,
 * on-hand and on-order stock, cost and price extensions, and month, year and prior-year-to-date
 * sales. CreateGrid runs the steps in a fixed order, each reading instance fields the earlier ones
 * filled: query inventory, collect item numbers, filter store quantities by them, build rows, then
 * load receipt details and add them into the rows. Each call to CreateGrid replaces that state and
 * returns the new row list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    class cStyleGrid
    {
        private PersistenceManager mPersMgr;
        private Inventory mSearchItem;

        private EntityList<Inventory> mInventory;
        private EntityList<InvStoreQuantity> mInvQuantity;

        private EntityList<ReceiptDetail> mReceiptDetail;

        /// <summary>
        /// Result list of cStyleGridData rows; filled by CreateArrayList and then updated in place
        /// by ProcessSalesData.
        /// </summary>
        private ArrayList mStyleGrid;
        /// <summary>
        /// Item numbers of the matched inventory, used both to filter store quantities and to
        /// select receipt details.
        /// </summary>
        private ArrayList mItemNums;

        private cStyleGridData aStyleGrid;


        public ArrayList CreateGrid(PersistenceManager passedin, Inventory searchItem)
        {
            // The manager and search item are kept in fields because every later step reads them.
            mPersMgr = passedin;
            mSearchItem = searchItem;

            mInventory = new EntityList<Inventory>();
            mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(BuildInventoyQuery()));
            ExtractItemNums();

            mInvQuantity = new EntityList<InvStoreQuantity>();
            LoadQuantities();

            // Rows must exist before sales are processed, since ProcessSalesData adds to the
            // totals of rows already in mStyleGrid.
            CreateArrayList();

            LoadSalesData();
            ProcessSalesData();

            return mStyleGrid;
        }
        private RdbQuery BuildInventoyQuery()
        {
            // Every clause tests equality; for a blank or null Description2, Description3 or
            // Description4 an alternative clause is added so both stored null and stored empty
            // values can be reached.
            RdbQuery aQuery = new RdbQuery(typeof(Inventory));
            aQuery.AddClause("Description", EntityQueryOp.EQ, mSearchItem.Description);
            aQuery.AddClause("Description2", EntityQueryOp.EQ, mSearchItem.Description2);

            // A value that is empty or all spaces adds a clause testing the field for null, joined
            // by Or; a null value instead adds a clause testing for the empty string.
            if (mSearchItem.Description2 == "" | mSearchItem.Description2 == "                              ")
            {
                aQuery.AddClause("Description2", EntityQueryOp.EQ, null);
                aQuery.AddOperator(EntityBooleanOp.Or);
            }
            else if (mSearchItem.Description2 == null)
            {
                aQuery.AddClause("Description2", EntityQueryOp.EQ, "");
                aQuery.AddOperator(EntityBooleanOp.Or);
            }

            
            aQuery.AddClause("Description3", EntityQueryOp.EQ, mSearchItem.Description3);
            // After a blank or null Description2 the next field's clause is followed by an
            // explicit And operator; the same pattern repeats for Description3 and Description4
            // below.
            if (mSearchItem.Description2 == "" | mSearchItem.Description2 == "                              " | mSearchItem.Description2 == null) aQuery.AddOperator(EntityBooleanOp.And);

            if (mSearchItem.Description3 == "" | mSearchItem.Description3 == "                              ")
            {
                aQuery.AddClause("Description3", EntityQueryOp.EQ, null);
                aQuery.AddOperator(EntityBooleanOp.Or);
            }
            else if (mSearchItem.Description3 == null)
            {
                aQuery.AddClause("Description3", EntityQueryOp.EQ, "");
                aQuery.AddOperator(EntityBooleanOp.Or);
            }


            aQuery.AddClause("Description4", EntityQueryOp.EQ, mSearchItem.Description4);
            if (mSearchItem.Description3 == "" | mSearchItem.Description3 == "                              " | mSearchItem.Description3 == null) aQuery.AddOperator(EntityBooleanOp.And);

            if (mSearchItem.Description4 == "" | mSearchItem.Description4 == "                              ")
            {
                aQuery.AddClause("Description4", EntityQueryOp.EQ, null);
                aQuery.AddOperator(EntityBooleanOp.Or);
            }
            else if (mSearchItem.Description4 == null)
            {
                aQuery.AddClause("Description4", EntityQueryOp.EQ, "");
                aQuery.AddOperator(EntityBooleanOp.Or);
            }

            aQuery.AddClause("VendorCode", EntityQueryOp.EQ, mSearchItem.VendorCode);
            if (mSearchItem.Description4 == "" | mSearchItem.Description4 == "                              " | mSearchItem.Description4 == null) aQuery.AddOperator(EntityBooleanOp.And);
            
            // Category and the current user's company are matched exactly, limiting results to the
            // logged-in company.
            aQuery.AddClause("CategoryCode", EntityQueryOp.EQ, mSearchItem.CategoryCode);
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

            return aQuery;
        }
        private void ExtractItemNums()
        {
            mItemNums = new ArrayList();

            for (int i = 0; i < mInventory.Count; i++)
            {
                mItemNums.Add(mInventory[i].ItemNum);
            }
        }
        private void LoadQuantities()
        {
            // Reads store quantities for the whole company in pages of 4000 from the cache only,
            // so quantities not already held by the persistence manager are not seen.
            RdbQuery aQuery = cInvStoreQuantity.newRdbQuery(true);
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            PagedRdbQuery aPaged = new PagedRdbQuery(aQuery);
            aPaged.PageSize = 4000;
            aPaged.PagesShouldOverlap = false;   // It is not necessary for pages to overlap
            EntityList<InvStoreQuantity> allQuantities = new EntityList<InvStoreQuantity>();
            allQuantities.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(aPaged, QueryStrategy.CacheOnly));

            // Keeps only records whose item number is in mItemNums; ArrayList.Contains scans the
            // list, so each check costs one pass over the item numbers.
            Predicate<InvStoreQuantity> aPredicate = x => mItemNums.Contains(x.ItemNum);
            List<InvStoreQuantity> aList = allQuantities.FindAll(aPredicate);

            // The list is cleared or created so a repeated call does not keep quantities from the
            // previous search.
            if (mInvQuantity == null) mInvQuantity = new EntityList<InvStoreQuantity>();
            else mInvQuantity.Clear();
            mInvQuantity.AddRange(aList);

            // The first page is handled above; each further page replaces allQuantities, so it
            // holds only the current page, and its matches are appended.
            while (!aPaged.IsLastPage)
            {

                aPaged.NextPage();
                allQuantities.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(aPaged, QueryStrategy.CacheOnly));
                aList = allQuantities.FindAll(aPredicate);
                mInvQuantity.AddRange(aList);
            }
        }
        private void CreateArrayList()
        {
            mStyleGrid = new ArrayList();

            for (int i = 0; i < mInvQuantity.Count; i++)
            {
                // Quantity records whose item has an empty Size or an empty Attribute produce no
                // row.
                if (mInvQuantity[i].Inventory.Size != "")
                {
                    if (mInvQuantity[i].Inventory.Attribute != "")
                    {
                        aStyleGrid = new cStyleGridData();

                        aStyleGrid.ItemNum = mInvQuantity[i].ItemNum;
                        aStyleGrid.Description = mInvQuantity[i].Inventory.Description;
                        aStyleGrid.Description2 = mInvQuantity[i].Inventory.Description2;
                        aStyleGrid.Description3 = mInvQuantity[i].Inventory.Description3;
                        aStyleGrid.Description4 = mInvQuantity[i].Inventory.Description4;
                        aStyleGrid.CategoryCode = mInvQuantity[i].Inventory.CategoryCode;
                        aStyleGrid.CategoryName = mInvQuantity[i].Inventory.Categories.Description;
                        aStyleGrid.VendorCode = mInvQuantity[i].Inventory.VendorCode;
                        aStyleGrid.VendorName = mInvQuantity[i].Inventory.VendorInfo.Company;

                        aStyleGrid.LocationId = mInvQuantity[i].LocationId;
                        aStyleGrid.InvGroupId = mInvQuantity[i].InvGroupId;
                        aStyleGrid.StoreNum = mInvQuantity[i].InvGroup.DisplayName;
                        // On-hand quantity is converted to a whole number before being used in the
                        // extensions below.
                        aStyleGrid.Quantity = cConvert.ToInt64(mInvQuantity[i].LocationOHQty);

                        aStyleGrid.Size = mInvQuantity[i].Inventory.Size;
                        aStyleGrid.Attribute = mInvQuantity[i].Inventory.Attribute;
                        aStyleGrid.Attribute2 = mInvQuantity[i].Inventory.Attribute2;
                        aStyleGrid.Cost = cConvert.ToDecimal(mInvQuantity[i].Inventory.Cost);
                        aStyleGrid.Price = cConvert.ToDecimal(mInvQuantity[i].Inventory.Price);
                        // Extensions are unit value times on-hand quantity, e.g. cost 2.50 and
                        // quantity 4 give ExtCost 10.00.
                        aStyleGrid.ExtCost = aStyleGrid.Cost * aStyleGrid.Quantity;
                        aStyleGrid.ExtPrice = aStyleGrid.Price * aStyleGrid.Quantity;
                        aStyleGrid.OnOrder = cConvert.ToInt64(mInvQuantity[i].OnOrderQty);

                        mStyleGrid.Add(aStyleGrid);
                    }
                }
            }
        }
        private void LoadSalesData()
        {
            mReceiptDetail = new EntityList<ReceiptDetail>();

            // Two date windows: from the first day of this year up to now, and from the first day
            // of last year up to the same moment one year back, so both cover the same span of
            // their calendar year.
            DateTime vDateThisYear = new DateTime(DateTime.Today.Year, 1, 1);
            DateTime vDateLastYear = vDateThisYear.AddYears(-1);
            var today = DateTime.Now;
            var oneyearago = today.AddYears(-1);

            // ReplaceRange drops earlier results; the second window is appended so both end up in
            // one list.
            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_ItemDate(mPersMgr, mItemNums, vDateThisYear, today));
            mReceiptDetail.AddRange(cPersistenceHelper.GetReceiptDetail_ItemDate(mPersMgr, mItemNums, vDateLastYear, oneyearago));
        }
        private void ProcessSalesData()
        {
            DateTime vStart = DateTime.Now;

            // Calc YTD and MTD Sold Items
            var oneyearago = DateTime.Now.AddYears(-1);

            foreach (cStyleGridData vGrid in mStyleGrid) 
            {
                // Receipt details are matched to a row by both item number and inventory group, so
                // each store row gets only its own sales; the whole list is scanned once per row.
                Predicate<ReceiptDetail> aPredicate = delegate(ReceiptDetail pDetail)
                {
                    if (pDetail.ItemNum == vGrid.ItemNum && pDetail.InvGroupId == vGrid.InvGroupId)
                        return true;
                    return false;
                };
                var aList = mReceiptDetail.FindAll(aPredicate);

                foreach (ReceiptDetail aDetail in aList)
                {
                    // Only receipt types 0 and 1 are counted; details of any other type are
                    // ignored.
                    if (aDetail.ReceiptHeader.ReceiptType == 0 | aDetail.ReceiptHeader.ReceiptType == 1)
                    {
                        // A sale in the current calendar year adds to YTD, and also to MTD when
                        // its month equals the current month.
                        if (cConvert.ToDateTime(aDetail.SaleDate).Year == DateTime.Now.Year)
                        {
                            vGrid.YTDSales = vGrid.YTDSales + cConvert.ToDecimal(aDetail.ExtPriceAdj);
                            vGrid.YTDQty = vGrid.YTDQty + cConvert.ToDecimal(aDetail.Quantity);

                            if (cConvert.ToDateTime(aDetail.SaleDate).Month == DateTime.Now.Month)
                            {
                                vGrid.MTDSales = vGrid.MTDSales + cConvert.ToDecimal(aDetail.ExtPriceAdj);
                                vGrid.MTDQty = vGrid.MTDQty + cConvert.ToDecimal(aDetail.Quantity);
                            }
                        }
                        else if (cConvert.ToDateTime(aDetail.SaleDate).Year == oneyearago.Year)
                        {
                            // Prior-year sales count toward LYTD only up to the same moment one
                            // year ago, so a sale dated later in last year than today's day and
                            // time is skipped.
                            if (cConvert.ToDateTime(aDetail.SaleDate) <= oneyearago)
                            {
                                vGrid.LYTDSales = vGrid.LYTDSales + cConvert.ToDecimal(aDetail.ExtPriceAdj);
                                vGrid.LYTDQty = vGrid.LYTDQty + cConvert.ToDecimal(aDetail.Quantity);
                            }
                        }

                    }
                }
            }

            // Writes the processing time in milliseconds to the trace when the General debug
            // setting is on.
            IdeaBlade.Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.General, "ProcessSalesData Time: " + DateTime.Now.Subtract(vStart).TotalMilliseconds.ToString() + " milliseconds");
        }
    }

    /// <summary>
    /// Grid row that adds on-order and sold-quantity fields to the StyleGrid base.
    /// </summary>
    class cStyleGridData : StyleGrid
    {
        private long onorder;
        private decimal mtdqty;
        private decimal ytdqty;
        private decimal lytdqty;

        /// <summary>
        /// Every text field starts empty and every amount at zero, so ProcessSalesData can add
        /// sales totals directly.
        /// </summary>
        public cStyleGridData()
        {
            this.ItemNum = 0;
            this.Description = "";
            this.Description2 = "";
            this.Description3 = "";
            this.Description4 = "";
            this.CategoryCode = "";
            this.CategoryName = "";
            this.VendorCode = "";
            this.VendorName = "";
            this.Size = "";
            this.Attribute = "";
            this.Attribute2 = "";
            this.LocationId = "";
            this.StoreNum = "";
            this.Quantity = 0;
            this.Cost = 0;
            this.Price = 0;
            this.ExtCost = 0;
            this.ExtPrice = 0;
            this.MTDSales = 0;
            this.YTDSales = 0;
            this.LYTDSales = 0;
            onorder = 0;
            mtdqty = 0;
            ytdqty = 0;
            lytdqty = 0;
        }

        public long OnOrder
        {
            get { return onorder; }
            set { onorder = value; }
        }
        public decimal MTDQty
        {
            get { return mtdqty; }
            set { mtdqty = value; }
        }
        public decimal YTDQty
        {
            get { return ytdqty; }
            set { ytdqty = value; }
        }
        public decimal LYTDQty
        {
            get { return lytdqty; }
            set { lytdqty = value; }
        }
    }
}

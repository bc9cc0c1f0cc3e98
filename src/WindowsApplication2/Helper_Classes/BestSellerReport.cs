/*
 * Builds the data behind two reports and defines a row type for best-seller figures.
 * cOneWeekSalesReport reads the filter settings, loads one week of receipt lines and the store
 * quantities for the chosen inventory groups, and narrows both by department or category. It then
 * folds the receipt lines into one cOneWeekSalesData row per department, category and inventory
 * group, adds the latest audited stock quantity for each row, and passes the rows to a form.
 * cOpenToBuy loads the company's store quantities, last year's receipts and open purchase orders,
 * and turns them into a beginning-inventory row, a prior-year sales row split into 13 months, and
 * one cPO13Months row per order. Each report is started through its static RunReport, which builds
 * a fresh instance and runs CreateReport, so no state is shared between runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System.Collections.Generic;
using System.Linq;
using WindowsApplication2.Reports;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes {
    /// <summary>
    /// Holds one best-seller row. Cost, Price, MMU and Turn are computed on each read from the
    /// stored totals, and each returns 0 instead of throwing.
    /// </summary>
    public class cBestSellerMetricData {

        private decimal unit;
        private decimal extPrice;

        public string Vendor { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string StyleNo { get; set; }
        public string Description { get; set; }
        public string StyleDescription { get; set; }
        public decimal InitialMarkUpAmt {
            set { initialMarkupAmt = value;
            }
        }
        /// <summary>
        /// Per-unit cost is the extended cost over units, rounded to two places (banker's rounding
        /// by default). For example, ExtCost 10 and Unit 3 give 3.333…, which reads as 3.33. Zero
        /// units give 0.
        /// </summary>
        public decimal Cost {
            get {
                decimal mResult = 0M;

                try {
                    if ( unit != 0 )
                        mResult = extCost / unit;
                    mResult = decimal.Round(mResult, 2);
                }
                catch { }
                return mResult;
            }
        }
        /// <summary>
        /// Per-unit price is found the same way as Cost, from extPrice. For example, ExtPrice 25
        /// and Unit 4 give 6.25.
        /// </summary>
        public decimal Price {
            get {
                decimal mResult = 0M;
                try {
                    if ( unit != 0 )
                        mResult = extPrice / unit;
                    mResult = decimal.Round(mResult, 2);
                }
                catch { }
                return mResult;
            }
        }
        public decimal Unit {
            get { return unit;}
            set { unit = value; }
        }
        public long ItemNum { get; set; }
        public string ItemNumber { get; set; }
        public decimal BeginOH {
            get { return beginOH;}
            set { beginOH = value;}
        }
        public decimal CurrentOH { get; set; }
        public string Color { get; set; }
        public string Store { get; set; }
        public decimal ExtCost {
            get { return extCost;}
            set { extCost = value; }
        }

        public decimal ExtPrice {
            get { return extPrice; }
            set { extPrice = value; }
        }
        public decimal MarkUp { get; set; }

        /// <summary>
        /// Margin as a fraction of the extended price, rounded to two places. For example, ExtPrice
        /// 100 and ExtCost 60 give (100 - 60) / 100 = 0.40. A zero extended price returns 0 so that
        /// the division never runs.
        /// </summary>
        public decimal MMU {
            get {
                decimal mResult = 0M;
                try {
                    if ( extPrice != 0 ) {
                        decimal newMarkup = extPrice - extCost;
                        mResult = newMarkup / extPrice;
                        mResult = decimal.Round(mResult, 2);
                    }

                }
                catch { }
                return mResult;
            }
        }

        /// <summary>
        /// Units sold over current on-hand, not rounded. For example, Unit 30 and CurrentOH 12 give
        /// 2.5. A zero on-hand returns 0.
        /// </summary>
        public decimal Turn {
            get {
                decimal mResult = 0M;
                try {
                    if ( CurrentOH != 0 )
                        mResult = Unit / CurrentOH;
                }
                catch { }
                return mResult;
            }
        }

        public string Size { get; set; }
        public long StoreID { get; set; }
        public string AddOnField { get; set; }
        public string AddOnField2 { get; set; }

        /// <summary>
        /// These backing fields are declared after the properties that use them. Their zero
        /// initializers make every computed property return 0 on a new row.
        /// </summary>
        private decimal beginOH = 0M;
        private decimal extCost = 0M;
        private decimal initialMarkupAmt = 0M;
    }

    /// <summary>
    /// Each run collects the filter lists, the store quantities and the receipt lines into fields.
    /// CreateReport fills them in a fixed order, and later steps read what earlier steps stored.
    /// </summary>
    public class cOneWeekSalesReport {

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Result rows, one per distinct department code, category code and inventory group id
        /// taken from the receipt lines.
        /// </summary>
        private List<cOneWeekSalesData> mReportData;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private ArrayList deptList;
        private ArrayList storeList;
        private ArrayList deptIds;
        private ArrayList catgList;
        private ArrayList catgIds;
        private DateTime mStartDate;
        private DateTime mEndDate;

        /// <summary>
        /// The week starts at the saved filter date and ends 1 ms before the same time seven days
        /// later. A start of 00:00 on one day therefore ends at 23:59:59.999 six days on, and the
        /// inclusive Between in the query takes in the whole week with no overlap.
        /// </summary>
        public cOneWeekSalesReport(PersistenceManager pPersMgr) {
            this.mPersMgr = pPersMgr;
            this.mStartDate = CompanySettings.Default.mDateFilter1start;
            this.mEndDate = mStartDate.AddDays(7).AddMilliseconds(-1);
        }
        public static void RunReport(PersistenceManager pPersMgr) {
            cOneWeekSalesReport lReport = new cOneWeekSalesReport(pPersMgr);
            lReport.CreateReport();
        }
        /// <summary>
        /// This must run first, because LoadDepartment adds to deptIds and the loaders call
        /// ReplaceRange on these lists.
        /// </summary>
        private void ConfigureBindingSources() {
            this.mReceiptDetail = new EntityList<ReceiptDetail>();
            this.mReportData = new List<cOneWeekSalesData>();
            this.mInvStoreQty = new EntityList<InvStoreQuantity>();
            this.deptIds = new ArrayList();
        }
        /// <summary>
        /// Collects the department codes that LoadInvStoreQty and FilterReceiptDetail match
        /// against. An empty filter list leaves deptIds empty.
        /// </summary>
        private void LoadDepartment() {
            this.deptList = FilterSettings.Default.DepartmentList;
            foreach ( Departments lData in this.deptList ) {
                this.deptIds.Add(lData.DepartmentCode);
            }
        }
        /// <summary>
        /// catgIds is created only here. CreateReport calls this only when GroupBy is "Category".
        /// </summary>
        private void LoadCategory() {
            if ( this.catgIds == null )
                this.catgIds = new ArrayList();

            this.catgList = FilterSettings.Default.CategoryList;
            foreach ( Categories lData in this.catgList ) {
                this.catgIds.Add(lData.CategoryCode);
            }
        }
        private void LoadInvStore() {
            this.storeList = FilterSettings.Default.InvGroupList;
        }
        /// <summary>
        /// Loads the store quantities for the chosen inventory groups, then keeps only those whose
        /// item department is in deptIds. If no row matches, which includes the case where no
        /// department is chosen, the unfiltered list is kept.
        /// </summary>
        private void LoadInvStoreQty() {
            this.mInvStoreQty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));

            Predicate<InvStoreQuantity> lMatch = delegate( InvStoreQuantity pData )
            {
                return deptIds.Contains(pData.Inventory.DepartmentCode);
            };
            List<InvStoreQuantity> lData2 = mInvStoreQty.FindAll(lMatch);
            if ( lData2.Count > 0 )
                this.mInvStoreQty.ReplaceRange(lData2);
        }
        /// <summary>
        /// Builds a new list of group ids from the inventory group filter on each call. Both the
        /// store quantity load and the receipt query use it.
        /// </summary>
        private ArrayList LoadInvGroupIds() {
            ArrayList lResult = new ArrayList();
            foreach ( InvGroup lData in FilterSettings.Default.InvGroupList ) {
                lResult.Add(lData.InvGroupId);
            }
            
            return lResult;
        }

        /// <summary>
        /// Fetches this company's receipt lines whose header falls within the week and whose header
        /// location belongs to a chosen inventory group.
        /// </summary>
        private void LoadReceiptDetail() {

            RdbQuery lQuery = new RdbQuery(typeof(ReceiptDetail));
            lQuery.AddClause(ReceiptDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            RdbSubquery lSubQuery = lQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            lSubQuery.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);
            RdbSubquery lSubQuery2 = lSubQuery.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            lSubQuery2.AddClause(CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
            this.mReceiptDetail.ReplaceRange(this.mPersMgr.GetEntities<ReceiptDetail>(lQuery)); 

            // Keeps lines whose header has receipt type 0 or 1, the same two types that cOpenToBuy
            // counts as sales and returns.
            Predicate<ReceiptDetail> match = delegate( ReceiptDetail pData )
            {
                return pData.ReceiptHeader.ReceiptType == 0 || pData.ReceiptHeader.ReceiptType == 1;
            };

            DateTime lDate = System.DateTime.Now;
            var lData = mReceiptDetail.FindAll(match);
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "One Week Retail Report, Filter ReceiptDetail Time: "
                                                                + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(lDate)));
            // When no line has one of these types, the unfiltered query result stays in the list.
            if ( lData.Count > 0 ) {
                this.mReceiptDetail.ReplaceRange(lData);
            }
        }
        /// <summary>
        /// The category branch reads catgIds, which only exists when GroupBy is "Category" and
        /// LoadCategory ran. The previous set is kept only when there is nothing to filter by (a
        /// store with no departments or categories); chosen ones with no lines leave none.
        /// </summary>
        private void FilterReceiptDetail() {
            Predicate<ReceiptDetail> lMatch = delegate( ReceiptDetail pData )
            {
                if ( WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category" )
                    return catgIds.Contains(pData.Inventory.CategoryCode);
                else
                    return deptIds.Contains(pData.Inventory.DepartmentCode);
            };

            List<ReceiptDetail> lData = null;
            lData = mReceiptDetail.FindAll(lMatch);
            ArrayList lChosen = WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category" ? catgIds : deptIds;
            if ( lChosen.Count > 0 ) {
                this.mReceiptDetail.ReplaceRange(lData);
            }
        }
        /// <summary>
        /// The order matters. deptIds and catgIds must exist before the store quantities and
        /// receipt lines are narrowed, and ProcessDataAlt reads both finished lists. Only the
        /// aggregation step is timed.
        /// </summary>
        private void CreateReport() {
            ConfigureBindingSources();
            LoadDepartment();
            if ( WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category" )
                LoadCategory();
            LoadInvStore();
            LoadInvStoreQty();
            LoadReceiptDetail();
            FilterReceiptDetail();
            DateTime lDateTime = System.DateTime.Now;
            ProcessDataAlt();
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Total Processing Time: "
                                                                     + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(lDateTime)));
            // An empty result shows a message box instead of the form.
            if ( mReportData.Count > 0 ) {
                xOneWeekSalesReport.ShowForm(this.mReportData, this.mStartDate, this.mEndDate);
            }
            else {
                XtraMessageBox.Show("No Data for Report.");
            }
        }

        /// <summary>
        /// The first pass adds receipt lines into rows keyed by department, category and inventory
        /// group. The second pass adds audited stock to those rows. Only rows created in the first
        /// pass can receive stock, so groups with stock but no sales in the week do not appear.
        /// </summary>
        private void ProcessDataAlt() {
            foreach ( ReceiptDetail lDetail in this.mReceiptDetail ) {
                long? lDeptCode = lDetail.Inventory.DepartmentCode;
                string lCatgCode = lDetail.Inventory.CategoryCode;
                long? lInvGroupId = lDetail.InvGroupId;

                // Looks up the row for this line's item department, item category and the line's
                // inventory group.
                Predicate<cOneWeekSalesData> lMatch = delegate( cOneWeekSalesData pData )
                                                      {
                                                          if ( ( pData.DeptCode == lDeptCode )
                                                               && ( pData.CatgCode == lCatgCode )
                                                               && ( pData.StoreId == lInvGroupId ) ) {
                                                              return true;
                                                          }
                                                          return false;
                                                      };
                decimal lQty = 0;
                decimal lAmt = 0;
                cOneWeekSalesData lData2 = mReportData.Find(lMatch);
                // The matched row is removed and added again at the end, so the list order follows
                // the most recent update, not the first sale.
                if ( lData2 != null ) {
                    mReportData.Remove(lData2);
                    lQty = lData2.Quantity;
                    lAmt = lData2.Amount;
                    // A null Quantity throws before anything is added. A null ExtPriceAdj leaves the
                    // quantity added but not the amount.
                    try {
                        lQty += lDetail.Quantity.Value;
                        lAmt += cConvert.ToDecimal(lDetail.ExtPriceAdj);
                    }
                    catch { }
                    // Convert.ToInt64 rounds the running quantity to a whole number, to even on
                    // .5. For example, 1.5 plus 1 gives 2.5, which is stored as 2.
                    lData2.Quantity = Convert.ToInt64(lQty);
                    lData2.Amount = lAmt;
                    mReportData.Add(lData2);
                }
                else
                {
                    // A new row starts from this single line. InvCost is the line's cost times its
                    // quantity, for example 3 units at 2.50 give 7.50. Any exception while
                    // building the row drops this line from the report.
                    try {
                        cOneWeekSalesData lNewData = new cOneWeekSalesData();
                        lNewData.CatgCode = lDetail.CategoryCode;
                        lNewData.Category = lDetail.CategoryName;
                        lNewData.DeptCode = cConvert.ToInt64(lDeptCode);
                        lNewData.Department = lDetail.Inventory.DeptName;
                        lNewData.StoreId = cConvert.ToInt64(lInvGroupId);
                        lNewData.Store = lDetail.StoreName;
                        lNewData.Quantity = cConvert.ToDecimal(lDetail.Quantity);
                        lNewData.Amount = cConvert.ToDecimal(lDetail.ExtPriceAdj);
                        lNewData.InvQty = decimal.Zero;
                        lNewData.InvAmount = decimal.Zero;
                        decimal lInvCost = cConvert.ToDecimal(lDetail.Cost)*
                                           cConvert.ToDecimal(lDetail.Quantity);
                        lNewData.InvCost = lInvCost;
                        mReportData.Add(lNewData);

                    }
                    catch {  }
                }
            }
            // Loads the stock audit records for the same week once, and every store quantity is
            // then matched against them.
            EntityList<InvQtyAudit> lInvQtyAudit = new EntityList<InvQtyAudit>();
            lInvQtyAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr, mStartDate, mEndDate));
            foreach ( InvStoreQuantity lData in this.mInvStoreQty ) {
                long? lDeptCode = lData.Inventory.DepartmentCode;
                string lCatgCode = lData.Inventory.CategoryCode;
                long? lInvGroupId = lData.InvGroupId;
                long? lInvQtyId = lData.Id;

                // Matches the store quantity's item department, item category and inventory group
                // against an existing row.
                Predicate<cOneWeekSalesData> lMatch = delegate( cOneWeekSalesData pData )
                {
                    if ( pData.DeptCode.Equals(lDeptCode) && ( pData.CatgCode == lCatgCode )
                        && ( pData.StoreId.Equals(lInvGroupId) ) ) {
                        return true;
                    }
                    return false;
                };
                cOneWeekSalesData lData2 = mReportData.Find(lMatch);

                if ( lData2 != null ) {
                    // Selects audits of this exact store quantity whose modify date falls within
                    // the week, inclusive at both ends.
                    Predicate<InvQtyAudit> lMatchAudit = delegate( InvQtyAudit pAudit )
                                                         {
                                                             if (
                                                                 ( lInvQtyId != pAudit.InvQtyId )
                                                                ) return false;

                                                             DateTime lDate = pAudit.ModifyDate.Value;
                                                             return lDate >= mStartDate && lDate <= mEndDate;
                                                         };

                    List<InvQtyAudit> lListAudit = lInvQtyAudit.FindAll(lMatchAudit);
                    decimal lInvQty = 0;
                    decimal lInvAmt = 0;
                    decimal lInvCost = 0;
                    if ( lListAudit.Count > 0 ) {
                        mReportData.Remove(lData2);
                        // Sorting newest first puts the latest audit at index 0. Only that audit's
                        // new quantity is used, and older changes in the week are ignored.
                        lListAudit = lListAudit.OrderByDescending(x => x.ModifyDate).ToList();

                        // Several store quantities can map to one row, so their audited stock adds
                        // up. For example, QtyNew 10 with Price 4.00 and AvgCost 2.50 adds 10 to
                        // InvQty, 40 to InvAmount and 25 to InvCost.
                        lInvQty = lData2.InvQty;
                        lInvAmt = lData2.InvAmount;
                        lInvCost = lData2.InvCost;
                        try {
                            lInvQty += lListAudit[0].QtyNew.Value;
                            lInvAmt += lListAudit[0].QtyNew.Value *
                                        cConvert.ToDecimal(
                                            lListAudit[0].InvStoreQuantity.Inventory.Price);
                            
                            lInvCost += lListAudit[0].QtyNew.Value *
                                        cConvert.ToDecimal(
                                            lListAudit[0].InvStoreQuantity.Inventory.AvgCost);
                        }
                        catch { }
                        lData2.InvQty = lInvQty;
                        lData2.InvAmount = lInvAmt;
                        lData2.InvCost = lInvCost;

                        mReportData.Add(lData2);
                    }
                }

            }
        }
    }
    /// <summary>
    /// One row of the one-week report. DeptCode, CatgCode and StoreId form the key that
    /// ProcessDataAlt groups by, and the Inv fields hold stock from the audits.
    /// </summary>
    public class cOneWeekSalesData {

        private string deptName;
        private string catgname;
        private string catgcode;
        private long deptCode;
        private decimal qty;
        private decimal amount;

        public string Department {
            get { return deptName;}
            set { deptName = value;}
        }
        public long DeptCode {
            get { return deptCode; }
            set { deptCode = value; }
        }
        public string Category {
            get { return catgname;}
            set { catgname = value;}
        }
        public string CatgCode {
            get { return catgcode; }
            set { catgcode = value; }
        }
        private string store = "";
        public long StoreId {
            get { return storeId; }
            set { storeId = value; }
        }
        public string Store {
            get { return store; }
            set { store = value; }
        }
        private long storeId = 0;
        public decimal Quantity {
            get { return qty;}
            set { qty = value;}
        }
        public decimal Amount {
            get { return amount; }
            set { amount = value; }
        }
        private decimal invQty = 0;
        public decimal InvQty {
            get { return invQty; }
            set { invQty = value; }
        }
        private decimal invAmount = 0;
        public decimal InvAmount {
            get { return invAmount; }
            set { invAmount = value; }
        }
        public decimal InvCost { get; set; }
    }
    /// <summary>
    /// Builds the open-to-buy view over a 13-month window that starts in January. The order window
    /// runs from January this year. The sales window runs from January last year, one year earlier,
    /// so that each order month lines up with the same month's sales.
    /// </summary>
    public class cOpenToBuy {
        private List<cPO13Months> listOfPOrder;
        private List<cOpenToBuyData> listSummaryData;
        private DateTime startDate;
        private DateTime endDate;
        private DateTime startSales;
        private DateTime endSales;
        EntityList<POHeader> mPOHeader;
        EntityList<ReceiptHeader> mReceiptHeader;
        EntityList<InvStoreQuantity> mInvStoreQty;
        PersistenceManager mPersMgr;

        public cOpenToBuy(PersistenceManager pPersMgr) {
            // For a current year Y, orders cover 1 January Y through 23:59:59.999 on 31 January
            // Y+1, because 13 months minus 1 ms lands there. Sales cover the same span shifted
            // back one year, ending on 31 January Y.
            this.startDate = DateTime.Parse(DateTime.Today.Year.ToString() + "-01-01");
            startDate = startDate.Date;
            this.startSales = DateTime.Parse((DateTime.Today.Year - 1).ToString() + "-01-01");
            startSales = startSales.Date;
            this.endDate = startDate.AddMonths(13).AddMilliseconds(-1);
            endSales = startSales.AddMonths(13).AddMilliseconds(-1);
            this.mPersMgr = pPersMgr;
        }
        /// <summary>
        /// Must run before the loaders, which call ReplaceRange on these lists.
        /// </summary>
        private void ConfigureBindingSource() {
            this.listOfPOrder = new List<cPO13Months>();
            this.listSummaryData = new List<cOpenToBuyData>();

            this.mPOHeader = new EntityList<POHeader>();
            this.mReceiptHeader = new EntityList<ReceiptHeader>();
            this.mInvStoreQty = new EntityList<InvStoreQuantity>();
        }
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cOpenToBuy lReport = new cOpenToBuy(pPersMgr);
            lReport.CreateReport();
        }
        /// <summary>
        /// Loading has no dependency between steps, but ProcessData needs all three lists. The form
        /// is shown even when every list is empty.
        /// </summary>
        private void CreateReport() {
            ConfigureBindingSource();
            LoadInvStoreQty();
            LoadReceiptHeader();
            LoadPOHeader();
            ProcessData();

            xOpenToBuy.ShowForm(this.listOfPOrder, this.listSummaryData);
        }
        /// <summary>
        /// Takes orders in any open status created within the order window.
        /// </summary>
        private void LoadPOHeader() {
            List<string> lStatus = cPoHelper.Status_AllOpen_List;
            this.mPOHeader.ReplaceRange(cPOHeader.getByStatusCreateDate(lStatus, startDate, endDate));

        }
        /// <summary>
        /// Fetches every receipt header for this company in the sales window. ProcessData filters
        /// by receipt type.
        /// </summary>
        private void LoadReceiptHeader() {
            RdbQuery lQuery = new RdbQuery(typeof(ReceiptHeader));
            lQuery.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ,
                            CommonUser.CurrentUser.CompanyCode);
            lQuery.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, startSales, endSales);
            this.mReceiptHeader.ReplaceRange(this.mPersMgr.GetEntities<ReceiptHeader>(lQuery));
        }
        /// <summary>
        /// Loads every store quantity row for the company. It is not narrowed by inventory group or
        /// department as in the weekly report.
        /// </summary>
        private void LoadInvStoreQty() {
            RdbQuery lQuery = cInvStoreQuantity.newRdbQuery(false);
            lQuery.AddClause(Model.InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            this.mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(lQuery));
        }
       
        /// <summary>
        /// Produces two summary rows, inventory then anticipated sales, in that order, plus one
        /// order row per purchase order with a create date.
        /// </summary>
        private void ProcessData() {

            cOpenToBuyData lInvLabel = new cOpenToBuyData();
            lInvLabel.Description = "Inventory - Beginning of Month";
            // The stock on hand now, at cost, in whole dollars.
            foreach ( InvStoreQuantity lQty in this.mInvStoreQty ) {
                lInvLabel.Month1 += cConvert.ToDecimal(lQty.LocationOHQty) * cConvert.ToDecimal(lQty.Inventory.Cost);
            }
            // The cast to long drops the fraction toward zero, so 1234.99 becomes 1234. Only
            // Month1 is filled on this row.
            lInvLabel.Month1 = (long)lInvLabel.Month1;
            int lCounter = 1;

            // Orders without a create date are skipped. Months of the current year map to Month 1
            // through Month 12.
            foreach ( POHeader lPOHeader in this.mPOHeader ) {
                if ( lPOHeader.CreateDate != null ) {
                    cPO13Months lPO13Months = new cPO13Months();
                    lPO13Months.PONumber = lPOHeader.PoNumFull;
                    DateTime lDateTime = lPOHeader.CreateDate.Value;
                    if ( lDateTime.Year == DateTime.Today.Year ) {
                        if ( lDateTime.Month == 1 ) {
                            lPO13Months.MonthName = "Month 1";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 2 ) {
                            lPO13Months.MonthName = "Month 2";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 3 ) {
                            lPO13Months.MonthName = "Month 3";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 4 ) {
                            lPO13Months.MonthName = "Month 4";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 5 ) {
                            lPO13Months.MonthName = "Month 5";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 6 ) {
                            lPO13Months.MonthName = "Month 6";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 7 ) {
                            lPO13Months.MonthName = "Month 7";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 8 ) {
                            lPO13Months.MonthName = "Month 8";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 9 ) {
                            lPO13Months.MonthName = "Month 9";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 10 ) {
                            lPO13Months.MonthName = "Month 10";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else if ( lDateTime.Month == 11 ) {
                            lPO13Months.MonthName = "Month 11";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }

                        else {
                            lPO13Months.MonthName = "Month 12";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }
                    }
                    else {
                        if ( lDateTime.Month == 1 ) {
                            lPO13Months.MonthName = "Month 13";
                            lPO13Months.Amount = lPOHeader.Total.Value;
                        }
                    }
                    this.listOfPOrder.Add(lPO13Months);
                    lCounter++;

                }
            }

            // Sums receipt subtotals into 13 monthly buckets. The temps start at the new row's
            // zero values.
            cOpenToBuyData lReceipts = new cOpenToBuyData();
            lReceipts.Description = "Anticipated Sales";

            decimal temp1 = lReceipts.Month1;
            decimal temp2 = lReceipts.Month2;
            decimal temp3 = lReceipts.Month3;
            decimal temp4 = lReceipts.Month4;
            decimal temp5 = lReceipts.Month5;
            decimal temp6 = lReceipts.Month6;
            decimal temp7 = lReceipts.Month7;
            decimal temp8 = lReceipts.Month8;
            decimal temp9 = lReceipts.Month9;
            decimal temp10 = lReceipts.Month10;
            decimal temp11 = lReceipts.Month11;
            decimal temp12 = lReceipts.Month12;
            decimal temp13 = lReceipts.Month13;

            // Each month should sell what the same month sold a year earlier: the sales and returns
            // from January last year (Month 1) to January this year (Month 13).
            foreach ( ReceiptHeader lReceipt in this.mReceiptHeader ) {
                if ( lReceipt.ReceiptType != 0 && lReceipt.ReceiptType != 1 ) continue;
                DateTime lDate = lReceipt.ReceiptDateTime.Value;
                decimal lAmount = lReceipt.SubTotalAdj;
                // The bucket index counts months from the start of the sales window. Last year's
                // March gives 0 * 12 + 3 = 3, and this year's January gives 1 * 12 + 1 = 13. Any
                // other date matches no case and is ignored.
                switch ( ( lDate.Year - startSales.Year ) * 12 + lDate.Month ) {
                    case 1: temp1 += lAmount; break;
                    case 2: temp2 += lAmount; break;
                    case 3: temp3 += lAmount; break;
                    case 4: temp4 += lAmount; break;
                    case 5: temp5 += lAmount; break;
                    case 6: temp6 += lAmount; break;
                    case 7: temp7 += lAmount; break;
                    case 8: temp8 += lAmount; break;
                    case 9: temp9 += lAmount; break;
                    case 10: temp10 += lAmount; break;
                    case 11: temp11 += lAmount; break;
                    case 12: temp12 += lAmount; break;
                    case 13: temp13 += lAmount; break;
                }
            }

            lReceipts.Month1 = temp1;
            lReceipts.Month2 = temp2;
            lReceipts.Month3 = temp3;
            lReceipts.Month4 = temp4;
            lReceipts.Month5 = temp5;
            lReceipts.Month6 = temp6;
            lReceipts.Month7 = temp7;
            lReceipts.Month8 = temp8;
            lReceipts.Month9 = temp9;
            lReceipts.Month10 = temp10;
            lReceipts.Month11 = temp11;
            lReceipts.Month12 = temp12;
            lReceipts.Month13 = temp13;

            this.listSummaryData.Add(lInvLabel);
            this.listSummaryData.Add(lReceipts);

        }
    }
    /// <summary>
    /// One summary line of the open-to-buy report, holding a value for each of 13 months. All
    /// values start at 0 through the field initializers.
    /// </summary>
    public class cOpenToBuyData {

        private decimal month1 = 0;
        private decimal month2 = 0;
        private decimal month3 = 0;
        private decimal month4 = 0;
        private decimal month5 = 0;
        private decimal month6 = 0;
        private decimal month7 = 0;
        private decimal month8 = 0;
        private decimal month9 = 0;
        private decimal month10 = 0;
        private decimal month11 = 0;
        private decimal month12 = 0;
        private decimal month13 = 0;
        private string description = "";

        public cOpenToBuyData ( ) {
            month1 = 0;
            month2 = 0;
            month3 = 0;
            month4 = 0;
            month5 = 0;
            month6 = 0;
            month7 = 0;
            month8 = 0;
            month9 = 0;
            month10 = 0;
            month11 = 0;
            month12 = 0;
            month3 = 0;
        }
        public string Description {

            get { return description; }
            set { description = value; }

        }
        public decimal Month1 {

            get { return month1; }
            set { month1 = value; }

        }
        public decimal Month2 {

            get { return month2; }
            set { month2 = value; }

        }
        public decimal Month3 {

            get { return month3; }
            set { month3 = value; }

        }
        public decimal Month4 {

            get { return month4; }
            set { month4 = value; }

        }
        public decimal Month5 {

            get { return month5; }
            set { month5 = value; }

        }
        public decimal Month6 {

            get { return month6; }
            set { month6 = value; }

        }
        public decimal Month7 {

            get { return month7; }
            set { month7 = value; }

        }
        public decimal Month8 {

            get { return month8; }
            set { month8 = value; }

        }
        public decimal Month9 {

            get { return month9; }
            set { month9 = value; }

        }
        public decimal Month10 {

            get { return month10; }
            set { month10 = value; }

        }
        public decimal Month11 {

            get { return month11; }
            set { month11 = value; }

        }
        public decimal Month12 {

            get { return month12; }
            set { month12 = value; }

        }
        public decimal Month13 {

            get { return month13; }
            set { month13 = value; }

        }

        /// <summary>
        /// Adds all 13 months. On the inventory row only Month1 is set, so Total equals that month.
        /// </summary>
        public decimal Total {

            get {
                decimal lTotal = (month1 + month2 + month3 + month4 + month5 + month6 + month7 + month8 + month9 +month10
                                + month11 + month12 + month13);
                return lTotal;
            }

        }
    }
    /// <summary>
    /// One purchase order in the open-to-buy report, with its full number, the month label from
    /// ProcessData and the order total.
    /// </summary>
    public class cPO13Months {
        public string PONumber { get; set; }
        public string MonthName { get; set; }
        public decimal Amount { get; set; }
    }
}

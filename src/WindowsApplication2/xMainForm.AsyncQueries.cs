/*
 * Issues background entity fetches for the form through IdeaBlade persistence managers, tagging
 * each request with a fresh string token built from a per-query counter. Related queries share one
 * manager (asyncPersMgr10 to asyncPersMgr16) and one one-shot 500 ms WinForms timer. The timer's
 * Start method records a token, and its Tick handler compares that token with the group's current
 * tokens to choose the next query, so each group's queries run as a rotating chain. When _asyncAlt
 * is set, every fetch goes through mPersMgr with mQueryStrategy2 or mQueryStrategy3 instead of the
 * group's own manager with mQueryStrategy. Exceptions raised while issuing a fetch are passed to
 * HandleAsyncException along with the token.
 */
namespace WindowsApplication2 {
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraReports.Configuration;
    using DevExpress.XtraReports.UI;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.UI.WinForms;
    using Model;
    using System;
    using System.Drawing.Printing;
    using System.Net.Mail;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using WindowsApplication2.Helper_Classes;
    using WindowsApplication2.Settings;

    public partial class xMainForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Starts the inventory-quantity fetch. When the paged-query setting is on, it hands off to
        /// RunAsyncInvQtyQuery2. No timer chain in this file calls it.
        /// </summary>
        private void RunAsyncInvQtyQuery() {
            // With _asyncDisableSingles set, nothing is issued and neither the counter nor the
            // token changes.
            if (_asyncDisableSingles) return;
            if (TestSettings.Default.AsyncUsePagedQueries) {
                this.RunAsyncInvQtyQuery2();
                return;
            }
            try {
                // The counter is bumped before the token is built, so every request gets a new
                // token. For example, a count of 4 becomes 5 and gives "asyncInvQty5". Overwriting
                // the field means later comparisons match only the newest request.
                this.mAsyncInvQtyCount += 1;
                this.mAsyncInvQtyToken = "asyncInvQty" + mAsyncInvQtyCount.ToString();
                RdbQuery q = this.BuildInvQtyQuery();
                // The alternate path uses the shared mPersMgr with mQueryStrategy3, while the
                // normal path uses asyncPersMgr10 with mQueryStrategy.
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<InvStoreQuantity>(q, this.mQueryStrategy3, this.mAsyncInvQtyToken, this.mAsyncPeriod1);
                }
                else {
                    // The non-short-circuit & evaluates both IsConnected and IsLoggedIn.
                    // LoginAsync is only started here, and the fetch on the next line is issued in
                    // the same call without waiting for it to finish.
                    if(asyncPersMgr10.IsConnected & !asyncPersMgr10.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr10, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr10.GetEntitiesAsync<InvStoreQuantity>(q, this.mQueryStrategy, this.mAsyncInvQtyToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                // If BuildInvQtyQuery throws, the token has already advanced, so the handler
                // receives the new token even though no fetch was sent.
                this.HandleAsyncException(ex, this.mAsyncInvQtyToken);
            }
        }

        /// <summary>
        /// Paged form of the inventory-quantity fetch. It advances the same mAsyncInvQtyCount but
        /// writes mAsyncInvQtyToken2. For example, with the count at 7 it stores "asyncInvQty8" in
        /// mAsyncInvQtyToken2, and mAsyncInvQtyToken keeps its older value.
        /// </summary>
        private void RunAsyncInvQtyQuery2() {
            if (_asyncDisableSingles) return;
            try {
                this.mAsyncInvQtyCount += 1;
                this.mAsyncInvQtyToken2 = "asyncInvQty" + mAsyncInvQtyCount.ToString();
                RdbQuery q = this.BuildInvQtyQuery2();
                // Wraps the built query so results come back in pages of the size set in
                // TestSettings.
                PagedRdbQuery pq = new PagedRdbQuery(q);
                pq.PageSize = TestSettings.Default.AsyncUsePagedQueriesPageSize;
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<InvStoreQuantity>(pq, this.mQueryStrategy3, this.mAsyncInvQtyToken2, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr10.IsConnected & !asyncPersMgr10.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr10, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr10.GetEntitiesAsync<InvStoreQuantity>(pq, this.mQueryStrategy, this.mAsyncInvQtyToken2, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncInvQtyToken2);
            }
        }

        /// <summary>
        /// Arms the timer that alternates the category and customer-discount-level fetches. It does
        /// nothing while a timer is already pending, so a second call before the tick is ignored
        /// and its userState is discarded; the first token wins.
        /// </summary>
        private void timerAsync011_Start(string userState) {
            if ((this.timerAsync011 == null)) {
                this.timerAsync011 = new System.Windows.Forms.Timer();
                this.timerAsync011.Interval = 500;
                this.timerAsync011.Tick += new EventHandler(this.timerAsync011_Tick);
                // The token is stored before Start so the Tick handler always sees the state for
                // this run.
                this.timerAsync011_userState = userState;
                this.timerAsync011.Start();
            }
        }

        /// <summary>
        /// Stops the timer and clears the field first, so it fires only once and a later Start
        /// call, including one triggered by the fetch launched below, can create a new timer.
        /// </summary>
        private void timerAsync011_Tick(object sender, System.EventArgs e) {
            timerAsync011.Stop();
            timerAsync011 = null;
            // Token strings are compared by value. A category token triggers the discount-level
            // fetch, and a discount-level token triggers the category fetch. A stale token matches
            // neither branch and the chain stops; for example, "asyncCatg3" no longer matches once
            // mAsyncCategoryToken has become "asyncCatg4".
            if ((this.timerAsync011_userState == this.mAsyncCategoryToken)) {
                this.RunAsyncCustDiscLvlQuery();
            } else if ((this.timerAsync011_userState == this.mAsyncCustDiscLvlToken)) {
                this.RunAsyncCategoryQuery();
            }
        }

        /// <summary>
        /// Fetches Categories on asyncPersMgr11, or on mPersMgr with mQueryStrategy2 under
        /// _asyncAlt. It has no _asyncDisableSingles check.
        /// </summary>
        private void RunAsyncCategoryQuery() {
            try {
                this.mAsyncCategoryCount += 1;
                this.mAsyncCategoryToken = "asyncCatg" + mAsyncCategoryCount.ToString();
                RdbQuery q = this.BuildCategoryQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<Categories>(q, this.mQueryStrategy2, this.mAsyncCategoryToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr11.IsConnected & !asyncPersMgr11.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr11, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr11.GetEntitiesAsync<Categories>(q, this.mQueryStrategy, this.mAsyncCategoryToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncCategoryToken);
            }
        }

        /// <summary>
        /// Fetches CustomerDiscLvls on the same manager as the category fetch; timer 011 alternates
        /// the two.
        /// </summary>
        private void RunAsyncCustDiscLvlQuery() {
            try {
                this.mAsyncCustDiscLvlCount += 1;
                this.mAsyncCustDiscLvlToken = "asyncCustDiscLvl" + mAsyncCustDiscLvlCount.ToString();
                RdbQuery q = this.BuildCustDiscLvlQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<CustomerDiscLvls>(q, this.mQueryStrategy2, this.mAsyncCustDiscLvlToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr11.IsConnected & !asyncPersMgr11.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr11, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr11.GetEntitiesAsync<CustomerDiscLvls>(q, this.mQueryStrategy, this.mAsyncCustDiscLvlToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncCustDiscLvlToken);
            }
        }

        /// <summary>
        /// Arms the one-shot timer for the kit-item and package group. The same rules as timer 011
        /// apply: it is created only when none is pending, with a 500 ms interval, and the first
        /// token wins.
        /// </summary>
        private void timerAsync012_Start(string userState) {
            if ((this.timerAsync012 == null)) {
                this.timerAsync012 = new System.Windows.Forms.Timer();
                this.timerAsync012.Interval = 500;
                this.timerAsync012.Tick += new EventHandler(this.timerAsync012_Tick);
                this.timerAsync012_userState = userState;
                this.timerAsync012.Start();
            }
        }

        /// <summary>
        /// Rotates through three fetches: a kit-item token leads to package groups, a package-group
        /// token leads to package items, and a package-item token leads back to kit items.
        /// </summary>
        private void timerAsync012_Tick(object sender, System.EventArgs e) {
            timerAsync012.Stop();
            timerAsync012 = null;
            if ((this.timerAsync012_userState == this.mAsyncInvKitItemToken)) {
                this.RunAsyncPackageGroupQuery();
            } else if ((this.timerAsync012_userState == this.mAsyncPackageGroupToken)) {
                this.RunAsyncPackageItemQuery();
            } else if ((this.timerAsync012_userState == this.mAsyncPackageItemToken)) {
                this.RunAsyncInvKitItemQuery();
            }
        }

        /// <summary>
        /// Fetches InvKitItems on asyncPersMgr12, which it shares with the two package fetches.
        /// </summary>
        private void RunAsyncInvKitItemQuery() {
            try {
                this.mAsyncInvKitItemCount += 1;
                this.mAsyncInvKitItemToken = "asyncInvKitItem" + mAsyncInvKitItemCount.ToString();
                RdbQuery q = this.BuildInvKitItemQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<InvKitItems>(q, this.mQueryStrategy2, this.mAsyncInvKitItemToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr12.IsConnected & !asyncPersMgr12.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr12, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr12.GetEntitiesAsync<InvKitItems>(q, this.mQueryStrategy, this.mAsyncInvKitItemToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncInvKitItemToken);
            }
        }

        /// <summary>
        /// Fetches PackagesGroup with the same token, login and fallback pattern as the other
        /// fetches on asyncPersMgr12.
        /// </summary>
        private void RunAsyncPackageGroupQuery() {
            try {
                this.mAsyncPackageGroupCount += 1;
                this.mAsyncPackageGroupToken = "asyncPackageGroup" + mAsyncPackageGroupCount.ToString();
                RdbQuery q = this.BuildPackageGroupQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<PackagesGroup>(q, this.mQueryStrategy2, this.mAsyncPackageGroupToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr12.IsConnected & !asyncPersMgr12.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr12, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr12.GetEntitiesAsync<PackagesGroup>(q, this.mQueryStrategy, this.mAsyncPackageGroupToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncPackageGroupToken);
            }
        }

        /// <summary>
        /// Fetches PackagesItem; its token brings the timer 012 rotation back to kit items.
        /// </summary>
        private void RunAsyncPackageItemQuery() {
            try {
                this.mAsyncPackageItemCount += 1;
                this.mAsyncPackageItemToken = "asyncPackageItem" + mAsyncPackageItemCount.ToString();
                RdbQuery q = this.BuildPackageItemQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<PackagesItem>(q, this.mQueryStrategy2, this.mAsyncPackageItemToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr12.IsConnected & !asyncPersMgr12.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr12, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr12.GetEntitiesAsync<PackagesItem>(q, this.mQueryStrategy, this.mAsyncPackageItemToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncPackageItemToken);
            }
        }

        /// <summary>
        /// Arms the one-shot timer for the speed-menu and purchase group on asyncPersMgr13.
        /// </summary>
        private void timerAsync013_Start(string userState) {
            if ((this.timerAsync013 == null)) {
                this.timerAsync013 = new System.Windows.Forms.Timer();
                this.timerAsync013.Interval = 500;
                this.timerAsync013.Tick += new EventHandler(this.timerAsync013_Tick);
                this.timerAsync013_userState = userState;
                this.timerAsync013.Start();
            }
        }

        /// <summary>
        /// A speed-menu token starts both the purchase and PO-detail fetches. A purchase token
        /// starts both the speed-menu and speed-page fetches. A PO-detail or speed-page token
        /// starts nothing, so those two end the chain for their branch.
        /// </summary>
        private void timerAsync013_Tick(object sender, System.EventArgs e) {
            timerAsync013.Stop();
            timerAsync013 = null;
            if ((this.timerAsync013_userState == this.mAsyncSpeedMenuToken)) {
                // With _asyncDisableSingles set, both calls here issue a SpeedMenu fetch instead,
                // and the second call's token replaces the first's in mAsyncSpeedMenuToken.
                this.RunAsyncPurchaseQuery();
                this.RunAsyncPoDetailQuery();
            } else if ((this.timerAsync013_userState == this.mAsyncPurchaseToken)) {
                this.RunAsyncSpeedMenuQuery();
                this.RunAsyncSpeedPageQuery();
            } else if ((this.timerAsync013_userState == this.asyncPoDetailToken)) {
                return;
            } else if ((this.timerAsync013_userState == this.mAsyncSpeedPageToken)) {
            }
        }

        /// <summary>
        /// Fetches SpeedMenu on asyncPersMgr13, using BuildSpeedMenuQueryAsync rather than a plain
        /// builder.
        /// </summary>
        private void RunAsyncSpeedMenuQuery() {
            try {
                this.mAsyncSpeedMenuCount += 1;
                this.mAsyncSpeedMenuToken = "asyncSpeedMenu" + mAsyncSpeedMenuCount.ToString();
                RdbQuery q = this.BuildSpeedMenuQueryAsync();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<SpeedMenu>(q, this.mQueryStrategy2, this.mAsyncSpeedMenuToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr13.IsConnected & !asyncPersMgr13.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr13, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr13.GetEntitiesAsync<SpeedMenu>(q, this.mQueryStrategy, this.mAsyncSpeedMenuToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncSpeedMenuToken);
            }
        }

        /// <summary>
        /// Fetches SpeedPage on asyncPersMgr13. Its token matches only the empty branch of timer
        /// 013, so nothing follows it.
        /// </summary>
        private void RunAsyncSpeedPageQuery() {
            try {
                this.mAsyncSpeedPageCount += 1;
                this.mAsyncSpeedPageToken = "asyncSpeedPage" + mAsyncSpeedPageCount.ToString();
                RdbQuery q = this.BuildSpeedPageQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<SpeedPage>(q, this.mQueryStrategy2, this.mAsyncSpeedPageToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr13.IsConnected & !asyncPersMgr13.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr13,cEmployee.Username,cEmployee.Password,cEmployee.Domain);
                    asyncPersMgr13.GetEntitiesAsync<SpeedPage>(q, this.mQueryStrategy, this.mAsyncSpeedPageToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncSpeedPageToken);
            }
        }

        /// <summary>
        /// Fetches purchase-order headers. When _asyncDisableSingles is set, it issues a SpeedMenu
        /// fetch in its place and leaves the purchase counter and token unchanged.
        /// </summary>
        private void RunAsyncPurchaseQuery() {
            if (_asyncDisableSingles) {
                RunAsyncSpeedMenuQuery();
                return;
            }
            try {
                this.mAsyncPurchaseCount += 1;
                this.mAsyncPurchaseToken = "asyncPurchase" + mAsyncPurchaseCount.ToString();
                RdbQuery q = this.BuildPurchaseQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<POHeader>(q, this.mQueryStrategy2, this.mAsyncPurchaseToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr13.IsConnected & !asyncPersMgr13.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr13, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr13.GetEntitiesAsync<POHeader>(q, this.mQueryStrategy, this.mAsyncPurchaseToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncPurchaseToken);
            }
        }

        /// <summary>
        /// Fetches purchase-order details with the same _asyncDisableSingles substitution as the
        /// purchase fetch. Its token is kept in asyncPoDetailToken, which timer 013 treats as the
        /// end of the chain.
        /// </summary>
        private void RunAsyncPoDetailQuery() {
            if (_asyncDisableSingles) {
                RunAsyncSpeedMenuQuery();
                return;
            }
            try {
                this.asyncPoDetailCount += 1;
                this.asyncPoDetailToken = "asyncPoDetail" + asyncPoDetailCount.ToString();
                RdbQuery q = this.BuildPoDetailQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<PODetail>(q, this.mQueryStrategy2, this.asyncPoDetailToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr13.IsConnected & !asyncPersMgr13.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr13, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr13.GetEntitiesAsync<PODetail>(q, this.mQueryStrategy, this.asyncPoDetailToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.asyncPoDetailToken);
            }
        }

        /// <summary>
        /// Arms the one-shot timer that alternates the time-clock and address fetches on
        /// asyncPersMgr14.
        /// </summary>
        private void timerAsync014_Start(string userState) {
            if ((this.timerAsync014 == null)) {
                this.timerAsync014 = new System.Windows.Forms.Timer();
                this.timerAsync014.Interval = 500;
                this.timerAsync014.Tick += new EventHandler(this.timerAsync014_Tick);
                this.timerAsync014_userState = userState;
                this.timerAsync014.Start();
            }
        }

        /// <summary>
        /// A time-clock token triggers the address fetch, and an address token triggers the
        /// time-clock fetch; any other token stops the chain.
        /// </summary>
        private void timerAsync014_Tick(object sender, System.EventArgs e) {
            timerAsync014.Stop();
            timerAsync014 = null;
            if ((this.timerAsync014_userState == this.mAsyncTimeClockToken)) {
                this.RunAsyncAddressQuery();
            } else if ((this.timerAsync014_userState == this.mAsyncAddressToken)) {
                this.RunAsyncTimeClockQuery();
            }
        }

        /// <summary>
        /// Fetches TimeClock changes through BuildTimeClockChangesQuery on asyncPersMgr14.
        /// </summary>
        private void RunAsyncTimeClockQuery() {
            try {
                mAsyncTimeClockCount += 1;
                this.mAsyncTimeClockToken = "asyncTimeClock" + mAsyncTimeClockCount.ToString();
                RdbQuery q = this.BuildTimeClockChangesQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<TimeClock>(q, this.mQueryStrategy2, this.mAsyncTimeClockToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr14.IsConnected & !asyncPersMgr14.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr14, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr14.GetEntitiesAsync<TimeClock>(q, this.mQueryStrategy, this.mAsyncTimeClockToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncTimeClockToken);
            }
        }

        /// <summary>
        /// Fetches Addresses on asyncPersMgr14; timer 014 pairs it with the time-clock fetch.
        /// </summary>
        private void RunAsyncAddressQuery() {
            try {
                this.mAsyncAddressCount += 1;
                this.mAsyncAddressToken = "asyncAddress" + mAsyncAddressCount.ToString();
                RdbQuery q = this.BuildAddressQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<Addresses>(q, this.mQueryStrategy2, this.mAsyncAddressToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr14.IsConnected & !asyncPersMgr14.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr14, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr14.GetEntitiesAsync<Addresses>(q, this.mQueryStrategy, this.mAsyncAddressToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncAddressToken);
            }
        }

        /// <summary>
        /// Arms the one-shot timer that alternates the RMA and defective-transfer fetches on
        /// asyncPersMgr15.
        /// </summary>
        private void timerAsync015_Start(string userState) {
            if ((this.timerAsync015 == null)) {
                this.timerAsync015 = new System.Windows.Forms.Timer();
                this.timerAsync015.Interval = 500;
                this.timerAsync015.Tick += new EventHandler(this.timerAsync015_Tick);
                this.timerAsync015_userState = userState;
                this.timerAsync015.Start();
            }
        }

        /// <summary>
        /// An RMA token triggers the defective-transfer fetch, and a defective-transfer token
        /// triggers the RMA fetch.
        /// </summary>
        private void timerAsync015_Tick(object sender, System.EventArgs e) {
            timerAsync015.Stop();
            timerAsync015 = null;
            if ((this.timerAsync015_userState == this.mAsyncRMAToken)) {
                this.RunAsyncTransDefectQuery();
            } else if ((this.timerAsync015_userState == this.mAsyncTransDefectToken)) {
                this.RunAsyncRMAQuery();
            }
        }

        /// <summary>
        /// Fetches RMA headers only when the company allows receiving defective transfers. When
        /// that setting is off, neither the counter nor the token changes and no fetch is issued.
        /// </summary>
        private void RunAsyncRMAQuery() {
            try {
                // With the setting off, the token is never renewed, so no new RMA token exists for
                // timer 015 to continue from.
                if (CompanySettings.Default.canReceiveTransferDefective) {
                    this.mAsyncRMACount += 1;
                    this.mAsyncRMAToken = "asyncRMA" + mAsyncRMACount.ToString();
                    RdbQuery q = BuildRMAQuery();
                    if (_asyncAlt) {
                        mPersMgr.GetEntitiesAsync<RMAHeader>(q, this.mQueryStrategy2, this.mAsyncRMAToken, this.mAsyncPeriod1);
                    }
                    else {
                        if (asyncPersMgr15.IsConnected & !asyncPersMgr15.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr15, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                        asyncPersMgr15.GetEntitiesAsync<RMAHeader>(q, this.mQueryStrategy, this.mAsyncRMAToken, this.mAsyncPeriod1);
                    }
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncRMAToken);
            }
        }

        /// <summary>
        /// Fetches defective-transfer headers behind the same company setting as the RMA fetch, on
        /// asyncPersMgr15.
        /// </summary>
        private void RunAsyncTransDefectQuery() {
            try {
                if (CompanySettings.Default.canReceiveTransferDefective) {
                    this.mAsyncTransDefectCount += 1;
                    this.mAsyncTransDefectToken = "asyncTransDefect" + mAsyncTransDefectCount.ToString();
                    RdbQuery q = this.BuildTransDefectQuery();
                    if (_asyncAlt) {
                        mPersMgr.GetEntitiesAsync<TransferDefectHeader>(q, this.mQueryStrategy2, this.mAsyncTransDefectToken, this.mAsyncPeriod1);
                    }
                    else {
                        if (asyncPersMgr15.IsConnected & !asyncPersMgr15.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr15, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                        asyncPersMgr15.GetEntitiesAsync<TransferDefectHeader>(q, this.mQueryStrategy, this.mAsyncTransDefectToken, this.mAsyncPeriod1);
                    }
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncTransDefectToken);
            }
        }

        /// <summary>
        /// Arms the one-shot timer for the stock-request, sales-order and service-order group on
        /// asyncPersMgr16.
        /// </summary>
        private void timerAsync016_Start(string userState) {
            if ((this.timerAsync016 == null)) {
                this.timerAsync016 = new System.Windows.Forms.Timer();
                this.timerAsync016.Interval = 500;
                this.timerAsync016.Tick += new EventHandler(this.timerAsync016_Tick);
                this.timerAsync016_userState = userState;
                this.timerAsync016.Start();
            }
        }

        /// <summary>
        /// Runs the cycle request stock, then sales orders, then service headers and service items
        /// when service orders are enabled, then back to request stock. With service orders
        /// disabled, a sales-order token leads straight back to request stock.
        /// </summary>
        private void timerAsync016_Tick(object sender, System.EventArgs e) {
            timerAsync016.Stop();
            timerAsync016 = null;
            if ((this.timerAsync016_userState == this.mAsyncRequestStockToken)) {
                this.RunAsyncSoQuery();
            } else if ((this.timerAsync016_userState == this.mAsyncSoToken)) {
                if(cCompany.EnableServiceOrders) this.RunAsyncServiceHeaderQuery(); else RunAsyncRequestStockQuery();
            } else if ((this.timerAsync016_userState == this.asyncServiceOrderToken)) {
                this.RunAsyncServiceItemQuery();
            } else if ((this.timerAsync016_userState == this.asyncServiceItemToken)) {
                this.RunAsyncRequestStockQuery();
            }
        }

        /// <summary>
        /// Fetches RequestStockHeader on asyncPersMgr16; its token starts the sales-order fetch in
        /// the timer 016 cycle.
        /// </summary>
        private void RunAsyncRequestStockQuery() {
            try {
                this.mAsyncRequestStockCount += 1;
                this.mAsyncRequestStockToken = "asyncRequestStock" + mAsyncRequestStockCount.ToString();
                RdbQuery q = BuildRequestStockQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<RequestStockHeader>(q, this.mQueryStrategy2, this.mAsyncRequestStockToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr16.IsConnected & !asyncPersMgr16.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr16, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr16.GetEntitiesAsync<RequestStockHeader>(q, this.mQueryStrategy, this.mAsyncRequestStockToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncRequestStockToken);
            }
        }

        /// <summary>
        /// Fetches SOHeader on asyncPersMgr16. Timer 016 uses cCompany.EnableServiceOrders to
        /// choose what follows it.
        /// </summary>
        private void RunAsyncSoQuery() {
            try {
                mAsyncSoCount += 1;
                this.mAsyncSoToken = "asyncSo" + mAsyncSoCount.ToString();
                RdbQuery q = this.BuildSoQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<SOHeader>(q, this.mQueryStrategy2, this.mAsyncSoToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr16.IsConnected & !asyncPersMgr16.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr16, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr16.GetEntitiesAsync<SOHeader>(q, this.mQueryStrategy, this.mAsyncSoToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.mAsyncSoToken);
            }
        }

        /// <summary>
        /// Fetches ServiceHeader. Its token is kept in asyncServiceOrderToken, which timer 016
        /// matches to start the service-item fetch.
        /// </summary>
        private void RunAsyncServiceHeaderQuery() {
            try {
                this.asyncServiceOrderCount += 1;
                this.asyncServiceOrderToken = "asyncServiceHeader" + asyncServiceOrderCount.ToString();
                RdbQuery q = this.BuildServiceOrderQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<ServiceHeader>(q, this.mQueryStrategy2, this.asyncServiceOrderToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr16.IsConnected & !asyncPersMgr16.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr16, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr16.GetEntitiesAsync<ServiceHeader>(q, this.mQueryStrategy, this.asyncServiceOrderToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.asyncServiceOrderToken);
            }
        }

        /// <summary>
        /// Fetches ServiceItem; its token sends the timer 016 cycle back to the stock-request
        /// fetch.
        /// </summary>
        private void RunAsyncServiceItemQuery() {
            try {
                asyncServiceItemCount += 1;
                this.asyncServiceItemToken = "asyncServiceItem" + asyncServiceItemCount.ToString();
                RdbQuery q = this.BuildServiceItemQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<ServiceItem>(q, this.mQueryStrategy2, this.asyncServiceItemToken, this.mAsyncPeriod1);
                }
                else {
                    if (asyncPersMgr16.IsConnected & !asyncPersMgr16.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr16, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                    asyncPersMgr16.GetEntitiesAsync<ServiceItem>(q, this.mQueryStrategy, this.asyncServiceItemToken, this.mAsyncPeriod1);
                }
            }
            catch (System.Exception ex) {
                this.HandleAsyncException(ex, this.asyncServiceItemToken);
            }
        }

        /// <summary>
        /// Arms the one-shot timer that alternates the sub-category and average-cost fetches,
        /// following the same first-token-wins rule.
        /// </summary>
        private void timerAsync017_Start(string userState) {
            if ((this.timerAsync017 == null)) {
                this.timerAsync017 = new System.Windows.Forms.Timer();
                this.timerAsync017.Interval = 500;
                this.timerAsync017.Tick += new EventHandler(this.timerAsync017_Tick);
                this.timerAsync017_userState = userState;
                this.timerAsync017.Start();
            }
        }

        /// <summary>
        /// Clears the timer before dispatching. A sub-category token triggers
        /// RunAsyncInvAvgCostQuery, and an average-cost token triggers RunAsyncSubCategoryQuery.
        /// </summary>
        private void timerAsync017_Tick(object sender, System.EventArgs e) {
            timerAsync017.Stop();
            timerAsync017 = null;
            if ((this.timerAsync017_userState == this.mAsyncSubCatToken)) {
                this.RunAsyncInvAvgCostQuery();
            } else if ((this.timerAsync017_userState == this.mAsyncInvAvgCostToken)) {
                this.RunAsyncSubCategoryQuery();
            }
        }
    }
}

namespace WindowsApplication2 {
    using System;
    using System.Windows.Forms;

    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Persistence;

    using Model;
    
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm {

        private void RunAsyncInvSnQuery() {
            try {
                _asyncStart002 = DateTime.Now;

                mAsyncInvSnCount++;
                mAsyncInvSnToken = "asyncInvSN" + mAsyncInvSnCount.ToString();

                RdbQuery query = BuildInvSnQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<InvSN>(query, mQueryStrategy2, mAsyncInvSnToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr02.IsConnected && !asyncPersMgr02.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr02, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr02.GetEntitiesAsync<InvSN>(query, mQueryStrategy, mAsyncInvSnToken, mAsyncPeriod1);
                }
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncInvSnToken);
            }
        }

        #region async timer 003

        private void timerAsync003_Start(string userState) {
            if (timerAsync003 == null) {
                timerAsync003 = new Timer();
                timerAsync003.Interval = 500;
                timerAsync003.Tick += timerAsync003_Tick;
                timerAsync003_userState = userState;
                timerAsync003.Start();
            };
        }

        private void timerAsync003_Tick(object sender, EventArgs e) {
            timerAsync003.Stop();
            timerAsync003 = null;
            string userState = timerAsync003_userState;

            if (userState == mAsyncTransferToken) {
                RunAsyncTransferDetailQuery();
            } else if (userState == asyncTransferDetailToken) {
                RunAsyncVendorQuery();                      // Vendor now happens after TransferDetail
           } else if (userState == mAsyncVendorToken) {
                RunAsyncTransferQuery();
            };
        }
        
        private void _asyncUpdateLogging003() {
            _asyncCount003++;
            TimeSpan timeTaken = DateTime.Now.Subtract(_asyncStart003);
            if (timeTaken > _asyncMax003) _asyncMax003 = timeTaken;
            _asyncSpan003 = _asyncSpan003.Add(timeTaken);
            if (_asyncCount003 > 0) _asyncAvg003 = new TimeSpan(_asyncSpan003.Ticks / _asyncCount003);
        }

        #endregion

        #region RunAsyncTransferQuery

        private void RunAsyncTransferQuery() {
            try {
                _asyncStart003 = DateTime.Now;

                mAsyncTransferCount++;
                mAsyncTransferToken = "asyncTransfer" + mAsyncTransferCount.ToString();
                RdbQuery query = BuildTransferQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<TransferHeader>(query, mQueryStrategy2, mAsyncTransferToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr03.IsConnected && !asyncPersMgr03.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr03, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr03.GetEntitiesAsync<TransferHeader>(query, mQueryStrategy, mAsyncTransferToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncTransferToken);
            }
        }

        private void RunAsyncTransferQuery2() {
            try {
                _asyncStart003 = DateTime.Now;

                mAsyncTransferCount++;
                mAsyncTransferToken = "asyncTransfer" + mAsyncTransferCount.ToString();
                RdbQuery query = BuildTransferQuery();
                PagedRdbQuery rdbQuery = new PagedRdbQuery(query);
                rdbQuery.PageSize = 1000;
                rdbQuery.PagesShouldOverlap = false;
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<TransferHeader>(rdbQuery, mQueryStrategy2, mAsyncTransferToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr03.IsConnected && !asyncPersMgr03.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr03, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr03.GetEntitiesAsync<TransferHeader>(rdbQuery, mQueryStrategy, mAsyncTransferToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncTransferToken);
            }
        }

        #endregion

        #region RunAsyncTransferDetailQuery

        private void RunAsyncTransferDetailQuery() {
            if (CheckConnection()) {
                try {
                    #region setup tokens

                    _asyncStart003 = DateTime.Now;

                    asyncTransferDetailCount++;

                    asyncTransferDetailToken = "asyncTransferDetail" + asyncTransferDetailCount.ToString();

                    #endregion

                    #region make the async call

                    RdbQuery query = BuildTransferDetailQuery();
                    if (_asyncAlt) {
                        mPersMgr.GetEntitiesAsync<TransferDetail>(query, mQueryStrategy2, asyncTransferDetailToken, mAsyncPeriod1);
                    } else {
                        if (asyncPersMgr03.IsConnected && !asyncPersMgr03.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr03, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr03.GetEntitiesAsync<TransferDetail>(query, mQueryStrategy, asyncTransferDetailToken, mAsyncPeriod1);
                    };

                    #endregion
                } catch (Exception exc) {
                    HandleAsyncException(exc, asyncTransferDetailToken);
                };
            }
        }

        #endregion

        #region RunAsyncVendorQuery

        private void RunAsyncVendorQuery() {
            bool disableSingles = _asyncDisableSingles;
            if (disableSingles) {
                RunAsyncTransferQuery();
            } else {
                try {
                    _asyncStart003 = DateTime.Now;

                    mAsyncVendorCount++;
                    mAsyncVendorToken = "asyncVend" + mAsyncVendorCount.ToString();
                    RdbQuery query = BuildVendorQuery();
                    if (_asyncAlt) {
                        mPersMgr.GetEntitiesAsync<Vendor>(query, mQueryStrategy3, mAsyncVendorToken, mAsyncPeriod1);
                    } else {
                        if (asyncPersMgr03.IsConnected && !asyncPersMgr03.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr03, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr03.GetEntitiesAsync<Vendor>(query, mQueryStrategy, mAsyncVendorToken, mAsyncPeriod1);
                    };
                } catch (Exception exc) {
                    HandleAsyncException(exc, mAsyncVendorToken);
                }
            };
        }

        #endregion

        #region async timer 004

        private void timerAsync004_Start(string userState) {
            if (timerAsync004 == null) {
                timerAsync004 = new Timer();
                timerAsync004.Interval = 500;
                timerAsync004.Tick += timerAsync004_Tick;
                timerAsync004_userState = userState;
                timerAsync004.Start();
            } else if (userState != mAsyncReceiptNullToken) {
                timerAsync004_userState = userState;
            };
        }

        private void timerAsync004_Tick(object sender, EventArgs e) {
            timerAsync004.Stop();
            timerAsync004 = null;
            string userState = timerAsync004_userState;

            if (userState == mAsyncReceiptToken) {
                RunAsyncReceiptNullQuery();
                RunAsyncReceiptTendQuery();
            } else if (userState == mAsyncReceiptNullToken) {
                return;
            } else if (userState == mAsyncReceiptTendToken) {
                if (_asyncDisableSingles) RunAsyncReceiptTendQuery(); else RunAsyncReceiptQuery();
            };
        }

        private void _asyncUpdateLogging004() {
            _asyncCount004++;
            TimeSpan timeTaken = DateTime.Now.Subtract(_asyncStart004);
            if (timeTaken > _asyncMax004) _asyncMax004 = timeTaken;
            _asyncSpan004 = _asyncSpan004.Add(timeTaken);
            if (_asyncCount004 > 0) _asyncAvg004 = new TimeSpan(_asyncSpan004.Ticks / _asyncCount004);
        }

        #endregion

        #region RunAsyncReceiptQuery

        private void RunAsyncReceiptQuery() {
            if (_asyncDisableSingles) return;
            try {
                _asyncStart004 = DateTime.Now;

                mAsyncReceiptCount++;
                mAsyncReceiptToken = "asyncReceipt" + mAsyncReceiptCount.ToString();
                RdbQuery query = BuildReceiptQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<ReceiptHeader>(query, mQueryStrategy2, mAsyncReceiptToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr04.IsConnected && !asyncPersMgr04.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr04, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr04.GetEntitiesAsync<ReceiptHeader>(query, mQueryStrategy, mAsyncReceiptToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncReceiptToken);
            }
        }

        #endregion

        #region RunAsyncReceiptNullQuery

        private void RunAsyncReceiptNullQuery() {
            try {
                _asyncStart004 = DateTime.Now;

                mAsyncReceiptNullCount++;
                mAsyncReceiptNullToken = "asyncReceiptNull" + mAsyncReceiptNullCount.ToString();
                RdbQuery query = BuildReceiptNullQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<ReceiptDetail>(query, mQueryStrategy2, mAsyncReceiptNullToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr04.IsConnected && !asyncPersMgr04.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr04, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr04.GetEntitiesAsync<ReceiptDetail>(query, mQueryStrategy, mAsyncReceiptNullToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncReceiptNullToken);
            }
        }

        #endregion

        #region RunAsyncReceiptTendQuery

        private void RunAsyncReceiptTendQuery() {
            try {
                _asyncStart004 = DateTime.Now;

                mAsyncReceiptTendCount++;
                mAsyncReceiptTendToken = "asyncReceiptTend" + mAsyncReceiptTendCount.ToString();
                RdbQuery query = BuildReceiptTendQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<ReceiptTender>(query, mQueryStrategy2, mAsyncReceiptTendToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr04.IsConnected && !asyncPersMgr04.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr04, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr04.GetEntitiesAsync<ReceiptTender>(query, mQueryStrategy, mAsyncReceiptTendToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncReceiptTendToken);
            }
        }

        #endregion

        #region async timer005

        private void timerAsync005_Start(string userState) {
            if (timerAsync005 == null) {
                timerAsync005 = new Timer();
                timerAsync005.Interval = 500;
                timerAsync005.Tick += timerAsync005_Tick;
                timerAsync005_userState = userState;
                timerAsync005.Start();
            };
        }

        private void timerAsync005_Tick(object sender, EventArgs e) {
            timerAsync005.Stop();
            timerAsync005 = null;
            string userState = timerAsync005_userState;

            if (userState == mAsyncSaleCouponToken) {
                RunAsyncReceivingQuery();
            } else if (userState == mAsyncReceivingToken) {
                RunAsyncSaleCouponQuery();
            };
        }

        private void _asyncUpdateLogging005() {
            _asyncCount005++;
            TimeSpan timeTaken = DateTime.Now.Subtract(_asyncStart005);
            if (timeTaken > _asyncMax005) _asyncMax005 = timeTaken;
            _asyncSpan005 = _asyncSpan005.Add(timeTaken);
            if (_asyncCount005 > 0) _asyncAvg005 = new TimeSpan(_asyncSpan005.Ticks / _asyncCount005);
        }

        #endregion

        #region RunAsyncSaleCouponQuery

        private void RunAsyncSaleCouponQuery() {
            try {
                _asyncStart005 = DateTime.Now;

                mAsyncSaleCouponCount++;
                mAsyncSaleCouponToken = "asyncSaleCoupon" + mAsyncSaleCouponCount.ToString();
                RdbQuery query = BuildSaleCouponQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<SaleCouponHeader>(query, mQueryStrategy2, mAsyncSaleCouponToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr05.IsConnected && !asyncPersMgr05.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr05, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr05.GetEntitiesAsync<SaleCouponHeader>(query, mQueryStrategy, mAsyncSaleCouponToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncSaleCouponToken);
            }
        }

        #endregion

        #region RunAsyncReceivingQuery

        private void RunAsyncReceivingQuery() {
            try {
                _asyncStart005 = DateTime.Now;

                mAsyncReceivingCount++;
                mAsyncReceivingToken = "asyncReceive" + mAsyncReceivingCount.ToString();
                RdbQuery query = BuildReceivingQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<ReceivingHeader>(query, mQueryStrategy2, mAsyncReceivingToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr05.IsConnected && !asyncPersMgr05.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr05, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr05.GetEntitiesAsync<ReceivingHeader>(query, mQueryStrategy, mAsyncReceivingToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncReceivingToken);
            }
        }

        #endregion

        #region async timer006

        private void timerAsync006_Start(string userState) {
            if (timerAsync006 == null) {
                timerAsync006 = new Timer();
                timerAsync006.Interval = 500;
                timerAsync006.Tick += timerAsync006_Tick;
                timerAsync006_userState = userState;
                timerAsync006.Start();
            };
        }

        private void timerAsync006_Tick(object sender, EventArgs e) {
            timerAsync006.Stop();
            timerAsync006 = null;
            string userState = timerAsync006_userState;

            if (userState == mAsyncInvToken) {
                RunAsyncInventoryQuery();
            }
        }

        #endregion

        #region RunAsyncInventoryQuery

        private void RunAsyncInventoryQuery() {
            DateTime start006 = DateTime.Now;

            bool disableSingles = _asyncDisableSingles;
            if (disableSingles) return;

            bool pagedRdbQuery = false;
            if (pagedRdbQuery) {
                RunAsyncInventoryQuery2();
            } else {
                try {
                    mAsyncInvCount++;
                    mAsyncInvToken = "asyncInv" + mAsyncInvCount.ToString();
                    RdbQuery query = BuildInventoryChangesQuery();
                    if (_asyncAlt) {
                        mPersMgr.GetEntitiesAsync<Inventory>(query, mQueryStrategy3, mAsyncInvToken, mAsyncPeriod1);
                    } else {
                        if (asyncPersMgr06.IsConnected && !asyncPersMgr06.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr06, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr06.GetEntitiesAsync<Inventory>(query, mQueryStrategy, mAsyncInvToken, mAsyncPeriod1);
                    };
                } catch (Exception exc) {
                    HandleAsyncException(exc, mAsyncInvToken);
                };

                asyncRunCount006++;
                if (asyncRunCount006 > 0) {
                    asyncRunSpan006 = asyncRunSpan006.Add(DateTime.Now.Subtract(start006));
                    asyncRunAvg006 = new TimeSpan(asyncRunSpan006.Ticks / asyncRunCount006);
                };
            };
        }

        private void RunAsyncInventoryQuery2() {
            try {
                mAsyncInvCount++;
                mAsyncInvToken = "asyncInv" + mAsyncInvCount.ToString();
                PagedRdbQuery query = BuildInventoryChangesQuery2();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<Inventory>(query, mQueryStrategy3, mAsyncInvToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr06.IsConnected && !asyncPersMgr06.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr06, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr06.GetEntitiesAsync<Inventory>(query, mQueryStrategy, mAsyncInvToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncInvToken);
            };
        }

        #endregion

        #region async timer007

        private void timerAsync007_Start(string userState) {
            if (timerAsync007 == null) {
                timerAsync007 = new Timer();
                timerAsync007.Interval = 500;
                timerAsync007.Tick += timerAsync007_Tick;
                timerAsync007_userState = userState;
                timerAsync007.Start();
            };
        }

        private void timerAsync007_Tick(object sender, EventArgs e) {
            timerAsync007.Stop();
            timerAsync007 = null;
            string userState = timerAsync007_userState;

            if (userState == mAsyncBarcodeToken) {
                RunAsyncDepartmentQuery();
            } else if (userState == mAsyncDepartmentToken) {
                RunAsyncBarcodeQuery();
            };
        }

        #endregion

        #region RunAsyncBarcodeQuery

        private void RunAsyncBarcodeQuery() {
            bool disableSingles = _asyncDisableSingles;
            if (disableSingles) {
                return;
            } else {
                try {
                    mAsyncBarcodeCount++;
                    mAsyncBarcodeToken = "asyncBarcode" + mAsyncBarcodeCount.ToString();
                    RdbQuery query = BuildBarcodeChangesQuery();
                    if (_asyncAlt) {
                        mPersMgr.GetEntitiesAsync<Barcodes>(query, mQueryStrategy3, mAsyncBarcodeToken, mAsyncPeriod1);
                    } else {
                        if (asyncPersMgr07.IsConnected && !asyncPersMgr07.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr07, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr07.GetEntitiesAsync<Barcodes>(query, mQueryStrategy, mAsyncBarcodeToken, mAsyncPeriod1);
                    };
                    query = null;
                } catch (Exception exc) {
                    HandleAsyncException(exc, mAsyncBarcodeToken);
                };
            };
        }

        #endregion

        #region RunAsyncDepartmentQuery

        private void RunAsyncDepartmentQuery() {
            bool disableSingles = _asyncDisableSingles;
            if (disableSingles) {
                return;
            } else {
                try {
                    mAsyncDepartmentCount++;
                    mAsyncDepartmentToken = "asyncDept" + mAsyncDepartmentCount.ToString();
                    RdbQuery query = BuildDepartmentQuery();
                    if (_asyncAlt) {
                        mPersMgr.GetEntitiesAsync<Departments>(query, mQueryStrategy2, mAsyncDepartmentToken, mAsyncPeriod1);
                    } else {
                        if (asyncPersMgr07.IsConnected && !asyncPersMgr07.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr07, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr07.GetEntitiesAsync<Departments>(query, mQueryStrategy, mAsyncDepartmentToken, mAsyncPeriod1);
                    };
                } catch (Exception exc) {
                    HandleAsyncException(exc, mAsyncDepartmentToken);
                };
            };
        }

        #endregion

        #region async timer008

        private void timerAsync008_Start(string userState) {
            if (timerAsync008 == null) {
                timerAsync008 = new Timer();
                timerAsync008.Interval = 500;
                timerAsync008.Tick += timerAsync008_Tick;
                timerAsync008_userState = userState;
                timerAsync008.Start();
            };
        }

        private void timerAsync008_Tick(object sender, EventArgs e) {
            timerAsync008.Stop();
            timerAsync008 = null;
            string userState = timerAsync008_userState;

            if (userState == mAsyncZoutToken) {
                RunAsyncAPPaymentQuery();
            } else if (userState == mAsyncAPPaymentToken) {
                RunAsyncZoutQuery();
            };
        }

        #endregion

        #region RunAsyncZoutQuery

        private void RunAsyncZoutQuery() {
            try {
                mAsyncZoutCount++;
                mAsyncZoutToken = "asyncZOut" + mAsyncZoutCount.ToString();
                RdbQuery query = BuildZoutQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<Zout>(query, mQueryStrategy2, mAsyncZoutToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr08.IsConnected && !asyncPersMgr08.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr08, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr08.GetEntitiesAsync<Zout>(query, mQueryStrategy, mAsyncZoutToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncZoutToken);
            }
        }

        #endregion

        #region RunAsyncAPPaymentQuery

        private void RunAsyncAPPaymentQuery() {
            try {
                mAsyncAPPaymentCount++;
                mAsyncAPPaymentToken = "asyncAPPayment" + mAsyncAPPaymentCount.ToString();
                RdbQuery query = BuildAPPaymentQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<APPayment>(query, mQueryStrategy2, mAsyncAPPaymentToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr08.IsConnected && !asyncPersMgr08.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr08, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr08.GetEntitiesAsync<APPayment>(query, mQueryStrategy, mAsyncAPPaymentToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncAPPaymentToken);
            }
        }

        #endregion

        #region async timer009

        private void timerAsync009_Start(string userState) {
            if (timerAsync009 == null) {
                timerAsync009 = new Timer();
                timerAsync009.Interval = 500;
                timerAsync009.Tick += timerAsync009_Tick;
                timerAsync009_userState = userState;
                timerAsync009.Start();
            };
        }

        private void timerAsync009_Tick(object sender, EventArgs e) {
            timerAsync009.Stop();
            timerAsync009 = null;
            string userState = timerAsync009_userState;

            if (userState == mAsyncCustomerToken) {
                RunAsyncDiscountLvlQuery();
            } else if (userState == mAsyncDiscountLvlToken) {
                RunAsyncCustomerQuery();
            };
        }

        #endregion

        #region RunAsyncCustomerQuery

        private void RunAsyncCustomerQuery() {
            if (_asyncDisableSingles) return;
            try {
                mAsyncCustomerCount++;
                mAsyncCustomerToken = "asyncCust" + mAsyncCustomerCount.ToString();
                RdbQuery query = BuildCustomerQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<Customer>(query, mQueryStrategy2, mAsyncCustomerToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr09.IsConnected && !asyncPersMgr09.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr09, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr09.GetEntitiesAsync<Customer>(query, mQueryStrategy, mAsyncCustomerToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncCustomerToken);
            }
        }

        #endregion

        #region RunAsyncDiscountLvlQuery

        private void RunAsyncDiscountLvlQuery() {
            try {
                mAsyncDiscountLvlCount++;
                mAsyncDiscountLvlToken = "asyncDiscLvl" + mAsyncDiscountLvlCount.ToString();
                RdbQuery query = BuildDiscountLvlQuery();
                if (_asyncAlt) {
                    mPersMgr.GetEntitiesAsync<DiscountLevel>(query, mQueryStrategy2, mAsyncDiscountLvlToken, mAsyncPeriod1);
                } else {
                    if (asyncPersMgr09.IsConnected && !asyncPersMgr09.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr09, WindowsApplication2.Helper_Classes.cEmployee.Username, WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr09.GetEntitiesAsync<DiscountLevel>(query, mQueryStrategy, mAsyncDiscountLvlToken, mAsyncPeriod1);
                };
            } catch (Exception exc) {
                HandleAsyncException(exc, mAsyncDiscountLvlToken);
            }
        }

        #endregion

        #region async timer010

        private void timerAsync010_Start(string userState) {
            if (timerAsync010 == null) {
                timerAsync010 = new Timer();
                timerAsync010.Interval = 500;
                timerAsync010.Tick += timerAsync010_Tick;
                timerAsync010_userState = userState;
                timerAsync010.Start();
            };
        }

        private void timerAsync010_Tick(object sender, EventArgs e) {
            timerAsync010.Stop();
            timerAsync010 = null;
            string userState = timerAsync010_userState;

            if (userState == mAsyncInvQtyToken) {
                RunAsyncInvQtyQuery();
            } else if (userState == mAsyncInvQtyToken2) {
                RunAsyncInvQtyQuery2();
            };
        }

        #endregion

    }
}

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The list screens the option screens open on the main window (employees, vendors, referral
    /// types, stock requests, receiving, transfers, purchase orders, purchase orders to receive):
    /// a title, the company's rows in a grid, Refresh, and Exit back to the option screen.
    /// </summary>
    public class cEntityListScreen : XtraUserControl
    {
        protected PersistenceManager mPersMgr;
        private readonly eUserControlChange mExitChange;
        private readonly Func<IList> mLoad;
        protected GridControl gridList;
        protected SimpleButton buttonRefresh;
        protected SimpleButton buttonExit;
        protected LabelControl labelTitle;
        /// <summary>The list's own columns, where a screen sets them (ShowColumns).</summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private readonly System.Collections.Generic.List<SimpleButton> mActions = new System.Collections.Generic.List<SimpleButton>();

        public event MainFormTrigger MainFormTrigger = delegate { };

        protected cEntityListScreen(PersistenceManager pPersMgr, string pTitle, eUserControlChange pExitChange, Func<IList> pLoad)
        {
            mPersMgr = pPersMgr;
            mExitChange = pExitChange;
            mLoad = pLoad;

            labelTitle = new LabelControl();
            labelTitle.Text = pTitle;
            labelTitle.Font = new Font("Arial", 14F, FontStyle.Bold);
            labelTitle.Location = new Point(10, 10);
            buttonRefresh = new SimpleButton();
            buttonRefresh.Text = "Refresh";
            buttonRefresh.Size = new Size(90, 30);
            buttonRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonRefresh.Click += (s, e) => LoadForm();
            buttonExit = new SimpleButton();
            buttonExit.Text = "Exit";
            buttonExit.Size = new Size(90, 30);
            buttonExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonExit.Click += (s, e) => Exit();
            gridList = new GridControl();
            gridList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(labelTitle);
            Controls.Add(buttonRefresh);
            Controls.Add(buttonExit);
            Controls.Add(gridList);
            Size = new Size(800, 600);
            Resize += (s, e) => LayOut();
            LayOut();
        }

        private void LayOut()
        {
            buttonExit.Location = new Point(Width - 100, 8);
            buttonRefresh.Location = new Point(Width - 200, 8);
            for (int i = 0; i < mActions.Count; i++) mActions[i].Location = new Point(Width - 320 - i * 120, 8);
            gridList.Location = new Point(10, 48);
            gridList.Size = new Size(Math.Max(100, Width - 20), Math.Max(100, Height - 58));
        }

        /// <summary>Reads the rows again and shows them.</summary>
        public virtual void LoadForm()
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            try
            {
                gridList.DataSource = mLoad();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, labelTitle.Text);
                XtraMessageBox.Show("The list could not be loaded." + Environment.NewLine + ex.Message);
            }
        }

        public void LoadData()
        {
            LoadForm();
        }

        /// <summary>The list keeps no layout of its own: its columns are the rows' columns.</summary>
        public void SaveCurrentLayout()
        {
        }

        protected virtual void Exit()
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.UserControlChange, mExitChange));
        }

        protected void RaiseMainFormTrigger(evMainForm e)
        {
            MainFormTrigger(e);
        }

        /// <summary>Shows the rows in these columns ("Field:Caption"), read only; a double click opens the row (OpenRow).</summary>
        protected void ShowColumns(params string[] pColumns)
        {
            gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridList.MainView = gridViewList;
            gridViewList.OptionsBehavior.Editable = false;
            gridViewList.OptionsView.ShowGroupPanel = false;
            for (int i = 0; i < pColumns.Length; i++)
            {
                string[] c = pColumns[i].Split(':');
                gridViewList.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = c[0], Caption = c[1], Visible = true, VisibleIndex = i });
            }
            gridViewList.DoubleClick += (s, e) => OpenRow();
        }

        /// <summary>A button beside Refresh for what the screen does with its rows.</summary>
        protected SimpleButton AddAction(string pText, EventHandler pClick)
        {
            SimpleButton button = new SimpleButton();
            button.Text = pText;
            button.Size = new Size(110, 30);
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.Click += pClick;
            Controls.Add(button);
            mActions.Add(button);
            LayOut();
            return button;
        }

        /// <summary>The row the user is on, or null.</summary>
        protected object FocusedRow
        {
            get { return gridViewList == null ? null : gridViewList.GetFocusedRow(); }
        }

        /// <summary>What a double click on a row does; nothing unless the screen opens its rows.</summary>
        protected virtual void OpenRow()
        {
        }

        protected static RdbQuery CompanyQuery(Type pType)
        {
            RdbQuery query = new RdbQuery(pType);
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            return query;
        }
    }

    public class xEmployeeList_UC : cEntityListScreen
    {
        public xEmployeeList_UC(PersistenceManager pPersMgr)
            : base(pPersMgr, "Employees", eUserControlChange.ExitingEmployeeList, () => cPersistenceHelper.GetEmployee_All(pPersMgr))
        {
            ShowColumns("FirstName:First Name", "LastName:Last Name", "UserName:User Name", "CurrentLocationId:Store", "HomePhone:Home Phone",
                "MobilePhone:Mobile Phone", "HireDate:Hired", "IsSysadmin:Sys Admin", "Inactive:Inactive");
        }
    }

    public class xVendorList_UC : cEntityListScreen
    {
        public xVendorList_UC(PersistenceManager pPersMgr)
            : base(pPersMgr, "Vendors", eUserControlChange.ExitVendorListUC, () => cPersistenceHelper.GetVendor_All(pPersMgr))
        {
        }

        /// <summary>The list shows only to users who may see vendors.</summary>
        public void CheckSecurity()
        {
            gridList.Visible = cEmployee.Sec_VendorViewList;
            buttonRefresh.Enabled = cEmployee.Sec_VendorViewList;
        }
    }

    public class xReferalTypeList_UC : cEntityListScreen
    {
        public xReferalTypeList_UC(PersistenceManager pPersMgr)
            : base(pPersMgr, "Referral Types", eUserControlChange.ExitingCustomerListUC,
                () => pPersMgr.GetEntities<ReferalType>(CompanyQuery(typeof(ReferalType)), cCompany.StrategyVar(pPersMgr)))
        {
        }
    }

    public class xRequestStockList_UC : cEntityListScreen
    {
        public xRequestStockList_UC(PersistenceManager pPersMgr)
            : base(pPersMgr, "Stock Requests", eUserControlChange.ExitingPuchaseOrderList, () => Requests(pPersMgr))
        {
        }

        private static IList Requests(PersistenceManager pPersMgr)
        {
            RdbQuery query = CompanyQuery(typeof(RequestStockHeader));
            query.AddOrderBy(RequestStockHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return pPersMgr.GetEntities<RequestStockHeader>(query, cCompany.StrategyVar(pPersMgr));
        }
    }

    public class xReceiveList_UC : cEntityListScreen
    {
        public xReceiveList_UC(PersistenceManager pPersMgr)
            : base(pPersMgr, "Receiving", eUserControlChange.ExitingReceiveListUC, () => Receivings(pPersMgr))
        {
        }

        private static IList Receivings(PersistenceManager pPersMgr)
        {
            RdbQuery query = CompanyQuery(typeof(ReceivingHeader));
            query.AddOrderBy(ReceivingHeaderDataRow.CreateDateEntityColumn, ListSortDirection.Descending);
            return pPersMgr.GetEntities<ReceivingHeader>(query, cCompany.StrategyVar(pPersMgr));
        }
    }

    public class xTransferList_UC : cEntityListScreen
    {
        private Timer timerRefresh;

        public xTransferList_UC(PersistenceManager pPersMgr)
            : base(pPersMgr, "Transfers", eUserControlChange.ExitingTransferList, () => Transfers(pPersMgr))
        {
            // Transfers change at the other stores too: the list is read again each minute while shown.
            timerRefresh = new Timer();
            timerRefresh.Interval = 60000;
            timerRefresh.Tick += (s, e) => base.LoadForm();
            ShowColumns("TransferNum:Transfer #", "TransferDateTime:Date", "StoreNameSource:From", "IsShipped:Shipped", "IsReceived:Received", "IsCanceled:Cancelled", "Comment:Comment");
            AddAction("View Transfer", (s, e) => OpenRow());
        }

        /// <summary>Opens the transfer the user is on in the transfer screen (ship, receive, print, cancel); the list is read again after.</summary>
        protected override void OpenRow()
        {
            TransferHeader header = FocusedRow as TransferHeader;
            if (header == null) return;
            timerRefresh.Stop();
            using (xTransferView view = new xTransferView(mPersMgr, header))
            {
                view.MainFormTrigger += RaiseMainFormTrigger;
                view.ShowDialog();
                view.MainFormTrigger -= RaiseMainFormTrigger;
            }
            LoadForm();
        }

        public override void LoadForm()
        {
            base.LoadForm();
            timerRefresh.Start();
        }

        public void StopTimer()
        {
            timerRefresh.Stop();
        }

        protected override void Exit()
        {
            StopTimer();
            base.Exit();
        }

        private static IList Transfers(PersistenceManager pPersMgr)
        {
            RdbQuery query = CompanyQuery(typeof(TransferHeader));
            query.AddOrderBy(TransferHeaderDataRow.CreateDateEntityColumn, ListSortDirection.Descending);
            return pPersMgr.GetEntities<TransferHeader>(query, cCompany.StrategyVar(pPersMgr));
        }
    }

    public class xPurchaseOrderForm_UC : cEntityListScreen
    {
        private static bool sStoreCreated;

        public xPurchaseOrderForm_UC(PersistenceManager pPersMgr)
            : base(pPersMgr, "Purchase Orders", eUserControlChange.ExitingPuchaseOrderList, () => Orders(pPersMgr))
        {
        }

        /// <summary>With true only the orders made at the stores (at a workstation other than this one) are listed.</summary>
        public void SetStoreCreated(bool pStoreCreated)
        {
            sStoreCreated = pStoreCreated;
            labelTitle.Text = pStoreCreated ? "Store Created Purchase Orders" : "Purchase Orders";
        }

        private static IList Orders(PersistenceManager pPersMgr)
        {
            RdbQuery query = CompanyQuery(typeof(POHeader));
            query.AddOrderBy(POHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            EntityList<POHeader> orders = pPersMgr.GetEntities<POHeader>(query, cCompany.StrategyVar(pPersMgr));
            if (!sStoreCreated) return orders;
            EntityList<POHeader> storeOrders = new EntityList<POHeader>();
            foreach (POHeader order in orders)
            {
                if (cString.Trim(order.LocationId) != cString.Trim(cCompany.LocationId)) storeOrders.Add(order);
            }
            return storeOrders;
        }
    }

    public class xReceivingForm_UC : cEntityListScreen
    {
        public xReceivingForm_UC(PersistenceManager pPersMgr)
            : base(pPersMgr, "Purchase Orders to Receive", eUserControlChange.ExitingReceivingForm,
                () => cPOHeader.getByStatus(cPoHelper.Status_AllOpen_List))
        {
            ShowColumns("PoNumFull:PO #", "PONum:PO Num", "VendorName:Vendor", "StoreName:Store", "OrderDateTime:Ordered", "Status:Status", "QtyDue:Qty Due", "Total:Total");
            AddAction("Receive PO", (s, e) => OpenRow());
        }

        /// <summary>Receives the order the user is on (the receiving screen); the list is read again after.</summary>
        protected override void OpenRow()
        {
            POHeader order = FocusedRow as POHeader;
            if (order == null) return;
            if (!cEmployee.Sec_CreateReceivingWithPO)
            {
                XtraMessageBox.Show("You do not have the right to receive purchase orders.");
                return;
            }
            WindowsApplication2.Settings.CompanySettings.Default.mSelectedPOLocation = order.LocationId;
            using (xReceivingEditForm form = new xReceivingEditForm(mPersMgr))
            {
                form.poHeader = order;
                form.MainFormTrigger += RaiseMainFormTrigger;
                form.ShowDialog();
                form.MainFormTrigger -= RaiseMainFormTrigger;
            }
            LoadForm();
        }
    }
}

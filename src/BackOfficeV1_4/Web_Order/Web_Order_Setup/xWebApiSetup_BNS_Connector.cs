/*
 * Backs a settings dialog that picks which web order service is in use and edits the options for
 * Api2Cart, AspDotNetStorefront and NOP Commerce. On load it fills the service combo, loads the
 * settings of all three pages from their settings stores, and only then sets setupDone. Changing
 * the combo only swaps the visible page, because the tab headers are hidden. Save writes the
 * settings of the page that matches the combo text, stores the chosen service name and closes the
 * form. The order-check spinners on the Api2Cart and AspDotNetStorefront pages mirror each other
 * once setupDone is true.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings.WebOrder;
using BackOfficeV1_4.Web_Order.API2Cart;
using BackOfficeV1_4.Web_Order.Api2Cart;
using BackOfficeV1_4.Web_Order.Api2Cart.Json;
using BackOfficeV1_4.Web_Order.AspDotNetStorefront;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

namespace BackOfficeV1_4.Web_Order.Web_Order_Setup
{
    using NOP_Commerce = BackOfficeV1_4.Settings.WebOrder.NOP_Commerce;
    public partial class xWebApiSetup : XtraForm
    {
        /// <summary>
        /// Api2Cart credential rows shown in the grid through mApiCredBS; Api2Cart_Load replaces
        /// the list each time it runs, and Save persists it.
        /// </summary>
        EntityList<Api2CartCred> mApiCred;
        /// <summary>
        /// Lookup source for the grid's CartType column, which stores CartId and displays SiteType.
        /// </summary>
        List<a2cSiteType> mSiteType;
        /// <summary>
        /// Upper bound on credential rows: at 10 rows the Add button is disabled.
        /// </summary>
        private int Api2Cart_SiteLimit = 10;
        /// <summary>
        /// Stays false while RefreshControl fills the controls, so the spinner mirror handlers
        /// cannot copy one page's timer over the other before both are loaded.
        /// </summary>
        bool setupDone = false;
        Type getCategoriesType;
        

        #region Create / Destroy

        public xWebApiSetup()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the caption the designer set.
            this.Text = "DaldaRix";
        }

        private void xWebApiSetup_Load(object sender, EventArgs e)
        {
            // With the headers hidden, comboWebService_TextChanged is the only way to move between
            // pages.
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
           RefreshControl();
        }

        private void RefreshControl()
        {
            comboWebService.Properties.Items.Add("---None");
            comboWebService.Properties.Items.Add("Api2Cart");
            comboWebService.Properties.Items.Add("AspDotNetStorefront");
            comboWebService.Properties.Items.Add("NOP Commerce");

            // This call runs only when AspDotNetStorefront is the saved service, before any
            // control is filled.
            if (WebOrderSettings.Default.WebApiName == "AspDotNetStorefront")
                cAspDotNetStorefront.WsiSendGetManufacturersQuery();


            // An empty saved name shows as "---None". Saving writes "---None" back, and on the
            // next load that text is placed in the combo directly, so the result is the same.
            if (WebOrderSettings.Default.WebApiName == "")
                comboWebService.Text = "---None";
            else
                comboWebService.Text = WebOrderSettings.Default.WebApiName;

            // All three pages are loaded whatever service is chosen, so switching the combo before
            // saving shows stored values rather than blanks.
            Api2Cart_Load();
            AspDotNet_Load();
            NOP_Load();

            setupDone = true;
        }

        private void comboWebService_TextChanged(object sender, EventArgs e)
        {
            switch (comboWebService.Text)
            {
                // Any text outside the four known entries falls through to the empty None page.
                default:
                case "---None":
                    tabControl.SelectedTabPage = tabNone;
                    break;

                case "Api2Cart":
                    tabControl.SelectedTabPage = tabApi2Cart;
                    break;

                case "AspDotNetStorefront":
                    tabControl.SelectedTabPage = tabAspDotNetStorefront;
                    break;

                case "NOP Commerce":
                    tabControl.SelectedTabPage = tabNOP_Commerce;
                    break;
            }
        }


        #endregion


        #region Api2Cart

        private void Api2Cart_Add()
        {
            // The new row's number is the current row count plus one, so with 3 rows the new site
            // is named "New Site 4".
            int count = 1 + mApiCred.Count;
            Api2CartCred  newItem = Api2CartCred.Create(Form1.mPersMgr, 0L);
            newItem.Name = string.Format("New Site {0}", count);
            mApiCred.Add(newItem);
            // Reloading runs the site-limit check again, which disables Add once the count reaches
            // Api2Cart_SiteLimit.
            Api2Cart_Load();
        }

        private void Api2Cart_Load()
        {
            // Async Timer
            long timerVal = A2CartSettings.Default.AsyncTimer;
            // timerVal / 10 is long division, so the remainder is dropped before the value becomes
            // decimal. For example, 3000 gives 300 and then 5 minutes, and 3005 also gives 5.
            decimal timerMins = timerVal / 10;
            timerMins /= 60;
            // This writes the spinner on the Api2Cart page. The EditValueChanged mirror between the
            // two spinners waits for setupDone, so AspDotNet_Load, which runs afterwards, leaves it.
            mAsyncTimer_SE2.Text = timerMins.ToString();

            #region Bind & Load Grid

            // A new list is bound before it is filled, so the grid shows the query result and
            // drops any earlier list.
            mApiCred = new EntityList<Api2CartCred>();
            mApiCredBS.DataSource = mApiCred;
            RdbQuery query = new RdbQuery(typeof(Api2CartCred));
            mApiCred.ReplaceRange(Form1.mPersMgr.GetEntities<Api2CartCred>(query, QueryStrategy.Normal));
            
            mSiteType = a2cSiteType.BuildList();
            mSiteTypeBS.DataSource = mSiteType;
            #endregion

            // Count < 10 keeps Add enabled. With 10 or more rows it is disabled.
            buttonApi2CartAdd.Enabled = mApiCred.Count < Api2Cart_SiteLimit;

            // global and settings
            checkEnableNewOrderQuery2.Checked = A2CartSettings.Default.EnableNewOrderQuery;
            checkA2CUpdateOrder.Checked = A2CartSettings.Default.a2cUpdateOrder;
            checkA2CAutoAssign.Checked = A2CartSettings.Default.a2cAutoAssign;
            checkA2CAutoProcess.Checked = A2CartSettings.Default.a2cAutoProcess;
            checkA2CShippedOnly.Checked = A2CartSettings.Default.a2cShippedOnly;
            checkA2CUpdateQty.Checked = A2CartSettings.Default.a2cUpdateQty;
        }

        private void Api2Cart_Save()
        {
            // The spinner text is stored as it is read, without the ×600 step that AspDotNet_Save
            // applies. A value equal to or below AsyncTimerMin is raised to AsyncTimerMin.
            long value = cConvert.ToInt64(mAsyncTimer_SE2.Text);
            if (value > A2CartSettings.Default.AsyncTimerMin)
                A2CartSettings.Default.AsyncTimer = value;
            else
                A2CartSettings.Default.AsyncTimer = A2CartSettings.Default.AsyncTimerMin;

            // global and settings
            A2CartSettings.Default.EnableNewOrderQuery = checkEnableNewOrderQuery2.Checked;
            A2CartSettings.Default.a2cUpdateOrder = checkA2CUpdateOrder.Checked;
            A2CartSettings.Default.a2cAutoAssign = checkA2CAutoAssign.Checked;
            A2CartSettings.Default.a2cAutoProcess = checkA2CAutoProcess.Checked;
            A2CartSettings.Default.a2cShippedOnly = checkA2CShippedOnly.Checked;
            A2CartSettings.Default.a2cUpdateQty = checkA2CUpdateQty.Checked;

            A2CartSettings.Default.Save();
        }
        #endregion

        #region NopCommerce
        private void NOP_Load()
        {
            txtBaseUrl.Text = NOP_Commerce.Default.BaseUrl;
            txtToken.Text = NOP_Commerce.Default.AccessToken;
            // QueryInterval is shown in minutes as stored. It gets no /600 step like the other two
            // timers.
            fieldMinutes.Text = NOP_Commerce.Default.QueryInterval.ToString();
            nopCheckForOrders.Checked = NOP_Commerce.Default.CheckForNewOrders;
            nopPushOrders.Checked = NOP_Commerce.Default.PushOrders;
            nopPushProduct.Checked = NOP_Commerce.Default.PushProduct;
            checkRefreshProducts.Checked = NOP_Commerce.Default.RefreshProducts;
        }
        #endregion 

        #region ASPDotNetStorefront


        private void AspDotNet_Load()
        {
            mWsiAddress_TE.Text = WsiSettings.Default.WebAddress;
            mUsername_TE.Text = WsiSettings.Default.Username;
            mHashedPassword_TE.Text = WsiSettings.Default.HashedPassword;

            // Same conversion as Api2Cart_Load: /10 as long division, then /60 in decimal.
            // AspDotNet_Save reverses it with ×600.
            long timerVal = WsiSettings.Default.AsyncTimer;
            decimal timerMins = timerVal / 10;

            timerMins /= 60;

            mAsyncTimer_SE.Text = timerMins.ToString();

            checkEnableNewOrderQuery.Checked = WsiSettings.Default.EnableNewOrderQuery;
            checkEnableOrderUpdateQuery.Checked = WsiSettings.Default.EnableOrderUpdateQuery;
            checkProductUpdate.Checked = WsiSettings.Default.EnableProductUpdateQuery;
            checkQuantityUpdate.Checked = WsiSettings.Default.EnableUpdateQtyQuery;

            #region Security Protocol
            // Items are added on every call. RefreshControl calls this only once, from the Load
            // handler.
            comboSecurityProtocol.Properties.Items.Add("TLS 1.0");
            comboSecurityProtocol.Properties.Items.Add("TLS 1.1");
            comboSecurityProtocol.Properties.Items.Add("TLS 1.2");
            #endregion

            // Load selected Security Protocol
            comboSecurityProtocol.Text = WsiSettings.Default.aspdnsSecurity;
            checkWsiAutoAssign.Checked = WsiSettings.Default.AutoAssign;
        }

        private void AspDotNet_Save()
        {
            WsiSettings.Default.WebAddress = mWsiAddress_TE.Text;
            WsiSettings.Default.Username = mUsername_TE.Text;
            WsiSettings.Default.HashedPassword = StorePassword();

            // Minutes are scaled by 600, so 5 becomes 3000. Convert.ToInt64 rounds a decimal to
            // the nearest whole number, with ties going to the even value.
            decimal timerMins = cConvert.ToDecimal(mAsyncTimer_SE.Text);
            timerMins *= 60;
            timerMins *= 10;
            long value = Convert.ToInt64(timerMins);
            // A value equal to or below AsyncTimerMin is stored as AsyncTimerMin.
            if (value > WsiSettings.Default.AsyncTimerMin)
                WsiSettings.Default.AsyncTimer = value;
            else
                WsiSettings.Default.AsyncTimer = WsiSettings.Default.AsyncTimerMin; 

            WsiSettings.Default.EnableNewOrderQuery = checkEnableNewOrderQuery.Checked;
            WsiSettings.Default.EnableOrderUpdateQuery = checkEnableOrderUpdateQuery.Checked;
            WsiSettings.Default.EnableProductUpdateQuery = checkProductUpdate.Checked;
            WsiSettings.Default.EnableUpdateQtyQuery = checkQuantityUpdate.Checked;

            WsiSettings.Default.aspdnsSecurity = comboSecurityProtocol.Text;
            WsiSettings.Default.AutoAssign = checkWsiAutoAssign.Checked;

            WsiSettings.Default.Save();
        }

        /// <summary>
        /// Returns the password box text unchanged. AspDotNet_Save writes it to HashedPassword as
        /// typed.
        /// </summary>
        private string StorePassword()
        {
            return mHashedPassword_TE.Text;
        }

        
        #endregion

        #region General

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            string webAPiName = comboWebService.Text;
            // Only the page named in the combo is written. Edits on the other pages are dropped
            // when the form closes.
            switch (webAPiName)
            {
                case "Api2Cart":
                    Api2Cart_Save();
                    // Api2Cart also saves the credential grid entities, which are not part of
                    // A2CartSettings.
                    cPersMgr.SaveAllChanges_General(mApiCred, 5);
                    break;

                case "AspDotNetStorefront":
                    AspDotNet_Save();
                    break;

                case "NOP Commerce":
                    NOP_CommerceSave();
                    break;
                default:
                    break;
            }
  
            // The combo text is stored even when it is "---None" or no page was saved.
            WebOrderSettings.Default.WebApiName = webAPiName;
            WebOrderSettings.Default.Save();
            Close();
        }

        private void NOP_CommerceSave()
        {
            NOP_Commerce.Default.BaseUrl = txtBaseUrl.Text;
            NOP_Commerce.Default.AccessToken = txtToken.Text;
            // long.Parse throws a FormatException on text that is not a whole number. The
            // spinner's 5 to 100000 range is the only bound on this value.
            NOP_Commerce.Default.QueryInterval = long.Parse(fieldMinutes.Text);
            NOP_Commerce.Default.CheckForNewOrders = nopCheckForOrders.Checked;
            NOP_Commerce.Default.PushOrders = nopPushOrders.Checked;
            NOP_Commerce.Default.PushProduct = nopPushProduct.Checked;
            NOP_Commerce.Default.RefreshProducts = checkRefreshProducts.Checked;

            NOP_Commerce.Default.Save();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Controls

        private void buttonApi2CartAdd_Click(object sender, EventArgs e)
        {
            Api2Cart_Add();
        }

        private void buttonApi2CartTest_Click(object sender, EventArgs e)
        {
            // The test counts as passed when cart_info returns at least one entry. An empty list
            // shows the failure message.
            List<Carrier_Info> list = a2cInterface.cart_info(cPersMgr.mPersMgr);
            if(list.Count > 0) XtraMessageBox.Show("Test Successful");
            else XtraMessageBox.Show("Test Failed");
        }

        private void buttonA2cGetShippingMethods_Click(object sender, EventArgs e)
        {
           int shipCount = a2cInterface.getShippingMethods().Count;
           XtraMessageBox.Show(string.Format("Shipping Methods Retrieved: {0}", shipCount));
        }

        private void checkEnableNewOrderQuery_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void checkEnableNewOrderQuery2_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void mAsyncTimer_SE_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is a boxed object, so != compares references. After one spinner copies its
            // value, the other's handler sees the same object and stops, which ends the echo
            // between the two handlers. While the form loads, each spinner keeps its own setting.
            if (setupDone && mAsyncTimer_SE2.EditValue != mAsyncTimer_SE.EditValue)
                mAsyncTimer_SE2.EditValue = mAsyncTimer_SE.EditValue;
        }

        private void mAsyncTimer_SE2_EditValueChanged(object sender, EventArgs e)
        {
            // This handler mirrors the one above in the other direction, so an edit on either page
            // updates the spinner that the other page's save reads.
            if (setupDone && mAsyncTimer_SE.EditValue != mAsyncTimer_SE2.EditValue)
                mAsyncTimer_SE.EditValue = mAsyncTimer_SE2.EditValue;
        }

        private void buttonApi2CartErrorList_Click(object sender, EventArgs e)
        {
            xApi2CartErrorList.ShowForm();
        }
        #endregion

 
    }
}

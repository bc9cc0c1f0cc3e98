/*
 * Defines two DevExpress tab pages for purchase orders. One hosts xPurchaseOrderForm_UC, built
 * with a persistence manager; the other hosts xPurchaseOrderFormV2, built with no arguments. Each
 * docks its control to fill the page, forwards LoadForm, and relays the control's MainFormTrigger
 * events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;
    using IdeaBlade.Util;

    using Model;

    class cPurchaseOrderTabPage : XtraTabPage
    {
        private xPurchaseOrderForm_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cPurchaseOrderTabPage(PersistenceManager pPersMgr)
        {
            mTabPage = new xPurchaseOrderForm_UC(pPersMgr);
            mTabPage.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void SetStoreCreated(bool pStoreCreated)
        {
            // Passes the flag straight to the control; the page keeps no copy of it.
            mTabPage.SetStoreCreated(pStoreCreated);
        }
        public void LoadForm()
        {
            this.mTabPage.LoadForm();
        }
        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }

    /// <summary>
    /// Unlike the first class, this one is public and needs no persistence manager.
    /// </summary>
    public class cPurchaseOrderTabPageV2 : XtraTabPage
    {
        private xPurchaseOrderFormV2 mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>
        /// The control is created without a persistence manager, so nothing in this page ties it to
        /// one.
        /// </summary>
        public cPurchaseOrderTabPageV2()
        {
            mTabPage = new xPurchaseOrderFormV2();
            mTabPage.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void SetStoreCreated(bool pStoreCreated)
        {
        }
        public void LoadForm()
        {
            this.mTabPage.LoadForm();
        }
        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}

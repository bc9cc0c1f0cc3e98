/*
 * Shows the purchasing options as grouped buttons and passes each choice to the main form through
 * the MainFormTrigger event. The list and receiving buttons ask for a screen switch through
 * Change. Auto PO instead opens a modal store picker here and pauses auto-logoff while it is open.
 * CheckButtonStatus runs once in the constructor, after every button field is assigned, and can be
 * called again when the user's rights change.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The Purchasing option screen: purchase orders, receiving, stock requests and vendors. The
    /// list screens open on the main form through the screen switcher; the others are dialogs.
    /// </summary>
    public partial class xPurchaseOptions_UC : XtraUserControl
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The empty default delegate means raising the event never throws, even before the main
        /// form subscribes.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private SimpleButton buttonPoList;
        private SimpleButton buttonPoListStore;
        private SimpleButton buttonReceivePo;
        private SimpleButton buttonReceiveList;
        private SimpleButton buttonAutoPo;
        private SimpleButton buttonRequestStock;
        private SimpleButton buttonVendorList;

        public xPurchaseOptions_UC(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            // The panel builds the groups and buttons, and the handlers are bound here. Each field
            // keeps the button whose Enabled state CheckButtonStatus sets.
            cOptionButtonPanel panel = new cOptionButtonPanel();
            GroupControl groupPo = panel.AddGroup("Purchase Orders");
            buttonPoList = panel.AddButton(groupPo, "Purchase Orders", (s, e) => Change(eUserControlChange.ShowPurchaseOrderList));
            buttonPoListStore = panel.AddButton(groupPo, "Store Created POs", (s, e) => Change(eUserControlChange.ShowPurchaseOrderListStore));
            buttonAutoPo = panel.AddButton(groupPo, "Auto PO", buttonAutoPo_Click);
            GroupControl groupReceive = panel.AddGroup("Receiving");
            buttonReceivePo = panel.AddButton(groupReceive, "Receive PO", (s, e) => Change(eUserControlChange.ShowReceivePO));
            buttonReceiveList = panel.AddButton(groupReceive, "Receiving List", (s, e) => Change(eUserControlChange.ShowReceivingList));
            GroupControl groupVendor = panel.AddGroup("Vendors");
            buttonVendorList = panel.AddButton(groupVendor, "Vendor List", (s, e) => Change(eUserControlChange.ShowVendorList));
            GroupControl groupStores = panel.AddGroup("Stores");
            buttonRequestStock = panel.AddButton(groupStores, "Stock Requests", (s, e) => Change(eUserControlChange.ShowRequestStockList));
            Controls.Add(panel);
            CheckButtonStatus();
        }

        /// <summary>Enables each button by the user's rights.</summary>
        public void CheckButtonStatus()
        {
            buttonPoList.Enabled = true;
            buttonPoListStore.Enabled = cEmployee.SeeOtherStoresInHO;
            buttonAutoPo.Enabled = cEmployee.Sec_CreatePurchaseOrder;
            buttonReceivePo.Enabled = cEmployee.Sec_CreateReceivingWithPO;
            buttonVendorList.Enabled = cEmployee.Sec_VendorViewList;
            buttonRequestStock.Enabled = cEmployee.Sec_RequestStockViewList;
        }

        private void Change(eUserControlChange pChange)
        {
            // The click counts as user activity. Auto-logoff is reset first, and then the switch
            // is requested, both through the same event.
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            MainFormTrigger(new evMainForm(eMainFormTrigger.UserControlChange, pChange));
        }

        /// <summary>Auto PO: choose the workstations whose stores get suggested orders.</summary>
        private void buttonAutoPo_Click(object sender, EventArgs e)
        {
            // Auto-logoff stays paused while the dialog is open. The finally block resets it even
            // when loading the locations or the dialog throws.
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Pause));
            try
            {
                // The company locations are put into a new EntityList, which is the type the
                // picker's ShowForm takes.
                EntityList<CompanyLocation> stores = new EntityList<CompanyLocation>();
                stores.ReplaceRange(cPersistenceHelper.GetCompanyLocation(mPersMgr));
                xAutoPOStoreSelect.ShowForm(mPersMgr, stores);
            }
            finally
            {
                MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            }
        }
    }
}

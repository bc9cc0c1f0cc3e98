/*
 * Shows the Customers option screen: grouped buttons that either ask the main form, through the
 * MainFormTrigger event, to switch to another screen or open the loyalty list as a dialog. Each
 * button is enabled by the current employee's rights at construction, and CheckButtonStatus can
 * apply them again later.
 */
using System;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The Customers option screen: the customer list and referral types open on the main form
    /// through the screen switcher; the loyalty list is a dialog.
    /// </summary>
    public partial class xCustomerOption_UC : XtraUserControl
    {
        /// <summary>
        /// Kept only so the loyalty list dialog can be opened with the same persistence manager.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Starts as an empty delegate, so the button handlers can raise it without a null check
        /// even when nothing has subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private SimpleButton buttonCustomerList;
        private SimpleButton buttonReferalTypes;
        private SimpleButton buttonLoyaltyList;

        public xCustomerOption_UC(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            cOptionButtonPanel panel = new cOptionButtonPanel();
            GroupControl groupCustomers = panel.AddGroup("Customers");
            buttonCustomerList = panel.AddButton(groupCustomers, "Customer List", (s, e) => Change(eUserControlChange.ShowCustomerList));
            buttonReferalTypes = panel.AddButton(groupCustomers, "Referral Types", (s, e) => Change(eUserControlChange.ShowReferalTypeList));
            GroupControl groupLoyalty = panel.AddGroup("Loyalty");
            buttonLoyaltyList = panel.AddButton(groupLoyalty, "Loyalty List", buttonLoyaltyList_Click);
            Controls.Add(panel);
            // Runs after every button exists, because it sets Enabled on all three fields.
            CheckButtonStatus();
        }

        /// <summary>Enables each button by the user's rights.</summary>
        public void CheckButtonStatus()
        {
            buttonCustomerList.Enabled = cEmployee.Sec_CustomerViewList;
            buttonReferalTypes.Enabled = cEmployee.Sec_ReferalTypeSetup;
            // The loyalty list is governed by the same right as the customer list.
            buttonLoyaltyList.Enabled = cEmployee.Sec_CustomerViewList;
        }

        private void Change(eUserControlChange pChange)
        {
            // The inactivity timer is reset before the screen switch is requested.
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            MainFormTrigger(new evMainForm(eMainFormTrigger.UserControlChange, pChange));
        }

        private void buttonLoyaltyList_Click(object sender, EventArgs e)
        {
            // Auto-logoff is paused while the modal loyalty dialog is open, and the finally block
            // resets it even if ShowForm throws.
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Pause));
            try
            {
                LoyaltyForms.xLoyaltyList.ShowForm(mPersMgr);
            }
            finally
            {
                MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            }
        }
    }
}

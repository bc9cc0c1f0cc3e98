/*
 * Shows the setup and technician tools as grouped buttons, and every button opens its tool as a
 * modal dialog through RunDialog. RunDialog pauses auto-logoff around the dialog and always resets
 * it afterwards. When its dialog closes, Company Setup also forwards a history-cutoff change to
 * the main form through MainFormTrigger. CheckButtonStatus runs in the constructor after all
 * fields are assigned and sets access from the current employee's rights.
 */
using System;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The Setup option screen: company setup, links, web shop, promotions and the technician tools. Each opens
    /// as a dialog; auto-logoff waits while it is open.
    /// </summary>
    public partial class xSetupOptions_UCv2 : XtraUserControl
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The empty default handler keeps the event from failing when nothing has subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>
        /// Only the technician group is kept in a field, not its buttons, because disabling the
        /// group disables every button inside it.
        /// </summary>
        private GroupControl groupTechnician;
        private SimpleButton buttonCompanySetup;
        private SimpleButton buttonQbSetup;
        private SimpleButton buttonWebApiSetup;
        private SimpleButton buttonWebOrderShip;
        private SimpleButton buttonPromotions;

        public xSetupOptions_UCv2(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            cOptionButtonPanel panel = new cOptionButtonPanel();
            GroupControl groupLinks = panel.AddGroup("Company");
            buttonCompanySetup = panel.AddButton(groupLinks, "Company Setup", (s, e) => RunDialog(() =>
            {
                xCompanySetup.ShowForm(mPersMgr);
                // The static flag is read after the dialog closes and cleared before the event is
                // raised, so one change is forwarded only once. If the flag is false, nothing is
                // sent.
                if (!xMainForm.historyCutoffUpdated) return;
                xMainForm.historyCutoffUpdated = false;
                MainFormTrigger(new evMainForm(eMainFormTrigger.historyCutoffUpdated));
            }));
            buttonQbSetup = panel.AddButton(groupLinks, "QuickBooks Link", (s, e) => RunDialog(() => xQBSetup.ShowForm()));
            // ShowDialog does not dispose a form when it closes, so the using block releases the
            // promotions form.
            buttonPromotions = panel.AddButton(groupLinks, "Manage Promotions", (s, e) => RunDialog(() => { using (Promotions.ManagePromotions frm = new Promotions.ManagePromotions(mPersMgr)) frm.ShowDialog(); }));
            GroupControl groupWeb = panel.AddGroup("Web Store");
            buttonWebApiSetup = panel.AddButton(groupWeb, "Web API Setup", (s, e) => RunDialog(() => ApiClasses.xWebApiSetup.ShowForm(mPersMgr)));
            buttonWebOrderShip = panel.AddButton(groupWeb, "Ship Web Orders", (s, e) => RunDialog(() => ApiClasses.xWebApiOrderShip.ShowForm(mPersMgr)));
            groupTechnician = panel.AddGroup("Technician");
            panel.AddButton(groupTechnician, "Validate Data", (s, e) => RunDialog(() => Technician.xValidateData.ShowForm(mPersMgr)));
            panel.AddButton(groupTechnician, "Import Tools", (s, e) => RunDialog(() => Technician.xImportTools.ShowForm(mPersMgr)));
            panel.AddButton(groupTechnician, "History Cutoffs", (s, e) => RunDialog(() => Technician.xOldDocCutoffs.ShowForm()));
            panel.AddButton(groupTechnician, "AR Audit Compare", (s, e) => RunDialog(() => Technician.xArAuditCompare.ShowForm()));
            panel.AddButton(groupTechnician, "Company Stats", (s, e) => RunDialog(() => Technician.xCompanyStats.ShowForm(mPersMgr)));
            panel.AddButton(groupTechnician, "Debug Log", (s, e) => RunDialog(() => Technician.xDebugLogSelect.ShowForm()));
            Controls.Add(panel);
            CheckButtonStatus();
        }

        /// <summary>Company setup rights open the links and web store; the technician tools are for system administrators.</summary>
        public void CheckButtonStatus()
        {
            // One right covers Company Setup, QuickBooks Link and both web store buttons.
            bool setup = cEmployee.Sec_CompanySetup;
            buttonCompanySetup.Enabled = setup;
            buttonQbSetup.Enabled = setup;
            buttonWebApiSetup.Enabled = setup;
            buttonWebOrderShip.Enabled = setup;
            buttonPromotions.Enabled = cEmployee.Sec_ManageSaleCoupons;
            groupTechnician.Enabled = cEmployee.IsSysAdmin;
        }

        private void RunDialog(Action pShow)
        {
            // The pause comes before the dialog, and the reset sits in finally, so auto-logoff is
            // turned back on even if the dialog throws.
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Pause));
            try
            {
                pShow();
            }
            finally
            {
                MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            }
        }
    }
}

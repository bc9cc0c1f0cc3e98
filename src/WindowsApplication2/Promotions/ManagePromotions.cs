/*
 * Runs a two-tab screen for promotion types and promotion campaigns. On load it fetches both lists
 * through PromotionCampaignService and binds them to bsTypes and bsCampaigns. The two focus
 * handlers turn the focused grid row into a selected object and enable or disable the Edit and
 * Remove buttons. Create and edit open wizard dialogs and rebind the grid when one returns OK with
 * a result; removals ask for confirmation, call the service, refetch, and run the focus handlers
 * again by hand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model.UnMappedModels;
using WindowsApplication2.Helper_Classes.Services;

namespace WindowsApplication2.Promotions
{
    public partial class ManagePromotions : XtraForm
    {
        /// <summary>
        /// These lists are the objects bound to the grids, so a grid's data-source row index is
        /// also an index into the matching list.
        /// </summary>
        private List<PromotionType> _promotionTypes;
        private List<PromotionCampaign> _promotionCampaigns;
        private readonly PersistenceManager _persistenceManager;
        /// <summary>
        /// Set only by the focus handlers; null means no valid row is focused, and the Edit and
        /// Remove buttons are disabled then.
        /// </summary>
        private PromotionType _selectedPromotionType;
        private PromotionCampaign _selectedPromotionCampaign;
        /// <summary>
        /// The same persistence manager is passed to every wizard and every service call.
        /// </summary>
        public ManagePromotions(PersistenceManager persistenceManager)
        {
            InitializeComponent();
            _persistenceManager = persistenceManager;
        }

        private void btnCreateType_Click(object sender, EventArgs e)
        {
            using (var dialog = new NewPromotionTypeWizard(_persistenceManager))
            {
                var dlg = dialog.ShowDialog();

                if (dlg == DialogResult.OK)
                {
                    var result = dialog.PromotionType;

                    if (result != null)
                    {
                        // This appends to the list filled by ManagePromotions_Load rather than
                        // refetching. Reassigning the DataSource below makes the grid rebind to
                        // that list.
                        _promotionTypes.Add(result);
                        bsTypes.DataSource = _promotionTypes;
                        gcPromotionTypes.DataSource = bsTypes;
                        gridView1.RefreshData();
                    }
                }
            }
        }

        private async void btnEditType_Click(object sender, EventArgs e)
        {
            if(_selectedPromotionType == null)return;
            // Passing the selected type opens the wizard on that existing record instead of a
            // blank one.
            using (var dialog = new NewPromotionTypeWizard(_persistenceManager, _selectedPromotionType))
            {
                var dlg = dialog.ShowDialog();

                if (dlg == DialogResult.OK)
                {
                    var result = dialog.PromotionType;

                    if (result != null)
                    {
                        // A refetch replaces the list object, so the old selection no longer
                        // points into _promotionTypes until the focus handler runs again.
                        _promotionTypes = await PromotionCampaignService.GetPromotionTypes(_persistenceManager);
                        bsTypes.DataSource = _promotionTypes;
                        gcPromotionTypes.DataSource = bsTypes;
                        gridView1.RefreshData();
                    }
                }
            }
        }

        private async void btnRemoveType_Click(object sender, EventArgs e)
        {
            if (_selectedPromotionType == null) return;
            // A type removal also deletes its campaigns, so both lists are refetched afterwards.
            var dlg = MessageBox.Show("Are you sure you would like to remove this Promotion type? This is a deletion, and will remove any Promotion Campaigns that were using it.", "Are You Sure?",
                                MessageBoxButtons.YesNo);
            if (dlg == DialogResult.Yes)
            {
                PromotionCampaignService.RemovePromotionTypeAndCampaigns(_persistenceManager, _selectedPromotionType);
                _promotionTypes = await PromotionCampaignService.GetPromotionTypes(_persistenceManager);
                _promotionCampaigns = await PromotionCampaignService.GetPromotionCampaigns(_persistenceManager);
                bsTypes.DataSource = _promotionTypes;
                gcPromotionTypes.DataSource = bsTypes;
                bsCampaigns.DataSource = _promotionCampaigns;
                gcCampaigns.DataSource = bsCampaigns;
                gridView1.RefreshData();
                gridView2.RefreshData();
                // The same handle is passed as old and new so the handler reads the row again from
                // the new lists. This rebuilds the selection and the button states even if the
                // grid raises no focus change of its own.
                gridView1_FocusedRowChanged(gridView1, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gridView1.FocusedRowHandle, gridView1.FocusedRowHandle));
                gridView2_FocusedRowChanged(gridView2, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gridView2.FocusedRowHandle, gridView2.FocusedRowHandle));
            }
        }

        /// <summary>
        /// The designer wires this handler to the Remove Campaign button.
        /// </summary>
        private async void simpleButton3_Click(object sender, EventArgs e)
        {
            if (_selectedPromotionCampaign == null) return;

            var dlg = MessageBox.Show("Are you sure you would like to remove this Promotion Campaign? This is a deletion of the Campaign but the Promotion Type will remain.", "Are You Sure?",
                                MessageBoxButtons.YesNo);
            if (dlg == DialogResult.Yes)
            {
                // Only the campaign list changes, so only gridView2 is refreshed and its selection
                // recomputed.
                PromotionCampaignService.RemovePromotionCampaign(_persistenceManager, _selectedPromotionCampaign);
                _promotionCampaigns = await PromotionCampaignService.GetPromotionCampaigns(_persistenceManager);
                bsCampaigns.DataSource = _promotionCampaigns;
                gcCampaigns.DataSource = bsCampaigns;
                gridView2.RefreshData();
                gridView2_FocusedRowChanged(gridView2, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gridView2.FocusedRowHandle, gridView2.FocusedRowHandle));
            }
        }

        private async void btnCreateCampaign_Click(object sender, EventArgs e)
        {
            using (var dialog = new NewCampaignWizard(_persistenceManager))
            {
                var dlg = dialog.ShowDialog();

                if (dlg == DialogResult.OK)
                {
                    var result = dialog.PromotionCampaign;

                    if (result != null)
                    {
                        // The campaign list is refetched instead of appended to, unlike Create
                        // Type.
                        _promotionCampaigns = await PromotionCampaignService.GetPromotionCampaigns(_persistenceManager);
                        bsCampaigns.DataSource = _promotionCampaigns;
                        gcCampaigns.DataSource = bsCampaigns;
                        gridView2.RefreshData();
                    }
                }
            }
        }

        private async void btnEditCampaign_Click(object sender, EventArgs e)
        {
            if (_selectedPromotionCampaign == null) return;
            using (var dialog = new NewCampaignWizard(_persistenceManager, _selectedPromotionCampaign))
            {
                var dlg = dialog.ShowDialog();

                if (dlg == DialogResult.OK)
                {
                    var result = dialog.PromotionCampaign;
               
                    if (result != null)
                    {
                        _promotionCampaigns = await PromotionCampaignService.GetPromotionCampaigns(_persistenceManager);
                        bsCampaigns.DataSource = _promotionCampaigns;
                        gcCampaigns.DataSource = bsCampaigns;
                        gridView2.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Both lists are awaited one after the other before either grid is bound. Until both
        /// finish, the list fields stay null.
        /// </summary>
        private async void ManagePromotions_Load(object sender, EventArgs e)
        {
            _promotionTypes = await PromotionCampaignService.GetPromotionTypes(_persistenceManager);
            _promotionCampaigns = await PromotionCampaignService.GetPromotionCampaigns(_persistenceManager);
            bsTypes.DataSource = _promotionTypes;
            bsCampaigns.DataSource = _promotionCampaigns;
            gridView1.RefreshData();
            gridView2.RefreshData();
            // The buttons take whatever selection the focus handlers have set by now; with nothing
            // selected they start disabled.
            btnEditType.Enabled = _selectedPromotionType != null;
            btnRemoveType.Enabled = btnEditType.Enabled;
            btnEditCampaign.Enabled = _selectedPromotionCampaign != null;
            btnRemoveCampaign.Enabled = btnEditCampaign.Enabled;
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Converts the visible row handle to a position in the bound list, so sorting or
            // filtering the grid does not change which object is picked. For example, if sorting
            // puts the list's fourth item first, focusing the top row gives index 3 and selects
            // _promotionTypes[3].
            var rowIndex = gridView1.GetDataSourceRowIndex(e.FocusedRowHandle);
            // A negative index, an index past the end, or a null list all give null, which
            // disables Edit and Remove.
            _selectedPromotionType = _promotionTypes != null && rowIndex >= 0 && rowIndex < _promotionTypes.Count
                ? _promotionTypes[rowIndex]
                : null;
            btnEditType.Enabled = _selectedPromotionType != null;
            btnRemoveType.Enabled = btnEditType.Enabled;
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Works like the type handler, applied to gridView2 and _promotionCampaigns.
            var rowIndex = gridView2.GetDataSourceRowIndex(e.FocusedRowHandle);
            _selectedPromotionCampaign = _promotionCampaigns != null && rowIndex >= 0 && rowIndex < _promotionCampaigns.Count
                ? _promotionCampaigns[rowIndex]
                : null;
            btnEditCampaign.Enabled = _selectedPromotionCampaign != null;
            btnRemoveCampaign.Enabled = btnEditCampaign.Enabled;
        }
    }
}

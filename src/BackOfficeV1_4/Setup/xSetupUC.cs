/*
 * Shows a grid of setup tiles, and clicking a tile opens a separate setup form or dialog. Some
 * tiles first check a user right or system-administrator status. InitializeComponent creates every
 * tile, adds it to the single group in tileControl4 and wires its ItemClick handler. The
 * constructor then adjusts the control. ShowingTabPage sets the loyalty tile's visibility from a
 * company flag, so it has to be called again for that tile to follow a changed flag. Several
 * handlers pass the shared cPersMgr.mPersMgr to the form they open.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup.Coupons_And_Sales;
using BackOfficeV1_4.ExportSetFiles;
using BackOfficeV1_4.Layaway.Setup;

namespace BackOfficeV1_4.Setup
{
    public class xSetupUC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The theme selector is created on the first click of the App Theme tile and kept here.
        /// Later clicks show the same instance again instead of building a new one.
        /// </summary>
        private Theme.ThemeSelector _themeSelector = null;

        private DevExpress.XtraEditors.TileControl tileControl4;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraEditors.TileItem tileCompanySetup;
        private DevExpress.XtraEditors.TileItem tileStoreSetup;
        private DevExpress.XtraEditors.TileItem tileWarehouseSetup;
        private DevExpress.XtraEditors.TileItem tileTaxGroup;
        private DevExpress.XtraEditors.TileItem tileSecurityGroup;
        private DevExpress.XtraEditors.TileItem tileSpeedMenu;
        private DevExpress.XtraEditors.TileItem tileServiceItems;
        private DevExpress.XtraEditors.TileItem TileExportSetup;
        private DevExpress.XtraEditors.TileItem tileManageSales;
        private DevExpress.XtraEditors.TileItem tileManageCoupons;
        private DevExpress.XtraEditors.TileItem tileReferralTypes;
        private DevExpress.XtraEditors.TileItem tileCustomTenders;
        private DevExpress.XtraEditors.TileItem tileTechnician;
        private DevExpress.XtraEditors.TileItem tileLoyaltyRule;
        private DevExpress.XtraEditors.TileItem tileWkstSaveStatus;
        private DevExpress.XtraEditors.TileItem tileViewLog;
        private DevExpress.XtraEditors.TileItem tileInventoryImport;
        private DevExpress.XtraEditors.TileItem tileAutoActions;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileLayawaySettings;
        private DevExpress.XtraEditors.TileItem tileTransfersV2;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public xSetupUC()
        {
            InitializeComponent();

            // This must run after InitializeComponent, because tileControl4 is null until that
            // call creates it. It makes the tiles appear without the arrival animation.
            tileControl4.AnimateArrival = false; 
        }

        private void tileCompanySetup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xConfig.ShowForm();            
        }

        private void tileStoreSetup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The store and warehouse tiles open the same list form. The only difference is the
            // flag: true here, and false in tileWarehouseSetup_ItemClick.
            xInvGroupList.ShowForm(true);            
        }

        private void tileSecurityGroup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Without the named right the click does nothing and shows no message, unlike the
            // inventory import tile.
            if (cSecurity.baseHasRight("BackOffice - Security - View Security Groups")) xSecurityGroupList.ShowForm();            
        }

        private void tileViewLog_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Technician.xDebugLogSelect.ShowForm();
        }

        private void tileCustomTenders_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xTenderTypeList.ShowForm();
        }

        private void tileReferralTypes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Referral types get a new PersistenceManager built from the shared one, rather than
            // the shared instance that the other handlers pass directly.
            xReferralTypes.ShowForm(new IdeaBlade.Persistence.PersistenceManager(cPersMgr.mPersMgr));
        }

        private void tileTechnician_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Only system administrators open the toolkit; clicks from other users are ignored
            // without any message.
            if (cEmployee.isSysAdmin)
            {
                Technician.xTechnicianToolkit.ShowForm(cPersMgr.mPersMgr);
            }
        }

        private void tileTaxGroup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Tax_Group.xTaxGroupForm.TaxGroup(cPersMgr.mPersMgr);
        }

        private void tileServiceItems_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xServiceItemList.ShowForm(cPersMgr.mPersMgr);
        }

        private void tileManageSales_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xSaleCouponList.ShowSaleList(cPersMgr.mPersMgr);
        }

        private void tileManageCoupons_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xSaleCouponList.ShowCouponList(cPersMgr.mPersMgr);
        }

        private void tileWarehouseSetup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xInvGroupList.ShowForm(false);
        }

        private void tileWkstSaveStatus_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xWkstSaveStatus.ShowForm(cPersMgr.mPersMgr);
        }

        private void tileSpeedMenu_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Speed_Menus.xSpeedMenuList.ShowForm(cPersMgr.mPersMgr);
        }

        private void tileLoyaltyRule_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Loyalty.xLoyaltyRuleEdit.ShowForm();
        }

        private void tileWebApiSetup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
         
        }

        private void TileExportSetup_ItemClick(object sender, TileItemEventArgs e)
        {
            xExportSetListV2.ShowForm(cPersMgr.mPersMgr);
        }
        public void ShowingTabPage() {
            // The flag is checked on every call, so the loyalty tile follows
            // cCompany.AllowRtLoyalty as it stands at that moment. Before the first call, the tile
            // keeps whatever visibility InitializeComponent left it with.
            tileLoyaltyRule.Visible = cCompany.AllowRtLoyalty;
        }

        private void tileHistoryCutoff_ItemClick(object sender, TileItemEventArgs e)
        {
        }

        private void tileInventoryImport_ItemClick(object sender, TileItemEventArgs e)
        {
            // This tile checks the right through cEmployee.hasRight, not cSecurity.baseHasRight as
            // the security tile does. A user without the right gets a message box instead of
            // silence.
            if (cEmployee.hasRight("BackOffice - Inventory - Inventory Import"))
            {
                cDataImportClass mImp = new cDataImportClass();
                // The import uses Form1.mPersMgr, unlike the other handlers, which use
                // cPersMgr.mPersMgr.
                mImp.StartDataImport(Form1.mPersMgr);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("User cannot run this function");
            }
        }

        private void tileAutoActions_ItemClick(object sender, TileItemEventArgs e)
        {
            // Like the technician tile, users who are not system administrators are ignored
            // without any message.
            if (cEmployee.isSysAdmin)
            {
                AutoActions.xAutoActionList.ShowForm();
            }
        }

        private void tileItem1_ItemClick(object sender, TileItemEventArgs e)
        {
            if (_themeSelector == null)
            {
                _themeSelector = new Theme.ThemeSelector();
            }
            // The kept selector is never disposed in this file, so it is reused across clicks for
            // as long as this control exists.
            _themeSelector.ShowDialog();           
        }

        private void tileLayawaySettings_ItemClick(object sender, TileItemEventArgs e)
        {
            // This dialog is created fresh on each click and disposed by the using block as soon
            // as ShowDialog returns. The TransfersV2 tile works the same way.
            using (var f = new frmLayawaySetup())
            {
                f.ShowDialog();
            }
        }

        private void tileTransfersV2_ItemClick(object sender, TileItemEventArgs e)
        {
            using(var f = new InvForms.TransfersV2.RTTransferList())
            {
                f.ShowDialog();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped. The child
            // controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds 21 tiles, all in tileGroup4. Each tile gets a text element, the Wide size, a
        /// unique Id and its ItemClick handler, and the order of the Items.Add calls sets the order
        /// on screen. Only the first four tiles repeat the control's appearance settings on the
        /// tile itself. Adding a tile needs a new field, a group entry, an unused Id and a wired
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl4 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileCompanySetup = new DevExpress.XtraEditors.TileItem();
            this.tileStoreSetup = new DevExpress.XtraEditors.TileItem();
            this.tileWarehouseSetup = new DevExpress.XtraEditors.TileItem();
            this.tileTaxGroup = new DevExpress.XtraEditors.TileItem();
            this.tileSecurityGroup = new DevExpress.XtraEditors.TileItem();
            this.tileSpeedMenu = new DevExpress.XtraEditors.TileItem();
            this.tileServiceItems = new DevExpress.XtraEditors.TileItem();
            this.TileExportSetup = new DevExpress.XtraEditors.TileItem();
            this.tileManageSales = new DevExpress.XtraEditors.TileItem();
            this.tileManageCoupons = new DevExpress.XtraEditors.TileItem();
            this.tileReferralTypes = new DevExpress.XtraEditors.TileItem();
            this.tileCustomTenders = new DevExpress.XtraEditors.TileItem();
            this.tileTechnician = new DevExpress.XtraEditors.TileItem();
            this.tileLoyaltyRule = new DevExpress.XtraEditors.TileItem();
            this.tileWkstSaveStatus = new DevExpress.XtraEditors.TileItem();
            this.tileViewLog = new DevExpress.XtraEditors.TileItem();
            this.tileInventoryImport = new DevExpress.XtraEditors.TileItem();
            this.tileAutoActions = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileLayawaySettings = new DevExpress.XtraEditors.TileItem();
            this.tileTransfersV2 = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl4
            // 
            this.tileControl4.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl4.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileControl4.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl4.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl4.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl4.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl4.Groups.Add(this.tileGroup4);
            this.tileControl4.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl4.IndentBetweenItems = 6;
            this.tileControl4.ItemSize = 60;
            this.tileControl4.Location = new System.Drawing.Point(0, 0);
            this.tileControl4.MaxId = 36;
            this.tileControl4.Name = "tileControl4";
            this.tileControl4.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tileControl4.RowCount = 25;
            this.tileControl4.Size = new System.Drawing.Size(819, 468);
            this.tileControl4.TabIndex = 20;
            this.tileControl4.Text = "tileControl1";
            this.tileControl4.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileCompanySetup);
            this.tileGroup4.Items.Add(this.tileStoreSetup);
            this.tileGroup4.Items.Add(this.tileWarehouseSetup);
            this.tileGroup4.Items.Add(this.tileTaxGroup);
            this.tileGroup4.Items.Add(this.tileSecurityGroup);
            this.tileGroup4.Items.Add(this.tileSpeedMenu);
            this.tileGroup4.Items.Add(this.tileServiceItems);
            this.tileGroup4.Items.Add(this.TileExportSetup);
            this.tileGroup4.Items.Add(this.tileManageSales);
            this.tileGroup4.Items.Add(this.tileManageCoupons);
            this.tileGroup4.Items.Add(this.tileReferralTypes);
            this.tileGroup4.Items.Add(this.tileCustomTenders);
            this.tileGroup4.Items.Add(this.tileTechnician);
            this.tileGroup4.Items.Add(this.tileLoyaltyRule);
            this.tileGroup4.Items.Add(this.tileWkstSaveStatus);
            this.tileGroup4.Items.Add(this.tileViewLog);
            this.tileGroup4.Items.Add(this.tileInventoryImport);
            this.tileGroup4.Items.Add(this.tileAutoActions);
            this.tileGroup4.Items.Add(this.tileItem1);
            this.tileGroup4.Items.Add(this.tileLayawaySettings);
            this.tileGroup4.Items.Add(this.tileTransfersV2);
            this.tileGroup4.Name = "tileGroup4";
            this.tileGroup4.Text = null;
            // 
            // tileCompanySetup
            // 
            this.tileCompanySetup.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileCompanySetup.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileCompanySetup.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileCompanySetup.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileCompanySetup.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement18.Text = "Company Setup";
            this.tileCompanySetup.Elements.Add(tileItemElement18);
            this.tileCompanySetup.Id = 0;
            this.tileCompanySetup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCompanySetup.Name = "tileCompanySetup";
            this.tileCompanySetup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCompanySetup_ItemClick);
            // 
            // tileStoreSetup
            // 
            this.tileStoreSetup.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileStoreSetup.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileStoreSetup.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileStoreSetup.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileStoreSetup.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement19.Text = "Store Setup";
            this.tileStoreSetup.Elements.Add(tileItemElement19);
            this.tileStoreSetup.Id = 1;
            this.tileStoreSetup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStoreSetup.Name = "tileStoreSetup";
            this.tileStoreSetup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreSetup_ItemClick);
            // 
            // tileWarehouseSetup
            // 
            this.tileWarehouseSetup.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileWarehouseSetup.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileWarehouseSetup.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileWarehouseSetup.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileWarehouseSetup.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement20.Text = "Warehouse Setup";
            this.tileWarehouseSetup.Elements.Add(tileItemElement20);
            this.tileWarehouseSetup.Id = 2;
            this.tileWarehouseSetup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWarehouseSetup.Name = "tileWarehouseSetup";
            this.tileWarehouseSetup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWarehouseSetup_ItemClick);
            // 
            // tileTaxGroup
            // 
            this.tileTaxGroup.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileTaxGroup.AppearanceItem.Normal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tileTaxGroup.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileTaxGroup.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileTaxGroup.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement21.Text = "Tax Group Setup";
            this.tileTaxGroup.Elements.Add(tileItemElement21);
            this.tileTaxGroup.Id = 3;
            this.tileTaxGroup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTaxGroup.Name = "tileTaxGroup";
            this.tileTaxGroup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTaxGroup_ItemClick);
            // 
            // tileSecurityGroup
            // 
            tileItemElement22.Text = "Edit Security Groups";
            this.tileSecurityGroup.Elements.Add(tileItemElement22);
            this.tileSecurityGroup.Id = 13;
            this.tileSecurityGroup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSecurityGroup.Name = "tileSecurityGroup";
            this.tileSecurityGroup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSecurityGroup_ItemClick);
            // 
            // tileSpeedMenu
            // 
            tileItemElement23.Text = "Edit Speed Menus";
            this.tileSpeedMenu.Elements.Add(tileItemElement23);
            this.tileSpeedMenu.Id = 14;
            this.tileSpeedMenu.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSpeedMenu.Name = "tileSpeedMenu";
            this.tileSpeedMenu.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSpeedMenu_ItemClick);
            // 
            // tileServiceItems
            // 
            tileItemElement24.Text = "Service Items";
            this.tileServiceItems.Elements.Add(tileItemElement24);
            this.tileServiceItems.Id = 15;
            this.tileServiceItems.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileServiceItems.Name = "tileServiceItems";
            this.tileServiceItems.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileServiceItems_ItemClick);
            // 
            // TileExportSetup
            // 
            tileItemElement25.Text = "Accounting Export Setup";
            this.TileExportSetup.Elements.Add(tileItemElement25);
            this.TileExportSetup.Id = 17;
            this.TileExportSetup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.TileExportSetup.Name = "TileExportSetup";
            this.TileExportSetup.ItemClick += new TileItemClickEventHandler(this.TileExportSetup_ItemClick);
            // 
            // tileManageSales
            // 
            tileItemElement26.Text = "Manage Sales";
            this.tileManageSales.Elements.Add(tileItemElement26);
            this.tileManageSales.Id = 18;
            this.tileManageSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileManageSales.Name = "tileManageSales";
            this.tileManageSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileManageSales_ItemClick);
            // 
            // tileManageCoupons
            // 
            tileItemElement27.Text = "Manage Coupons";
            this.tileManageCoupons.Elements.Add(tileItemElement27);
            this.tileManageCoupons.Id = 19;
            this.tileManageCoupons.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileManageCoupons.Name = "tileManageCoupons";
            this.tileManageCoupons.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileManageCoupons_ItemClick);
            // 
            // tileReferralTypes
            // 
            tileItemElement28.Text = "Referral Types";
            this.tileReferralTypes.Elements.Add(tileItemElement28);
            this.tileReferralTypes.Id = 20;
            this.tileReferralTypes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReferralTypes.Name = "tileReferralTypes";
            this.tileReferralTypes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReferralTypes_ItemClick);
            // 
            // tileCustomTenders
            // 
            tileItemElement29.Text = "Custom Tenders";
            this.tileCustomTenders.Elements.Add(tileItemElement29);
            this.tileCustomTenders.Id = 21;
            this.tileCustomTenders.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomTenders.Name = "tileCustomTenders";
            this.tileCustomTenders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomTenders_ItemClick);
            // 
            // tileTechnician
            // 
            tileItemElement30.Text = "Technician\'s Toolkit";
            this.tileTechnician.Elements.Add(tileItemElement30);
            this.tileTechnician.Id = 23;
            this.tileTechnician.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTechnician.Name = "tileTechnician";
            this.tileTechnician.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTechnician_ItemClick);
            // 
            // tileLoyaltyRule
            // 
            tileItemElement31.Text = "Loyalty Rule";
            this.tileLoyaltyRule.Elements.Add(tileItemElement31);
            this.tileLoyaltyRule.Id = 26;
            this.tileLoyaltyRule.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLoyaltyRule.Name = "tileLoyaltyRule";
            this.tileLoyaltyRule.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLoyaltyRule_ItemClick);
            // 
            // tileWkstSaveStatus
            // 
            tileItemElement32.Text = "View Wkst Save Status";
            this.tileWkstSaveStatus.Elements.Add(tileItemElement32);
            this.tileWkstSaveStatus.Id = 27;
            this.tileWkstSaveStatus.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWkstSaveStatus.Name = "tileWkstSaveStatus";
            this.tileWkstSaveStatus.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWkstSaveStatus_ItemClick);
            // 
            // tileViewLog
            // 
            tileItemElement33.Text = "View Log File";
            this.tileViewLog.Elements.Add(tileItemElement33);
            this.tileViewLog.Id = 30;
            this.tileViewLog.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileViewLog.Name = "tileViewLog";
            this.tileViewLog.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileViewLog_ItemClick);
            // 
            // tileInventoryImport
            // 
            tileItemElement34.Text = "Inventory Import";
            this.tileInventoryImport.Elements.Add(tileItemElement34);
            this.tileInventoryImport.Id = 31;
            this.tileInventoryImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInventoryImport.Name = "tileInventoryImport";
            this.tileInventoryImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInventoryImport_ItemClick);
            // 
            // tileAutoActions
            // 
            tileItemElement35.Text = "AutoActions";
            this.tileAutoActions.Elements.Add(tileItemElement35);
            this.tileAutoActions.Id = 32;
            this.tileAutoActions.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileAutoActions.Name = "tileAutoActions";
            this.tileAutoActions.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAutoActions_ItemClick);
            // 
            // tileItem1
            // 
            tileItemElement36.Text = "App Theme";
            this.tileItem1.Elements.Add(tileItemElement36);
            this.tileItem1.Id = 33;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            this.tileItem1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem1_ItemClick);
            // 
            // tileLayawaySettings
            // 
            tileItemElement37.Text = "Layaway Settings";
            this.tileLayawaySettings.Elements.Add(tileItemElement37);
            this.tileLayawaySettings.Id = 34;
            this.tileLayawaySettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLayawaySettings.Name = "tileLayawaySettings";
            this.tileLayawaySettings.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLayawaySettings_ItemClick);
            // 
            // tileTransfersV2
            // 
            tileItemElement38.Text = "TransfersV2";
            this.tileTransfersV2.Elements.Add(tileItemElement38);
            this.tileTransfersV2.Id = 35;
            this.tileTransfersV2.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransfersV2.Name = "tileTransfersV2";
            this.tileTransfersV2.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransfersV2_ItemClick);
            // 
            // xSetupUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl4);
            this.Name = "xSetupUC";
            this.Size = new System.Drawing.Size(819, 468);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * A DevExpress wizard form that gathers the settings for a sale or coupon and saves them as
 * header, filter, combo filter and store entities. On load it creates the working lists and binds
 * them. It then fills the store grid with active stores wrapped for selection, sets page defaults,
 * and fills the filter type and filter value lookups from the persistence manager. That order
 * matters because the loaders append to lists the first step creates. On Finish the header is
 * created first so store rows can use its Id, then the filters are added, and all new entities go
 * to a single save call.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraEditors.Repository;

using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup.Coupons_And_Sales;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    public partial class xSaleCouponWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Global Variables
        /// <summary>
        /// Persistence manager passed in by the caller, used for the store, department, category,
        /// vendor and subcategory lookups; the description lookups use cPersMgr.mPersMgr and the
        /// store rows at save time use Form1.mPersMgr instead.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Header entity for the coupon being built; the store rows created at finish read its Id,
        /// so it must be set before the store loop runs.
        /// </summary>
        SaleCouponHeader bHeader;
        /// <summary>
        /// Active stores loaded at startup; the grid is bound to the cStoreSelect wrappers built
        /// from this list, not to the list itself.
        /// </summary>
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Stores to attach to the header at finish; created empty during startup and read by
        /// CreateSaleCouponsAlt, which makes one store row per entry.
        /// </summary>
        EntityList<InvGroup> mSelectedStores;
        /// <summary>
        /// Entity lists that collect new rows during finish; each is created in
        /// CreateSaleCouponsAlt if still null, and all four are combined into a single save.
        /// </summary>
        EntityList<SaleCouponHeader> mSaleCouponHeader;
        EntityList<SaleCouponFilter> mSaleCouponFilter;
        EntityList<SaleCouponFilter> mSaleCouponComboFilter;
        EntityList<SaleCouponStore> mSaleCouponStore;

        /// <summary>
        /// Selection wrappers around mInvGroup that the store grid shows; the grid columns read
        /// StoreName and isSelected from them and reach store fields through their InvGroup
        /// property.
        /// </summary>
        List<cStoreSelect> storeSelect;
        /// <summary>
        /// Filter rows bound to the quantity, combo first-set and combo second-set grids through
        /// their binding sources.
        /// </summary>
        List<cSaleCouponFilter> qtySaleFilter;
        List<cSaleCouponFilter> comboSaleFilter;
        List<cSaleCouponFilter> comboSaleComboFilter;

        /// <summary>
        /// Lookup lists for the filter field and value editors; each is filled once at load and
        /// then set as its binding source's data.
        /// </summary>
        List<cSaleFilterTypes> saleFilterTypes;
        List<cSaleFilterTypes> deptFilterList;
        List<cSaleFilterTypes> catgFilterList;
        List<cSaleFilterTypes> vendFilterList;
        List<cSaleFilterTypes> subCatgFilterList;
        List<cSaleFilterTypes> invStateList;

        /// <summary>
        /// Filter lists read at finish: varSaleFilter always becomes filter rows, while
        /// varSaleCouponFilter becomes combo filter rows only when the combo type is checked.
        /// </summary>
        List<cSaleCouponFilter> varSaleFilter;
        List<cSaleCouponFilter> varSaleCouponFilter;

        decimal varMinAmt;
        decimal varDiscAmt;
        decimal varMinItems;
        decimal varMaxItems;
        decimal varComboMaxItems;
        /// <summary>
        /// Set from the constructor argument and kept for the life of the form.
        /// </summary>
        bool mIsSale;
        bool varDiscIsPerc;
        bool varApplyLowest;
        bool varAllowPrice;
        bool varAllowPrice1;
        bool varAllowPrice2;
        bool varAllowPrice3;
        bool varAllowPrice4;
        bool varAllowPrice5;
        #endregion

        #region Controls
        /// <summary>
        /// The wizard's FinishClick handler is what triggers creating and saving the entities.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage page01Welcome;
        private DevExpress.XtraWizard.WizardPage page02Question1;
        private DevExpress.XtraWizard.CompletionWizardPage pageComplete;
        private DevExpress.XtraEditors.CheckEdit checkAlwaysValid;
        private DevExpress.XtraEditors.LabelControl labelDaysOfWeekActive;
        private DevExpress.XtraEditors.CheckEdit checkAllowSaturday;
        private DevExpress.XtraEditors.CheckEdit checkAllowFriday;
        private DevExpress.XtraEditors.CheckEdit checkAllowThursday;
        private DevExpress.XtraEditors.CheckEdit checkAllowWednesday;
        private DevExpress.XtraEditors.CheckEdit checkAllowTuesday;
        private DevExpress.XtraEditors.CheckEdit checkAllowMonday;
        private DevExpress.XtraEditors.CheckEdit checkAllowSunday;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraWizard.WizardPage page03Type;
        private DevExpress.XtraEditors.LabelControl labelTypeComboEx;
        private DevExpress.XtraEditors.LabelControl labelTypeCombo;
        private DevExpress.XtraEditors.CheckEdit checkTypeCombo;
        private DevExpress.XtraEditors.LabelControl labelTypeWholeRecEx;
        private DevExpress.XtraEditors.LabelControl labeltypeSimpleQtyEx;
        private DevExpress.XtraEditors.LabelControl labeltypeSimpleQty;
        private DevExpress.XtraEditors.CheckEdit checkTypeSimpleQty;
        private DevExpress.XtraEditors.LabelControl labelTypeWholeRec;
        private DevExpress.XtraEditors.CheckEdit checkTypeWholeRec;
        private DevExpress.XtraWizard.WizardPage pageWhole01;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice5;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice4;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice3;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice2;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice1;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice;
        private DevExpress.XtraEditors.ComboBoxEdit comboWholeDiscAmtType;
        private DevExpress.XtraEditors.SpinEdit spinWholeDiscAmt;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinMinAmt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraWizard.WizardPage pageQty01;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit2;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.SimpleButton buttonQtyFilterPreview;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton buttonQtyFilterRemove;
        private DevExpress.XtraEditors.SimpleButton buttonQtyFilterAdd;
        private DevExpress.XtraGrid.GridControl qtySaleFilterGC;
        private DevExpress.XtraGrid.Views.Grid.GridView qtySaleFilterGV;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterField;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemLookUpEdit repositoryDept;
        private RepositoryItemLookUpEdit repositoryCateg;
        private RepositoryItemLookUpEdit repositoryVendor;
        private RepositoryItemLookUpEdit repositoryDesc2_1;
        private RepositoryItemLookUpEdit repositoryDesc3_1;
        private RepositoryItemLookUpEdit repositoryDesc4_1;
        private RepositoryItemLookUpEdit repositorySubCatg;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinQtyMaxItems;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit checkQtyApplyReq;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinQtyMinItems;
        private DevExpress.XtraWizard.WizardPage pageQty02;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice5;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice4;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice3;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice2;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice1;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice;
        private DevExpress.XtraEditors.LabelControl labelQtyApplyLowest;
        private DevExpress.XtraEditors.CheckEdit checkQtyApplyLowest;
        private DevExpress.XtraEditors.ComboBoxEdit comboQtyDiscAmtType;
        private DevExpress.XtraEditors.SpinEdit spinQtyDiscAmt;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraWizard.WizardPage pageCombo01;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl3;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit3;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterPreview1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterRemove1;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterAdd1;
        private DevExpress.XtraGrid.GridControl comboSaleFilterGC;
        private DevExpress.XtraGrid.Views.Grid.GridView comboSaleFilterGV;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterField2;
        private RepositoryItemLookUpEdit repComboFilter;
        private RepositoryItemLookUpEdit repComboDept;
        private RepositoryItemLookUpEdit repComboCatg;
        private RepositoryItemLookUpEdit repComboVend;
        private DevExpress.XtraEditors.CheckEdit checkComboApplyReq;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spinComboMinItems;
        private DevExpress.XtraWizard.WizardPage pageCombo02;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit4;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl4;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterPreview2;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterRemove2;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterAdd2;
        private DevExpress.XtraGrid.GridControl comboSaleComboFilterGC;
        private DevExpress.XtraGrid.Views.Grid.GridView comboSaleComboFilterGV;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterField3;
        private RepositoryItemLookUpEdit repComboFilter2;
        private RepositoryItemLookUpEdit repComboDept2;
        private RepositoryItemLookUpEdit repComboCatg2;
        private RepositoryItemLookUpEdit repComboVend2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinComboMaxDiscItems;
        private DevExpress.XtraWizard.WizardPage page04Stores;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectAll;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCityStateZip;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreAbvName;
        private DevExpress.XtraWizard.WizardPage page05SetName;
        private DevExpress.XtraEditors.LabelControl labelBarcodeLength;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraEditors.LabelControl labelPromoNameLengthLeft;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textPromoName;
        /// <summary>
        /// These binding sources are pointed at the field lists in ConfigureBindingSources and the
        /// loaders; the three description sources instead get rows added to them directly.
        /// </summary>
        private BindingSource qtySaleFilterBS;
        private BindingSource mSaleFilterTypeBS;
        private BindingSource mDeptBS;
        private BindingSource mCategBS;
        private BindingSource mVendBS;
        private BindingSource mDesc2BS;
        private BindingSource mDesc3BS;
        private BindingSource mInvGroupBS;
        private BindingSource comboSaleFilterBS;
        private BindingSource comboSaleComboFilterBS;
        private BindingSource mDesc4BS;
        private BindingSource mSubCatgBS;
        private BindingSource invStateBS;
        private RepositoryItemLookUpEdit repoInvState;
        private IContainer components = null;
        #endregion

        #region Startup
        /// <summary>
        /// Stores the persistence manager and sale flag only; no data is loaded until the Load
        /// event, so the lists and lookups are empty until the form is shown.
        /// </summary>
        public xSaleCouponWizard(PersistenceManager pPersMgr, bool isSale)
        {
            InitializeComponent();
            // Title is the configured program name followed by a beta marker.
            Text = CompanySettings.Default.ProgramName + "    *******BETA*******";
            mPersMgr = pPersMgr;
            mIsSale = isSale;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Opens the wizard modally and disposes it after the dialog closes, so callers get no
        /// handle to the form or its result.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, bool isSale)
        {
            xSaleCouponWizard xScp = new xSaleCouponWizard(pPersMgr, isSale);
            xScp.ShowDialog();
            xScp.Dispose();
        }

        /// <summary>
        /// Binding sources must be configured first, because LoadStores, LoadFilterFields and
        /// LoadFilterValues append to or bind lists created there and would hit null lists
        /// otherwise.
        /// </summary>
        private void xSaleCouponWizard_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();

            LoadStores();

            DefaultDateFields();

            SetSaleCouponText();
            DefaultTypePage();
            DefaultPageWhole01();
            DefaultPageQty02();

            LoadFilterFields();
            LoadFilterValues();
        }

        /// <summary>
        /// Creates every working list and binds the grid-facing ones to their binding sources; the
        /// store binding source is bound to mInvGroup here but rebound to the wrapper list in
        /// LoadStores.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Start time handed to the debug log call at the end, the same pattern the other
            // loaders follow.
            DateTime mDT1 = DateTime.Now;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            mSelectedStores = new EntityList<InvGroup>();

            qtySaleFilter = new List<cSaleCouponFilter>();
            qtySaleFilterBS.DataSource = qtySaleFilter;

            comboSaleFilter = new List<cSaleCouponFilter>();
            comboSaleFilterBS.DataSource = comboSaleFilter;

            comboSaleComboFilter = new List<cSaleCouponFilter>();
            comboSaleComboFilterBS.DataSource = comboSaleComboFilter;

            varSaleFilter = new List<cSaleCouponFilter>();
            varSaleCouponFilter = new List<cSaleCouponFilter>();

            saleFilterTypes = new List<cSaleFilterTypes>();
            deptFilterList = new List<cSaleFilterTypes>();
            catgFilterList = new List<cSaleFilterTypes>();
            vendFilterList = new List<cSaleFilterTypes>();
            subCatgFilterList = new List<cSaleFilterTypes>();
            invStateList = new List<cSaleFilterTypes>();

            cDebug.log_SaleCoupon("ConfigureBindingSources", mDT1);
        }

        private void LoadStores()
        {
            DateTime mDT1 = DateTime.Now;

            // ReplaceRange swaps in the active stores returned for this persistence manager,
            // keeping the same list instance that was bound earlier.
            mInvGroup.ReplaceRange(cInvGroup.getActive(mPersMgr));

            storeSelect = cStoreSelect.buildList(mInvGroup);
            // Once the grid is rebound to the wrapper list, the columns below must use wrapper
            // property names, and store fields are reached through the InvGroup property with
            // dotted paths.
            mInvGroupBS.DataSource = storeSelect;

            colDisplayName.FieldName = "StoreName";

            colDisplayName.Caption = "Store";
            colAddress1.FieldName = "InvGroup.Address1";
            colAddress1.Caption = "Address1";
            colAddress2.FieldName = "InvGroup.Address2";
            colAddress2.Caption = "Address2";
            colCityStateZip.FieldName = "InvGroup.CityStateZip";
            colCityStateZip.Caption = "City State Zip";
            colPhone.FieldName = "InvGroup.Phone";
            colPhone.Caption = "Phone";
            colRegionName.FieldName = "InvGroup.RegionName";
            colRegionName.Caption = "Region";
            colStoreAbvName.FieldName = "InvGroup.StoreAbvName";
            colStoreAbvName.Caption = "Abv Name";

            // The selection column is added at run time, once per load; a second call to
            // LoadStores would add another copy of it.
            DevExpress.XtraGrid.Columns.GridColumn isActive = new DevExpress.XtraGrid.Columns.GridColumn();
            mInvGroupGV.Columns.Add(isActive);
            isActive.FieldName = "isSelected";
            isActive.Caption = "Selected";
            isActive.Visible = true;

            cDebug.log_SaleCoupon("LoadStores", mDT1);
        }

        private void LoadFilterFields()
        {
            DateTime mDT1 = DateTime.Now;
            // Filter types come from a static call on cSaleCouponHeader that takes no persistence
            // manager; the binding source is set only after the list is filled.
            saleFilterTypes.AddRange(cSaleCouponHeader.GetSaleFilterTypes());
            mSaleFilterTypeBS.DataSource = saleFilterTypes;

            cDebug.log_SaleCoupon("LoadFilterFields", mDT1);
        }

        /// <summary>
        /// Fills the department, category, vendor, subcategory and inventory state lookups, each
        /// list filled before binding, then loads the description 2, 3 and 4 values; the returned
        /// ArrayList is not used.
        /// </summary>
        private void LoadFilterValues()
        {
            DateTime mDT1 = DateTime.Now;
            deptFilterList.AddRange(cSaleCouponHeader.GetDeptFilterList(mPersMgr));
            mDeptBS.DataSource = deptFilterList;

            catgFilterList.AddRange(cSaleCouponHeader.GetCatgFilterList(mPersMgr));
            mCategBS.DataSource = catgFilterList;

            vendFilterList.AddRange(cSaleCouponHeader.GetVendFilterList(mPersMgr));
            mVendBS.DataSource = vendFilterList;

            subCatgFilterList.AddRange(cSaleCouponHeader.GetSubCatgFilterList(mPersMgr));
            mSubCatgBS.DataSource = subCatgFilterList;

            // Inventory state names come from cInvStateCustom rather than cSaleCouponHeader and
            // take no persistence manager.
            invStateList.AddRange(cInvStateCustom.getNamesFilter());
            invStateBS.DataSource = invStateList;

            LoadDescription2ValuesAlt();

            cDebug.log_SaleCoupon("LoadFilterValues", mDT1);
        }

        /// <summary>
        /// Queries inventory once per description column and adds the distinct non-empty values for
        /// descriptions 2, 3 and 4 to their binding sources, returning only the description 2
        /// values.
        /// </summary>
        private ArrayList LoadDescription2Values()
        {
            DateTime mDT1 = DateTime.Now;

            EntityList<Inventory> invList2 = new EntityList<Inventory>();
            RdbQuery mQuery2 = new RdbQuery(typeof(Inventory));
            mQuery2.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQuery2.AddClause("Description2", EntityQueryOp.NE, "");
            mQuery2.AddClause("Description2", EntityQueryOp.NE, null);
            mQuery2.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.NE, false);
            mQuery2.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.NE, null);
            mQuery2.AddOperator(EntityBooleanOp.Or);
            // The first query replaces the list and the next two append to it, so an item matched
            // by more than one query appears more than once; the Contains checks in the loop keep
            // each value from being added twice.
            invList2.ReplaceRange(mPersMgr.GetEntities<Inventory>(mQuery2, QueryStrategy.Normal));

            RdbQuery mQuery3 = new RdbQuery(typeof(Inventory));
            mQuery3.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQuery3.AddClause("Description3", EntityQueryOp.NE, "");
            mQuery3.AddClause("Description3", EntityQueryOp.NE, null);
            mQuery3.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.NE, false);
            mQuery3.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.NE, null);
            mQuery3.AddOperator(EntityBooleanOp.Or);
            invList2.AddRange(mPersMgr.GetEntities<Inventory>(mQuery3, QueryStrategy.Normal));

            RdbQuery mQuery4 = new RdbQuery(typeof(Inventory));
            mQuery4.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQuery4.AddClause("Description4", EntityQueryOp.NE, "");
            mQuery4.AddClause("Description4", EntityQueryOp.NE, null);
            mQuery4.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.NE, false);
            mQuery4.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.NE, null);
            mQuery4.AddOperator(EntityBooleanOp.Or);
            invList2.AddRange(mPersMgr.GetEntities<Inventory>(mQuery4, QueryStrategy.Normal));

            ArrayList desc2List = new ArrayList();
            ArrayList desc3List = new ArrayList();
            ArrayList desc4List = new ArrayList();

            // Every item has all three descriptions checked, whichever query returned it; e.g. an
            // item with Description2 "A" and Description3 "B" adds "A" to the description 2 source
            // and "B" to the description 3 source the first time, and nothing when it appears
            // again.
            foreach (var row in invList2)
            {
                string cDescription2 = ((InventoryDataRow)row).Description2.ToString();
                // The ArrayLists only track values already seen; the rows the lookup editors use
                // go into the binding sources.
                if ((cDescription2 != "" & !desc2List.Contains(cDescription2)))
                {
                    desc2List.Add(cDescription2);

                    cSaleFilterTypes addRow = new cSaleFilterTypes();
                    addRow.Description = cDescription2;
                    mDesc2BS.Add(addRow);
                }
                string cDescription3 = ((InventoryDataRow)row).Description3.ToString();
                if ((cDescription3 != "" & !desc3List.Contains(cDescription3)))
                {
                    desc3List.Add(cDescription3);

                    cSaleFilterTypes addRow = new cSaleFilterTypes();
                    addRow.Description = cDescription3;
                    mDesc3BS.Add(addRow);
                }
                string cDescription4 = ((InventoryDataRow)row).Description4.ToString();
                if ((cDescription4 != "" & !desc4List.Contains(cDescription4)))
                {
                    desc4List.Add(cDescription4);

                    cSaleFilterTypes addRow = new cSaleFilterTypes();
                    addRow.Description = cDescription4;
                    mDesc4BS.Add(addRow);
                }
            }

            cDebug.log_General("LoadDescription2Values Time: ", mDT1);
            cDebug.log_General("Description 2 Value Count: ", mDT1);
            cDebug.log_General("Inventory List Count: ", mDT1);
            return desc2List;
        }

        /// <summary>
        /// Gets the description 2, 3 and 4 values through cInventory.getUniqueDescriptions with the
        /// shared cPersMgr.mPersMgr, skips empty strings, and adds one lookup row per value to the
        /// matching binding source; it always returns an empty ArrayList.
        /// </summary>
        private ArrayList LoadDescription2ValuesAlt()
        {
            DateTime mDT1 = DateTime.Now;

            ArrayList desc2List = new ArrayList();

            List<string> desc2ValList = cInventory.getUniqueDescriptions(cPersMgr.mPersMgr, 2);
            List<string> desc3ValList = cInventory.getUniqueDescriptions(cPersMgr.mPersMgr, 3);
            List<string> desc4ValList = cInventory.getUniqueDescriptions(cPersMgr.mPersMgr, 4);

            // No duplicate check is made here, so each value in the returned list becomes its own
            // row; e.g. a returned list of "", "Red", "Blue" adds two rows to the description 2
            // source.
            foreach (string val in desc2ValList)
            {
                if (val != "")
                {
                    cSaleFilterTypes addRow = new cSaleFilterTypes();
                    addRow.Description = val;
                    mDesc2BS.Add(addRow);
                }
            }

            foreach (string val in desc3ValList)
            {
                if (val != "")
                {
                    cSaleFilterTypes addRow = new cSaleFilterTypes();
                    addRow.Description = val;
                    mDesc3BS.Add(addRow);
                }
            }

            foreach (string val in desc4ValList)
            {
                if (val != "")
                {
                    cSaleFilterTypes addRow = new cSaleFilterTypes();
                    addRow.Description = val;
                    mDesc4BS.Add(addRow);
                }
            }

            cDebug.log_General("LoadDescription2ValuesAlt", mDT1);
            return new ArrayList();
        }
        
        #endregion

        #region Completion

        /// <summary>
        /// e.Cancel is never set here, so the wizard closes after the save call returns.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            CreateSaleCouponsAlt();
        }

        /// <summary>
        /// Builds the header, one store row per selected store, the filter rows and, for combo
        /// coupons, the combo filter rows, then hands them all to one save.
        /// </summary>
        private void CreateSaleCouponsAlt()
        {
            EntityList<Entity> mEntities = new EntityList<Entity>();

            // Each list is created only when still null; an existing list is reused as it stands.
            if (mSaleCouponHeader == null)
                mSaleCouponHeader = new EntityList<SaleCouponHeader>();
            if (mSaleCouponFilter == null)
                mSaleCouponFilter = new EntityList<SaleCouponFilter>();
            if (mSaleCouponComboFilter == null)
                mSaleCouponComboFilter = new EntityList<SaleCouponFilter>();
            if (mSaleCouponStore == null)
                mSaleCouponStore = new EntityList<SaleCouponStore>();

            //Setup Header
            CreateSaleCouponHeader();

            // Setup Stores
            foreach (InvGroup store in mSelectedStores)
            {
                // Each store row takes the company code, the store's InvGroupId and the header's
                // Id, and is created through Form1.mPersMgr rather than the form's own manager.
                SaleCouponStore bStore = SaleCouponStore.Create(Form1.mPersMgr, cCompany.CompanyCode, store.InvGroupId, bHeader.Id);
                mSaleCouponStore.Add(bStore);
            }

            // Setup Filters
            foreach (cSaleCouponFilter sFilter in varSaleFilter)
            {
                // Each entry in varSaleFilter is passed to CreateSaleCouponFilter whatever sale
                // type was chosen.
                CreateSaleCouponFilter(sFilter);
            }

            // Combo filter entities are made only when the combo type box is checked, so entries
            // in varSaleCouponFilter are ignored for the other types.
            if (checkTypeCombo.Checked)
            {
                foreach (cSaleCouponFilter cFilter in varSaleCouponFilter)
                {
                    CreateSaleCouponComboFilter(cFilter);
                }
            }

            // The four lists are merged in header, filter, combo filter, store order and passed as
            // one collection to SaveAllChanges_General.
            mEntities.AddRange(mSaleCouponHeader);
            mEntities.AddRange(mSaleCouponFilter);
            mEntities.AddRange(mSaleCouponComboFilter);
            mEntities.AddRange(mSaleCouponStore);

            cPersMgr.SaveAllChanges_General(mEntities);

        }

        #endregion
    }
}

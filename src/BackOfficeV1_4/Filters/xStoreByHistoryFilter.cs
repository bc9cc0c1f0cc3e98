/*
 * A modal dialog for choosing stores and one customer-history filter, which writes the choices
 * into a cStoreByHistFilter. ShowForm creates the form, which keeps the filter in a static field,
 * then shows it modally, disposes it and returns that same field. On load, the grid is filled with
 * the active InvGroup records, each wrapped in a cStoreSelect, and the editors get default values.
 * Continue copies the ticked store ids and the fields of the selected tab into the filter and
 * marks it for reporting. Cancel only marks it cancelled.
 */
namespace BackOfficeV1_4.Filters
{
    using BackOfficeV1_4.Helper_Classes;
    using BackOfficeV1_4.Prompts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using IdeaBlade.Persistence;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class xStoreByHistoryFilter : XtraForm
    {
        /// <summary>
        /// Static and set by the constructor, so ShowForm returns whatever the most recently
        /// constructed instance stored. The caller's filter object is filled in place rather than
        /// copied.
        /// </summary>
        private static cStoreByHistFilter mReturn;
        /// <summary>
        /// The grid rows built in Load; Continue and the select-all/none buttons iterate this list.
        /// </summary>
        private List<cStoreSelect> mInvGroup;
        private SimpleButton buttonContinue;
        private SimpleButton buttonCancel;
        private PanelControl panelStore;
        private BindingSource mInvGroupBS;
        private SimpleButton buttonStoreSelectNone;
        private SimpleButton buttonStoreSelectAll;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private GridColumn colDisplayName;
        private GridColumn colIsSelected;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabBySalesHist;
        private DevExpress.XtraTab.XtraTabPage tabByLocation;
        private DevExpress.XtraTab.XtraTabPage tabByStoreCredit;
        private DevExpress.XtraTab.XtraTabPage tabByCustomers;
        private DateEdit dteLastSaleDateTo;
        private DateEdit dteLastSaleDateFrom;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private ComboBoxEdit cboTimePeriod;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private TextEdit txtSalesAmtTo;
        private TextEdit txtSalesAmtFrom;
        private LabelControl labelControl3;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private TextEdit txtZipTo;
        private TextEdit txtZipFrom;
        private RadioGroup radioGroup1;
        private TextEdit txtCityOrStateState;
        private TextEdit txtCityOrStateCity;
        private LabelControl labelControl13;
        private TextEdit txtStoreCreditTo;
        private TextEdit txtStoreCreditFrom;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private DateEdit dteCustomerTo;
        private DateEdit dteCustomerFrom;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private IContainer components = null;

        /// <summary>
        /// Replaces the designer title and remembers the filter that Continue or Cancel will write
        /// into.
        /// </summary>
        public xStoreByHistoryFilter(cStoreByHistFilter range)
        {
            InitializeComponent();
            this.Text = "Select Date Range";
            mReturn = range;
        }

        public static cStoreByHistFilter ShowForm()
        {
            // Defaults to a filter whose range is today to today.
            return ShowForm(new cStoreByHistFilter(DateTime.Today, DateTime.Today));
        }

        public static cStoreByHistFilter ShowForm(cStoreByHistFilter range)
        {
            // A null filter is replaced by the same today-to-today default, so the dialog always
            // has an object to write into.
            if (range == null) range = new cStoreByHistFilter(DateTime.Today, DateTime.Today);

            xStoreByHistoryFilter frmResult = new xStoreByHistoryFilter(range);
            // Blocks until Continue or Cancel closes the form. mReturn is still readable after
            // Dispose because it is static.
            frmResult.ShowDialog();
            frmResult.Dispose();

            return mReturn;
        }

        /// <summary>
        /// Runs once when the form loads: shows a progress box while wrapping each active store,
        /// sets editor defaults, then binds the grid.
        /// </summary>
        private void xDateStoreFilter_Load(object sender, EventArgs e)
        {
            cProgressBox.Show();
            List<cStoreSelect> lResult = new List<cStoreSelect>();

            EntityList<InvGroup> lStores = new EntityList<InvGroup>();
            lStores.ReplaceRange(cInvGroup.getActive(true));
            int lCount = 0;
            
            // Counted up front so each UpdateProgress call reports, for example, 3 of 12.
            int lTotalCount = lStores.Count;

            foreach (InvGroup cust in lStores)
            {
                lCount++;
                cProgressBox.UpdateProgress(lCount, lTotalCount);
                lResult.Add(new cStoreSelect(cust));
            }

            dteLastSaleDateFrom.DateTime = DateTime.Today;
            dteLastSaleDateTo.DateTime = DateTime.Today;
            // Index 0 selects zip-code mode. City and state are disabled here directly so the
            // editors start out matching that mode.
            radioGroup1.SelectedIndex = 0;
            txtCityOrStateCity.Enabled = false;
            txtCityOrStateState.Enabled = false;
            dteCustomerFrom.DateTime = DateTime.Today;
            dteCustomerTo.DateTime = DateTime.Today;


            mInvGroup = lResult;
            mInvGroupBS.DataSource = mInvGroup;
            // Rebinds the columns to cStoreSelect properties, because the designer bound them
            // against the InvGroup type.
            colDisplayName.FieldName = "StoreName";
            colIsSelected.FieldName = "isSelected";
            mInvGroupGV.RefreshData();
            cProgressBox.Close();
        }

        /// <summary>
        /// Builds the result from the store grid and from whichever tab is showing; fields that
        /// belong to other tabs are not touched.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            foreach (cStoreSelect group in mInvGroup)
            {
                if (group.isSelected)
                {
                    // Ids are appended to the list the filter already holds.
                    mReturn.InvGroupIds.Add(group.InvGroupId);
                }
            }

            // No ticked store means all stores: with 5 rows and none ticked, all 5 ids are added.
            if (mReturn.InvGroupIds.Count == 0)
            {
                foreach (cStoreSelect group in mInvGroup)
                {
                    mReturn.InvGroupIds.Add(group.InvGroupId);
                }
            }

            if (tabControl.SelectedTabPage == tabBySalesHist)
            {
                mReturn.FilterType = cCustomerHistFilterByType.BySalesHistory;
                // Both amounts must be non-empty. Otherwise SalesFrom and SalesTo keep the values
                // the filter already had.
                if (txtSalesAmtFrom.Text != null && txtSalesAmtFrom.Text != "" && txtSalesAmtTo.Text != null && txtSalesAmtTo.Text != "")
                {
                    mReturn.SalesFrom = cConvert.ToDecimal(txtSalesAmtFrom.Text);
                    mReturn.SalesTo = cConvert.ToDecimal(txtSalesAmtTo.Text);
                }

                // Index 0 is the "--Choose Number of Days--" placeholder and means use the date
                // pickers. Indexes 1 to 3 give 30, 60 or 90 days before today, and index 4 ("All
                // Time") gives DateTime.MinValue.
                if (cboTimePeriod.SelectedIndex > 0)
                {
                    mReturn.SubFilterType = cCustomerHistFilterByType.BySalesByTimePeriod;

                    if (cboTimePeriod.SelectedIndex == 1)
                    {
                        mReturn.TimePeriod = DateTime.Today.AddDays(-30);
                    }
                    else if (cboTimePeriod.SelectedIndex == 2)
                    {
                        mReturn.TimePeriod = DateTime.Today.AddDays(-60);
                    }
                    else if (cboTimePeriod.SelectedIndex == 3)
                    {
                        mReturn.TimePeriod = DateTime.Today.AddDays(-90);
                    }
                    else
                    {
                        mReturn.TimePeriod = DateTime.MinValue;
                    }

                    // The range runs from the computed start up to the current moment. For "Last
                    // 30 Days" it spans midnight 30 days ago up to now, including today's sales.
                    mReturn.LastSaleFrom = mReturn.TimePeriod;
                    mReturn.LastSaleTo = DateTime.Now;
                }
                else
                {
                    // Uses the picker dates as they are; Load defaulted both to today.
                    mReturn.SubFilterType = cCustomerHistFilterByType.BySalesBySelectedPeriod;
                    mReturn.LastSaleFrom = dteLastSaleDateFrom.DateTime;
                    mReturn.LastSaleTo = dteLastSaleDateTo.DateTime;
                }

            }
            else if (tabControl.SelectedTabPage == tabByLocation)
            {
                mReturn.FilterType = cCustomerHistFilterByType.ByLocation;

                if (radioGroup1.SelectedIndex == 0)
                {
                    mReturn.SubFilterType = cCustomerHistFilterByType.ByLocationByZip;

                    // Zip mode needs both bounds. If either is blank, both are set to empty
                    // strings rather than left as they were.
                    if (txtZipFrom.Text != null && txtZipFrom.Text != "" && txtZipTo.Text != null && txtZipTo.Text != "")
                    {
                        mReturn.ZipCodeFrom = txtZipFrom.Text;
                        mReturn.ZipCodeTo = txtZipTo.Text;
                    }
                    else
                    {
                        mReturn.ZipCodeFrom = "";
                        mReturn.ZipCodeTo = "";
                    }
                }
                else if (radioGroup1.SelectedIndex == 1)
                {
                    mReturn.SubFilterType = cCustomerHistFilterByType.ByLocationByCityState;
                    // Unlike zip mode, a blank city or state leaves CustCity and CustState
                    // unchanged instead of clearing them.
                    if (txtCityOrStateCity.Text != null && txtCityOrStateCity.Text != "" && txtCityOrStateState.Text != null && txtCityOrStateState.Text != "")
                    {
                        mReturn.CustCity = txtCityOrStateCity.Text;
                        mReturn.CustState = txtCityOrStateState.Text;
                    }
                }
            }
            else if (tabControl.SelectedTabPage == tabByStoreCredit)
            {
                mReturn.FilterType = cCustomerHistFilterByType.ByStoreCredit;
                // Both credit bounds must be non-empty before either is parsed; otherwise the
                // existing values remain.
                if (txtStoreCreditFrom.Text != null && txtStoreCreditFrom.Text != "" && txtStoreCreditTo.Text != null && txtStoreCreditTo.Text != "")
                {
                    mReturn.StoreCreditFrom = cConvert.ToDecimal(txtStoreCreditFrom.Text);
                    mReturn.StoreCreditTo = cConvert.ToDecimal(txtStoreCreditTo.Text);
                }
            }
            else if (tabControl.SelectedTabPage == tabByCustomers)
            {
                // Taken straight from the pickers; Load set both to today.
                mReturn.FilterType = cCustomerHistFilterByType.ByCustomers;
                mReturn.CustomerAddedFrom = dteCustomerFrom.DateTime;
                mReturn.CustomerAddedTo = dteCustomerTo.DateTime;
            }

            mReturn.Result = ResultEnum.toReport;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only Result changes, so any store ids and ranges already in the filter stay as they
            // were.
            mReturn.Result = ResultEnum.cancel;
            this.Close();
        }

        /// <summary>
        /// Sets the same flag on every row, then refreshes the view so the check column shows the
        /// new values.
        /// </summary>
        private void ChangeStoreSelected(bool status)
        {
            foreach (cStoreSelect group in mInvGroup)
            {
                group.isSelected = status;
            }

            mInvGroupGV.RefreshData();
        }

        private void buttonStoreSelectAll_Click(object sender, EventArgs e)
        {
            ChangeStoreSelected(true);
        }

        private void buttonStoreSelectNone_Click(object sender, EventArgs e)
        {
            ChangeStoreSelected(false);
        }

        /// <summary>
        /// Index 0 enables only the zip fields; any other index enables only city and state. This
        /// matches which fields Continue reads.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex == 0)
            {
                txtZipFrom.Enabled = true;
                txtZipTo.Enabled = true;
                txtCityOrStateCity.Enabled = false;
                txtCityOrStateState.Enabled = false;
            }
            else
            {
                txtZipFrom.Enabled = false;
                txtZipTo.Enabled = false;
                txtCityOrStateCity.Enabled = true;
                txtCityOrStateState.Enabled = true;
            }
        }

        /// <summary>
        /// Any real period choice disables the date pickers, because Continue ignores them unless
        /// the placeholder at index 0 is selected.
        /// </summary>
        private void cboTimePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTimePeriod.SelectedIndex != 0)
            {
                dteLastSaleDateFrom.Enabled = false;
                dteLastSaleDateTo.Enabled = false;
            }
            else
            {
                dteLastSaleDateFrom.Enabled = true;
                dteLastSaleDateTo.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the store grid and its buttons on the left, four filter tabs on the
        /// right, and Continue and Cancel at the bottom. It wires the click, selection-change and
        /// Load handlers. The window title it sets is overwritten by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.buttonContinue = new global::DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new global::DevExpress.XtraEditors.SimpleButton();
            this.panelStore = new global::DevExpress.XtraEditors.PanelControl();
            this.buttonStoreSelectNone = new global::DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectAll = new global::DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupGC = new global::DevExpress.XtraGrid.GridControl();
            this.mInvGroupBS = new global::System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupGV = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControl = new global::DevExpress.XtraTab.XtraTabControl();
            this.tabBySalesHist = new global::DevExpress.XtraTab.XtraTabPage();
            this.dteLastSaleDateTo = new global::DevExpress.XtraEditors.DateEdit();
            this.dteLastSaleDateFrom = new global::DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
            this.cboTimePeriod = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtSalesAmtTo = new global::DevExpress.XtraEditors.TextEdit();
            this.txtSalesAmtFrom = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
            this.tabByLocation = new global::DevExpress.XtraTab.XtraTabPage();
            this.txtCityOrStateState = new global::DevExpress.XtraEditors.TextEdit();
            this.txtCityOrStateCity = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtZipTo = new global::DevExpress.XtraEditors.TextEdit();
            this.txtZipFrom = new global::DevExpress.XtraEditors.TextEdit();
            this.radioGroup1 = new global::DevExpress.XtraEditors.RadioGroup();
            this.tabByStoreCredit = new global::DevExpress.XtraTab.XtraTabPage();
            this.txtStoreCreditTo = new global::DevExpress.XtraEditors.TextEdit();
            this.txtStoreCreditFrom = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new global::DevExpress.XtraEditors.LabelControl();
            this.tabByCustomers = new global::DevExpress.XtraTab.XtraTabPage();
            this.dteCustomerTo = new global::DevExpress.XtraEditors.DateEdit();
            this.dteCustomerFrom = new global::DevExpress.XtraEditors.DateEdit();
            this.labelControl19 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new global::DevExpress.XtraEditors.LabelControl();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelStore)).BeginInit();
            this.panelStore.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabBySalesHist.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteLastSaleDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteLastSaleDateTo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteLastSaleDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteLastSaleDateFrom.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cboTimePeriod.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSalesAmtTo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSalesAmtFrom.Properties)).BeginInit();
            this.tabByLocation.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCityOrStateState.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCityOrStateCity.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtZipTo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtZipFrom.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.tabByStoreCredit.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtStoreCreditTo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtStoreCreditFrom.Properties)).BeginInit();
            this.tabByCustomers.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteCustomerTo.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteCustomerTo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteCustomerFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteCustomerFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonContinue.Location = new global::System.Drawing.Point(336, 548);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new global::System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 4;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new global::System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new global::System.Drawing.Point(417, 548);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new global::System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new global::System.EventHandler(this.buttonCancel_Click);
            // 
            // panelStore
            // 
            this.panelStore.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.panelStore.Controls.Add(this.buttonStoreSelectNone);
            this.panelStore.Controls.Add(this.buttonStoreSelectAll);
            this.panelStore.Controls.Add(this.mInvGroupGC);
            this.panelStore.Location = new global::System.Drawing.Point(12, 12);
            this.panelStore.Name = "panelStore";
            this.panelStore.Size = new global::System.Drawing.Size(377, 530);
            this.panelStore.TabIndex = 6;
            // 
            // buttonStoreSelectNone
            // 
            this.buttonStoreSelectNone.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectNone.Location = new global::System.Drawing.Point(86, 502);
            this.buttonStoreSelectNone.Name = "buttonStoreSelectNone";
            this.buttonStoreSelectNone.Size = new global::System.Drawing.Size(75, 23);
            this.buttonStoreSelectNone.TabIndex = 7;
            this.buttonStoreSelectNone.Text = "Select None";
            this.buttonStoreSelectNone.Click += new global::System.EventHandler(this.buttonStoreSelectNone_Click);
            // 
            // buttonStoreSelectAll
            // 
            this.buttonStoreSelectAll.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectAll.Location = new global::System.Drawing.Point(5, 502);
            this.buttonStoreSelectAll.Name = "buttonStoreSelectAll";
            this.buttonStoreSelectAll.Size = new global::System.Drawing.Size(75, 23);
            this.buttonStoreSelectAll.TabIndex = 6;
            this.buttonStoreSelectAll.Text = "Select All";
            this.buttonStoreSelectAll.Click += new global::System.EventHandler(this.buttonStoreSelectAll_Click);
            // 
            // mInvGroupGC
            // 
            this.mInvGroupGC.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.mInvGroupGC.DataSource = this.mInvGroupBS;
            this.mInvGroupGC.Location = new global::System.Drawing.Point(5, 5);
            this.mInvGroupGC.MainView = this.mInvGroupGV;
            this.mInvGroupGC.Name = "mInvGroupGC";
            this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupGC.Size = new global::System.Drawing.Size(367, 491);
            this.mInvGroupGC.TabIndex = 0;
            this.mInvGroupGC.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupGV});
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(global::Model.InvGroup);
            // 
            // mInvGroupGV
            // 
            this.mInvGroupGV.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colIsSelected});
            this.mInvGroupGV.GridControl = this.mInvGroupGC;
            this.mInvGroupGV.Name = "mInvGroupGV";
            this.mInvGroupGV.OptionsView.ShowDetailButtons = false;
            this.mInvGroupGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "Is Selected";
            this.colIsSelected.MaxWidth = 80;
            this.colIsSelected.MinWidth = 80;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 1;
            this.colIsSelected.Width = 80;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new global::System.Drawing.Point(395, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabBySalesHist;
            this.tabControl.Size = new global::System.Drawing.Size(422, 252);
            this.tabControl.TabIndex = 7;
            this.tabControl.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.tabBySalesHist,
            this.tabByLocation,
            this.tabByStoreCredit,
            this.tabByCustomers});
            // 
            // tabBySalesHist
            // 
            this.tabBySalesHist.Controls.Add(this.dteLastSaleDateTo);
            this.tabBySalesHist.Controls.Add(this.dteLastSaleDateFrom);
            this.tabBySalesHist.Controls.Add(this.labelControl9);
            this.tabBySalesHist.Controls.Add(this.labelControl8);
            this.tabBySalesHist.Controls.Add(this.labelControl7);
            this.tabBySalesHist.Controls.Add(this.labelControl6);
            this.tabBySalesHist.Controls.Add(this.cboTimePeriod);
            this.tabBySalesHist.Controls.Add(this.labelControl5);
            this.tabBySalesHist.Controls.Add(this.labelControl4);
            this.tabBySalesHist.Controls.Add(this.txtSalesAmtTo);
            this.tabBySalesHist.Controls.Add(this.txtSalesAmtFrom);
            this.tabBySalesHist.Controls.Add(this.labelControl3);
            this.tabBySalesHist.Name = "tabBySalesHist";
            this.tabBySalesHist.Size = new global::System.Drawing.Size(416, 224);
            this.tabBySalesHist.Text = "By Sales History";
            // 
            // dteLastSaleDateTo
            // 
            this.dteLastSaleDateTo.EditValue = null;
            this.dteLastSaleDateTo.Location = new global::System.Drawing.Point(176, 132);
            this.dteLastSaleDateTo.Name = "dteLastSaleDateTo";
            this.dteLastSaleDateTo.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastSaleDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastSaleDateTo.Size = new global::System.Drawing.Size(100, 20);
            this.dteLastSaleDateTo.TabIndex = 11;
            // 
            // dteLastSaleDateFrom
            // 
            this.dteLastSaleDateFrom.EditValue = null;
            this.dteLastSaleDateFrom.Location = new global::System.Drawing.Point(52, 132);
            this.dteLastSaleDateFrom.Name = "dteLastSaleDateFrom";
            this.dteLastSaleDateFrom.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastSaleDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastSaleDateFrom.Size = new global::System.Drawing.Size(100, 20);
            this.dteLastSaleDateFrom.TabIndex = 10;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new global::System.Drawing.Point(158, 135);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new global::System.Drawing.Size(12, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "To";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new global::System.Drawing.Point(22, 135);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new global::System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "From";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new global::System.Drawing.Point(157, 91);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new global::System.Drawing.Size(13, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Or";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new global::System.Drawing.Point(9, 110);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new global::System.Drawing.Size(81, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Last Sale Date";
            // 
            // cboTimePeriod
            // 
            this.cboTimePeriod.EditValue = "--Choose Number of Days--";
            this.cboTimePeriod.Location = new global::System.Drawing.Point(93, 65);
            this.cboTimePeriod.Name = "cboTimePeriod";
            this.cboTimePeriod.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTimePeriod.Properties.Items.AddRange(new object[] {
            "--Choose Number of Days--",
            "Last 30 Days",
            "Last 60 Days",
            "Last 90 Days",
            "All Time"});
            this.cboTimePeriod.Size = new global::System.Drawing.Size(160, 20);
            this.cboTimePeriod.TabIndex = 5;
            this.cboTimePeriod.SelectedIndexChanged += new global::System.EventHandler(this.cboTimePeriod_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new global::System.Drawing.Point(9, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new global::System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Period";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new global::System.Drawing.Point(199, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new global::System.Drawing.Size(10, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "to";
            // 
            // txtSalesAmtTo
            // 
            this.txtSalesAmtTo.Location = new global::System.Drawing.Point(215, 18);
            this.txtSalesAmtTo.Name = "txtSalesAmtTo";
            this.txtSalesAmtTo.Size = new global::System.Drawing.Size(100, 20);
            this.txtSalesAmtTo.TabIndex = 2;
            // 
            // txtSalesAmtFrom
            // 
            this.txtSalesAmtFrom.Location = new global::System.Drawing.Point(93, 18);
            this.txtSalesAmtFrom.Name = "txtSalesAmtFrom";
            this.txtSalesAmtFrom.Size = new global::System.Drawing.Size(100, 20);
            this.txtSalesAmtFrom.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new global::System.Drawing.Point(9, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new global::System.Drawing.Size(78, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Sales Amount";
            // 
            // tabByLocation
            // 
            this.tabByLocation.Controls.Add(this.txtCityOrStateState);
            this.tabByLocation.Controls.Add(this.txtCityOrStateCity);
            this.tabByLocation.Controls.Add(this.labelControl13);
            this.tabByLocation.Controls.Add(this.labelControl12);
            this.tabByLocation.Controls.Add(this.labelControl11);
            this.tabByLocation.Controls.Add(this.labelControl10);
            this.tabByLocation.Controls.Add(this.txtZipTo);
            this.tabByLocation.Controls.Add(this.txtZipFrom);
            this.tabByLocation.Controls.Add(this.radioGroup1);
            this.tabByLocation.Name = "tabByLocation";
            this.tabByLocation.Size = new global::System.Drawing.Size(416, 224);
            this.tabByLocation.Text = "By Location";
            // 
            // txtCityOrStateState
            // 
            this.txtCityOrStateState.Location = new global::System.Drawing.Point(66, 164);
            this.txtCityOrStateState.Name = "txtCityOrStateState";
            this.txtCityOrStateState.Size = new global::System.Drawing.Size(100, 20);
            this.txtCityOrStateState.TabIndex = 8;
            // 
            // txtCityOrStateCity
            // 
            this.txtCityOrStateCity.Location = new global::System.Drawing.Point(66, 138);
            this.txtCityOrStateCity.Name = "txtCityOrStateCity";
            this.txtCityOrStateCity.Size = new global::System.Drawing.Size(100, 20);
            this.txtCityOrStateCity.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new global::System.Drawing.Point(34, 167);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new global::System.Drawing.Size(26, 13);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "State";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new global::System.Drawing.Point(34, 141);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new global::System.Drawing.Size(19, 13);
            this.labelControl12.TabIndex = 5;
            this.labelControl12.Text = "City";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new global::System.Drawing.Point(170, 69);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new global::System.Drawing.Size(12, 13);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "To";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new global::System.Drawing.Point(34, 69);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new global::System.Drawing.Size(24, 13);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "From";
            // 
            // txtZipTo
            // 
            this.txtZipTo.Location = new global::System.Drawing.Point(188, 66);
            this.txtZipTo.Name = "txtZipTo";
            this.txtZipTo.Size = new global::System.Drawing.Size(100, 20);
            this.txtZipTo.TabIndex = 2;
            // 
            // txtZipFrom
            // 
            this.txtZipFrom.Location = new global::System.Drawing.Point(64, 66);
            this.txtZipFrom.Name = "txtZipFrom";
            this.txtZipFrom.Size = new global::System.Drawing.Size(100, 20);
            this.txtZipFrom.TabIndex = 1;
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "ZipCode";
            this.radioGroup1.Location = new global::System.Drawing.Point(10, 10);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem("ZipCode", "By Zip Code"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem("CityState", "By City Or State")});
            this.radioGroup1.Size = new global::System.Drawing.Size(327, 144);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new global::System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // tabByStoreCredit
            // 
            this.tabByStoreCredit.Controls.Add(this.txtStoreCreditTo);
            this.tabByStoreCredit.Controls.Add(this.txtStoreCreditFrom);
            this.tabByStoreCredit.Controls.Add(this.labelControl16);
            this.tabByStoreCredit.Controls.Add(this.labelControl15);
            this.tabByStoreCredit.Controls.Add(this.labelControl14);
            this.tabByStoreCredit.Name = "tabByStoreCredit";
            this.tabByStoreCredit.Size = new global::System.Drawing.Size(416, 224);
            this.tabByStoreCredit.Text = "By Store Credit";
            // 
            // txtStoreCreditTo
            // 
            this.txtStoreCreditTo.Location = new global::System.Drawing.Point(175, 50);
            this.txtStoreCreditTo.Name = "txtStoreCreditTo";
            this.txtStoreCreditTo.Size = new global::System.Drawing.Size(100, 20);
            this.txtStoreCreditTo.TabIndex = 4;
            // 
            // txtStoreCreditFrom
            // 
            this.txtStoreCreditFrom.Location = new global::System.Drawing.Point(51, 50);
            this.txtStoreCreditFrom.Name = "txtStoreCreditFrom";
            this.txtStoreCreditFrom.Size = new global::System.Drawing.Size(100, 20);
            this.txtStoreCreditFrom.TabIndex = 3;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new global::System.Drawing.Point(21, 53);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new global::System.Drawing.Size(24, 13);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "From";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new global::System.Drawing.Point(157, 53);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new global::System.Drawing.Size(12, 13);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "To";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new global::System.Drawing.Point(21, 23);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new global::System.Drawing.Size(68, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Store Credit";
            // 
            // tabByCustomers
            // 
            this.tabByCustomers.Controls.Add(this.dteCustomerTo);
            this.tabByCustomers.Controls.Add(this.dteCustomerFrom);
            this.tabByCustomers.Controls.Add(this.labelControl19);
            this.tabByCustomers.Controls.Add(this.labelControl18);
            this.tabByCustomers.Controls.Add(this.labelControl17);
            this.tabByCustomers.Name = "tabByCustomers";
            this.tabByCustomers.Size = new global::System.Drawing.Size(416, 224);
            this.tabByCustomers.Text = "By Customers";
            // 
            // dteCustomerTo
            // 
            this.dteCustomerTo.EditValue = null;
            this.dteCustomerTo.Location = new global::System.Drawing.Point(175, 41);
            this.dteCustomerTo.Name = "dteCustomerTo";
            this.dteCustomerTo.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCustomerTo.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCustomerTo.Size = new global::System.Drawing.Size(100, 20);
            this.dteCustomerTo.TabIndex = 4;
            // 
            // dteCustomerFrom
            // 
            this.dteCustomerFrom.EditValue = new global::System.DateTime(2018, 1, 29, 10, 38, 50, 0);
            this.dteCustomerFrom.Location = new global::System.Drawing.Point(51, 41);
            this.dteCustomerFrom.Name = "dteCustomerFrom";
            this.dteCustomerFrom.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCustomerFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCustomerFrom.Size = new global::System.Drawing.Size(100, 20);
            this.dteCustomerFrom.TabIndex = 3;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new global::System.Drawing.Point(12, 19);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new global::System.Drawing.Size(94, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "Customer Added";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new global::System.Drawing.Point(21, 44);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new global::System.Drawing.Size(24, 13);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "From";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new global::System.Drawing.Point(157, 44);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new global::System.Drawing.Size(12, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "To";
            // 
            // xStoreByHistoryFilter
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(828, 580);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelStore);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Name = "xStoreByHistoryFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDateStartEnd";
            this.Load += new global::System.EventHandler(this.xDateStoreFilter_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelStore)).EndInit();
            this.panelStore.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabBySalesHist.ResumeLayout(false);
            this.tabBySalesHist.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteLastSaleDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteLastSaleDateTo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteLastSaleDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteLastSaleDateFrom.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cboTimePeriod.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSalesAmtTo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSalesAmtFrom.Properties)).EndInit();
            this.tabByLocation.ResumeLayout(false);
            this.tabByLocation.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCityOrStateState.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCityOrStateCity.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtZipTo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtZipFrom.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.tabByStoreCredit.ResumeLayout(false);
            this.tabByStoreCredit.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtStoreCreditTo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtStoreCreditFrom.Properties)).EndInit();
            this.tabByCustomers.ResumeLayout(false);
            this.tabByCustomers.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteCustomerTo.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteCustomerTo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteCustomerFrom.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dteCustomerFrom.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

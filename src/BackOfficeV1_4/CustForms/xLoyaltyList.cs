/*
 * Shows loyalty records one page at a time in a read-only grid, with paging buttons, a filter
 * taken from the grid's auto filter row, and Add/Edit buttons that open an edit form. The control
 * keeps a page number and a filter object between calls; LoadData builds a paged query from both,
 * refills the bound list in place, then takes the query's CurrentPage as the page number and sets
 * the page label and the Prev/Next buttons from it. Page buttons change the page number and
 * reload, and Apply copies the filter-row text into the filter and reloads. A tab page hosts the
 * control and forwards LoadData to it.
 */
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Xpo;

namespace BackOfficeV1_4.CustForms
{
    public class xLoyaltyList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The list is created once and bound to mCustomerBS; LoadData clears and refills this same
        /// instance, so the binding is never re-pointed.
        /// </summary>
        private EntityList<Loyalty> mLoyalty;
        /// <summary>
        /// Starts at 1; the page buttons change it before LoadData, which then overwrites it with
        /// the query's CurrentPage.
        /// </summary>
        private int pageId;

        /// <summary>
        /// Kept across page changes, so paging stays inside the current filter until Apply rewrites
        /// it.
        /// </summary>
        private cLoyaltyBuildFilter invFilter;
        private PagedRdbQuery pagedQuery;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonPageJump;
        private DevExpress.XtraEditors.SimpleButton buttonPageNext;
        private DevExpress.XtraEditors.SimpleButton buttonPagePrev;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton buttonFilterApply;
        private DevExpress.XtraEditors.SimpleButton buttonChangeFilter;
        private DevExpress.XtraGrid.GridControl mCustomerGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCustomerGV;
        private BindingSource mCustomerBS;
        private DevExpress.XtraGrid.Columns.GridColumn colLookupId;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsEarned;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsRedeemed;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription01;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription02;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription03;
        private IContainer components = null;

        public xLoyaltyList()
        {
            InitializeComponent();

            mLoyalty = new EntityList<Loyalty>();
            mCustomerBS.DataSource = mLoyalty;
            pageId = 1;
            invFilter = new cLoyaltyBuildFilter();
        }

        public void LoadData()
        {
            DateTime st = DateTime.Now;
            Prompts.cProgressBox.Show();

            // Before the list is cleared, rows with an Unchanged RowState are handed to the
            // persistence manager for removal; rows with pending edits are not handed over.
            if (mLoyalty.Count > 0)
            {
                RemoveUnchangedEntities();
                mLoyalty.Clear();
            }

            // Both the filter and the requested page go into the query, so every reload reflects
            // the latest filter settings.
            pagedQuery = cLoyalty.BuildPagedQuery(invFilter, pageId);
            mLoyalty.ReplaceRange(Form1.mPersMgr.GetEntities<Loyalty>(pagedQuery, IdeaBlade.Persistence.QueryStrategy.Normal));

            // If the query reports a different page, the counter follows it: a request for page 5
            // that comes back as CurrentPage 4 shows "Page: 4".
            pageId = pagedQuery.CurrentPage;
            labelControl1.Text = string.Format("Page: {0}", pageId);
            // Prev and Next are disabled at the ends, so these buttons only step to pages the
            // query reported as existing; Jump can still request any number.
            buttonPagePrev.Enabled = !pagedQuery.IsFirstPage;
            buttonPageNext.Enabled = !pagedQuery.IsLastPage;

            // The Add right is checked again on every load, not just once at construction.
            buttonAdd.Enabled = cEmployee.hasRight("BackOffice - Customer - Edit On Account");

            mCustomerGV.RefreshData();

            Prompts.cProgressBox.Close();
            cDebug.log_General("LoyaltyList LoadData", st);
        }

        public void RemoveUnchangedEntities()
        {
            Predicate<Loyalty> pred = delegate (Loyalty item)
            {
                return item.RowState == DataRowState.Unchanged;
            };

            List<Loyalty> listRemove = mLoyalty.FindAll(pred);
            cPersMgr.RemoveEntities(listRemove);
        }

        #region Function Buttons
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example when the auto filter
                // row has focus, so nothing opens.
                int RowHandle = mCustomerGV.FocusedRowHandle;
                if (RowHandle < 0) return;
                // GetDataSourceRowIndex maps the view row to its list index, which differs from
                // the row handle once the grid is sorted.
                Loyalty temp = mLoyalty[mCustomerGV.GetDataSourceRowIndex(RowHandle)];

                {
                    xLoyaltyEdit.ShowForm(temp);
                }
            }
            catch (Exception Ex)
            {
                cDebug.DefaultExceptionLogging(Ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Passing null asks the edit form for a new record instead of an existing one.
            xLoyaltyEdit.ShowForm(null);
        }

        private void buttonPagePrev_Click(object sender, EventArgs e)
        {
            pageId--;
            LoadData();
        }

        private void buttonPageNext_Click(object sender, EventArgs e)
        {
            pageId++;
            LoadData();
        }

        private void buttonPageJump_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current page, and the result is used only when
            // isContinue is set.
            Prompts.cJumpToPage info = Prompts.xJumpToPage.ShowForm(pageId);
            if (info.isContinue)
            {
                pageId = info.pageId;
                LoadData();
            }
        }
        #endregion

        #region Filter
        private void buttonFilterApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Values read at this handle are the text typed into the grid's filter row, not
                // data rows.
                int filterRow = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

                if (colLookupId.Visible)
                {
                    // Convert.ToString turns an empty (null) cell into "", so a blank filter cell
                    // sets the check flag to false and turns off that condition.
                    string fText = Convert.ToString(mCustomerGV.GetRowCellValue(filterRow, colLookupId));
                    invFilter.LookupId = fText;
                    invFilter.LookupId_Check = fText != "";
                    invFilter.LookupId_Type = "Starts With";
                }

                //Text
                if (colDescription01.Visible)
                {
                    string fText = Convert.ToString(mCustomerGV.GetRowCellValue(filterRow, colDescription01));
                    invFilter.Description01 = fText;
                    invFilter.Description01_Check = fText != "";
                    invFilter.Description01_Type = "Starts With";
                }

                //Text
                if (colDescription02.Visible)
                {
                    string fText = Convert.ToString(mCustomerGV.GetRowCellValue(filterRow, colDescription02));
                    invFilter.Description02 = fText;
                    invFilter.Description02_Check = fText != "";
                    invFilter.Description02_Type = "Starts With";
                }

                //Text
                if (colDescription03.Visible)
                {
                    string fText = Convert.ToString(mCustomerGV.GetRowCellValue(filterRow, colDescription03));
                    invFilter.Description03 = fText;
                    invFilter.Description03_Check = fText != "";
                    invFilter.Description03_Type = "Starts With";
                }

                // The page number is not reset here, so a new filter loads the current page
                // number, and the query's CurrentPage then sets the counter.
                LoadData();
            }
            catch (Exception Ex)
            {
                cDebug.DefaultExceptionLogging(Ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonChangeFilter_Click(object sender, EventArgs e)
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every column is read-only and the auto filter row is shown; buttonFilterApply reads that
        /// row's cells, and only visible columns are turned into filter conditions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPageJump = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPageNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.buttonFilterApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonChangeFilter = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomerGC = new DevExpress.XtraGrid.GridControl();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLookupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsEarned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsRedeemed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription03 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "labelControl1";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(710, 135);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 19;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(710, 106);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 18;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonPageJump
            // 
            this.buttonPageJump.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPageJump.Location = new System.Drawing.Point(710, 222);
            this.buttonPageJump.Name = "buttonPageJump";
            this.buttonPageJump.Size = new System.Drawing.Size(75, 23);
            this.buttonPageJump.TabIndex = 17;
            this.buttonPageJump.Text = "Jump to Page";
            this.buttonPageJump.Click += new System.EventHandler(this.buttonPageJump_Click);
            // 
            // buttonPageNext
            // 
            this.buttonPageNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPageNext.Location = new System.Drawing.Point(710, 193);
            this.buttonPageNext.Name = "buttonPageNext";
            this.buttonPageNext.Size = new System.Drawing.Size(75, 23);
            this.buttonPageNext.TabIndex = 16;
            this.buttonPageNext.Text = "Next Page ->";
            this.buttonPageNext.Click += new System.EventHandler(this.buttonPageNext_Click);
            // 
            // buttonPagePrev
            // 
            this.buttonPagePrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPagePrev.Location = new System.Drawing.Point(710, 164);
            this.buttonPagePrev.Name = "buttonPagePrev";
            this.buttonPagePrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPagePrev.TabIndex = 15;
            this.buttonPagePrev.Text = "<- Prev Page";
            this.buttonPagePrev.Click += new System.EventHandler(this.buttonPagePrev_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.buttonFilterApply);
            this.groupControl2.Controls.Add(this.buttonChangeFilter);
            this.groupControl2.Location = new System.Drawing.Point(695, 22);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(90, 78);
            this.groupControl2.TabIndex = 20;
            this.groupControl2.Text = "Filter";
            // 
            // buttonFilterApply
            // 
            this.buttonFilterApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilterApply.Location = new System.Drawing.Point(8, 21);
            this.buttonFilterApply.Name = "buttonFilterApply";
            this.buttonFilterApply.Size = new System.Drawing.Size(75, 23);
            this.buttonFilterApply.TabIndex = 5;
            this.buttonFilterApply.Text = "Apply";
            this.buttonFilterApply.Click += new System.EventHandler(this.buttonFilterApply_Click);
            // 
            // buttonChangeFilter
            // 
            this.buttonChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeFilter.Location = new System.Drawing.Point(8, 50);
            this.buttonChangeFilter.Name = "buttonChangeFilter";
            this.buttonChangeFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonChangeFilter.TabIndex = 15;
            this.buttonChangeFilter.Text = "Change";
            this.buttonChangeFilter.Visible = false;
            this.buttonChangeFilter.Click += new System.EventHandler(this.buttonChangeFilter_Click);
            // 
            // mCustomerGC
            // 
            this.mCustomerGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerGC.DataSource = this.mCustomerBS;
            this.mCustomerGC.Location = new System.Drawing.Point(3, 22);
            this.mCustomerGC.MainView = this.mCustomerGV;
            this.mCustomerGC.Name = "mCustomerGC";
            this.mCustomerGC.ShowOnlyPredefinedDetails = true;
            this.mCustomerGC.Size = new System.Drawing.Size(701, 427);
            this.mCustomerGC.TabIndex = 21;
            this.mCustomerGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCustomerGV});
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Loyalty);
            // 
            // mCustomerGV
            // 
            this.mCustomerGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLookupId,
            this.colPointsEarned,
            this.colPointsRedeemed,
            this.colPointsBalance,
            this.colDescription01,
            this.colDescription02,
            this.colDescription03});
            this.mCustomerGV.GridControl = this.mCustomerGC;
            this.mCustomerGV.Name = "mCustomerGV";
            this.mCustomerGV.OptionsView.ShowAutoFilterRow = true;
            this.mCustomerGV.OptionsView.ShowDetailButtons = false;
            this.mCustomerGV.OptionsView.ShowGroupPanel = false;
            // 
            // colLookupId
            // 
            this.colLookupId.FieldName = "LookupId";
            this.colLookupId.Name = "colLookupId";
            this.colLookupId.OptionsColumn.AllowEdit = false;
            this.colLookupId.Visible = true;
            this.colLookupId.VisibleIndex = 0;
            // 
            // colPointsEarned
            // 
            this.colPointsEarned.FieldName = "PointsEarned";
            this.colPointsEarned.Name = "colPointsEarned";
            this.colPointsEarned.OptionsColumn.AllowEdit = false;
            this.colPointsEarned.Visible = true;
            this.colPointsEarned.VisibleIndex = 1;
            // 
            // colPointsRedeemed
            // 
            this.colPointsRedeemed.FieldName = "PointsRedeemed";
            this.colPointsRedeemed.Name = "colPointsRedeemed";
            this.colPointsRedeemed.OptionsColumn.AllowEdit = false;
            this.colPointsRedeemed.Visible = true;
            this.colPointsRedeemed.VisibleIndex = 2;
            // 
            // colPointsBalance
            // 
            this.colPointsBalance.FieldName = "PointsBalance";
            this.colPointsBalance.Name = "colPointsBalance";
            this.colPointsBalance.OptionsColumn.AllowEdit = false;
            this.colPointsBalance.Visible = true;
            this.colPointsBalance.VisibleIndex = 3;
            // 
            // colDescription01
            // 
            this.colDescription01.FieldName = "Description01";
            this.colDescription01.Name = "colDescription01";
            this.colDescription01.OptionsColumn.AllowEdit = false;
            this.colDescription01.Visible = true;
            this.colDescription01.VisibleIndex = 4;
            // 
            // colDescription02
            // 
            this.colDescription02.FieldName = "Description02";
            this.colDescription02.Name = "colDescription02";
            this.colDescription02.OptionsColumn.AllowEdit = false;
            this.colDescription02.Visible = true;
            this.colDescription02.VisibleIndex = 5;
            // 
            // colDescription03
            // 
            this.colDescription03.FieldName = "Description03";
            this.colDescription03.Name = "colDescription03";
            this.colDescription03.OptionsColumn.AllowEdit = false;
            this.colDescription03.Visible = true;
            this.colDescription03.VisibleIndex = 6;
            // 
            // xLoyaltyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mCustomerGC);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonPageJump);
            this.Controls.Add(this.buttonPageNext);
            this.Controls.Add(this.buttonPagePrev);
            this.Controls.Add(this.labelControl1);
            this.Name = "xLoyaltyList";
            this.Size = new System.Drawing.Size(788, 452);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Tab page that fills itself with one xLoyaltyList and passes LoadData through to it; the list
    /// loads nothing until LoadData is called.
    /// </summary>
    public class xLoyaltyListTab : DevExpress.XtraTab.XtraTabPage
    {
        private xLoyaltyList mTabPage;

        public xLoyaltyListTab()
        {
            mTabPage = new xLoyaltyList();
            mTabPage.Dock = DockStyle.Fill;

            this.Text = "Loyalty List";
            this.Controls.Add(mTabPage);
        }

        public void LoadData()
        {
            mTabPage.LoadData();
        }
    }

    /// <summary>
    /// Holds the search conditions passed to cLoyalty.BuildPagedQuery: each field has a value, a
    /// _Check flag that turns the condition on, and a _Type match mode. The constructor starts with
    /// every condition off, every value empty and every mode "Starts With". xLoyaltyList sets the
    /// flag only when the value is non-empty and always writes "Starts With".
    /// </summary>
    public class cLoyaltyBuildFilter
    {
        public cLoyaltyBuildFilter()
        {
            isContinue = false;
            LookupId = "";
            LookupId_Check = false;
            LookupId_Type = "Starts With";
            Description01 = "";
            Description01_Check = false;
            Description01_Type = "Starts With";
            Description02 = "";
            Description02_Check = false;
            Description02_Type = "Starts With";
            Description03 = "";
            Description03_Check = false;
            Description03_Type = "Starts With";
        }

        public bool isContinue { get; set; }

        public string LookupId { get; set; }
        public bool LookupId_Check { get; set; }
        public string LookupId_Type { get; set; }

        public string Description01 { get; set; }
        public bool Description01_Check { get; set; }
        public string Description01_Type { get; set; }

        public string Description02 { get; set; }
        public bool Description02_Check { get; set; }
        public string Description02_Type { get; set; }

        public string Description03 { get; set; }
        public bool Description03_Check { get; set; }
        public string Description03_Type { get; set; }
    }
}

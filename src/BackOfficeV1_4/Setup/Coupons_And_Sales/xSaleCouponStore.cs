/*
 * Shows a modal dialog listing the store rows attached to one sale coupon header and lets the user
 * add more stores. ShowForm builds the form around a persistence manager and a header. On Load an
 * empty entity list is bound to the grid and then filled from cSaleCouponStore.getList for the
 * header's Id. Add Store appends a row for each newly picked store id and marks the header
 * modified. On closing, any existing store rows clear the header's own InvGroupId.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using System.Linq;

#endregion

namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    public class xSaleCouponStore : XtraForm
    {
        private PersistenceManager mPersMgr;

        #region EntityLists

        private SaleCouponHeader bHeader;
        private EntityList<SaleCouponStore> mSaleCouponStore;

        #endregion

        #region Binding Sources

        private BindingSource mSaleCouponStoreBS;

        #endregion

        #region Controls

        private DevExpress.XtraGrid.GridControl mSaleCouponStoreGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSaleCouponStoreGV;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroup;
        private SimpleButton buttonAddStore;
        private SimpleButton buttonClose;

        #endregion

        private IContainer components = null;

        #region Constuctor and Controller Methods

        /// <summary>
        /// The constructor only keeps the references; nothing is read until the Load event fires.
        /// </summary>
        public xSaleCouponStore(PersistenceManager pPersMgr, SaleCouponHeader pHeader)
        {
            InitializeComponent();
            Text = "SaleCoupon Stores";
            mPersMgr = pPersMgr;
            bHeader = pHeader;
        }

        public static void ShowForm(PersistenceManager pPersMgr, SaleCouponHeader pHeader)
        {
            var frm = new xSaleCouponStore(pPersMgr, pHeader);
            // ShowDialog blocks until the form closes, so Dispose runs only after the user is
            // done.
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xSaleCouponStore_Load(object sender, EventArgs e)
        {
            // Order matters: LoadData calls ReplaceRange on the list that ConfigureBindingSources
            // creates and binds, so reversing them would hit a null list.
            ConfigureBindingSources();
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            mSaleCouponStore = new EntityList<SaleCouponStore>();
            mSaleCouponStoreBS.DataSource = mSaleCouponStore;
        }

        private void LoadData()
        {
            mSaleCouponStore.ReplaceRange(BackOfficeV1_4.ModelHelpers.cSaleCouponStore
                .getList(((SaleCouponHeaderDataRow) bHeader).Id, true));
        }

        #endregion

        private void buttonClose_Click(object sender, EventArgs e)
        {
            BackOfficeV1_4.Helper_Classes.cForm.ProperlyDisposeForm(this);
        }

        private void buttonAddStore_Click(object sender, EventArgs e)
        {
            //Get the current value list first.
            var currentValueList = new System.Collections.Generic.List<long>();
            foreach (SaleCouponStore item in mSaleCouponStore)
            {
                currentValueList.Add(item.InvGroupId.Value);
            }

            var valueList = new System.Collections.Generic.List<long>();

            //Display the form
            valueList = BackOfficeV1_4.Filters.xStoreSelectMulti.ShowForm(mPersMgr, valueList);

            // An empty selection leaves both the list and the header untouched.
            if (valueList.Count > 0)
            {
                // Snapshot of ids already present, used to skip duplicates; e.g. existing {5, 7}
                // and picked {7, 9} adds only a row for 9.
                var currentItems = mSaleCouponStore.Select(x => x.InvGroupId)
                    .ToList();

                foreach (var item in valueList)
                {
                    if (!currentItems.Contains(item))
                    {
                        var row = SaleCouponStore.Create(Form1.mPersMgr, cCompany.CompanyCode, item, bHeader.Id);
                        mSaleCouponStore.Add(row);
                    }
                }

                // Redraws the grid so rows added to the bound list appear.
                mSaleCouponStoreGV.RefreshData();

                // Only an Unchanged header is switched, so a header already Added or Modified
                // keeps its state.
                if (bHeader.RowState == System.Data.DataRowState.Unchanged)
                    bHeader.SetModified();
            }
        }

        private void xSaleCouponStore_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // E.g. two store rows and InvGroupId 4 set InvGroupId to null, while zero rows
                // leave it as it is; any exception is swallowed so closing goes ahead.
                var store = mSaleCouponStore.Count > 0;

                var invgroup = bHeader.InvGroupId;

                if (store & invgroup != null)
                    bHeader.InvGroupId = null;
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the binding source, before the base
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid through the binding source, sorts ascending by store name, fixes the
        /// Active column at 60 px and wires the button, Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.mSaleCouponStoreBS = new BindingSource(this.components);
            this.mSaleCouponStoreGC = new DevExpress.XtraGrid.GridControl();
            this.mSaleCouponStoreGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonAddStore = new SimpleButton();
            this.buttonClose = new SimpleButton();
            ((ISupportInitialize) this.mSaleCouponStoreBS).BeginInit();
            ((ISupportInitialize) this.mSaleCouponStoreGC).BeginInit();
            ((ISupportInitialize) this.mSaleCouponStoreGV).BeginInit();
            this.SuspendLayout();
            // 
            // mSaleCouponStoreGC
            // 
            this.mSaleCouponStoreGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mSaleCouponStoreGC.DataSource = this.mSaleCouponStoreBS;
            this.mSaleCouponStoreGC.Location = new Point(12, 12);
            this.mSaleCouponStoreGC.MainView = this.mSaleCouponStoreGV;
            this.mSaleCouponStoreGC.Name = "mSaleCouponStoreGC";
            this.mSaleCouponStoreGC.ShowOnlyPredefinedDetails = true;
            this.mSaleCouponStoreGC.Size = new Size(475, 352);
            this.mSaleCouponStoreGC.TabIndex = 4;
            this.mSaleCouponStoreGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.mSaleCouponStoreGV
            });
            // 
            // mSaleCouponStoreGV
            // 
            this.mSaleCouponStoreGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.colActive,
                this.colInvGroup
            });
            this.mSaleCouponStoreGV.GridControl = this.mSaleCouponStoreGC;
            this.mSaleCouponStoreGV.Name = "mSaleCouponStoreGV";
            this.mSaleCouponStoreGV.OptionsView.ShowDetailButtons = false;
            this.mSaleCouponStoreGV.OptionsView.ShowGroupPanel = false;
            this.mSaleCouponStoreGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
            {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInvGroup, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            // 
            // colActive
            // 
            this.colActive.FieldName = "Active";
            this.colActive.MaxWidth = 60;
            this.colActive.MinWidth = 60;
            this.colActive.Name = "colActive";
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 0;
            this.colActive.Width = 60;
            // 
            // colInvGroup
            // 
            this.colInvGroup.Caption = "Store Name";
            this.colInvGroup.FieldName = "InvGroup.DisplayName";
            this.colInvGroup.Name = "colInvGroup";
            this.colInvGroup.OptionsColumn.AllowEdit = false;
            this.colInvGroup.Visible = true;
            this.colInvGroup.VisibleIndex = 1;
            this.colInvGroup.Width = 395;
            // 
            // buttonAddStore
            // 
            this.buttonAddStore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonAddStore.Location = new Point(493, 41);
            this.buttonAddStore.Name = "buttonAddStore";
            this.buttonAddStore.Size = new Size(84, 23);
            this.buttonAddStore.TabIndex = 6;
            this.buttonAddStore.Text = "Add Store";
            this.buttonAddStore.Click += new EventHandler(this.buttonAddStore_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.Location = new Point(493, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(84, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // xSaleCouponStore
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(589, 376);
            this.Controls.Add(this.mSaleCouponStoreGC);
            this.Controls.Add(this.buttonAddStore);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new Size(591, 408);
            this.Name = "xSaleCouponStore";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xSaleCouponStore";
            this.FormClosing += new FormClosingEventHandler(this.xSaleCouponStore_FormClosing);
            this.Load += new EventHandler(this.xSaleCouponStore_Load);
            ((ISupportInitialize) this.mSaleCouponStoreBS).EndInit();
            ((ISupportInitialize) this.mSaleCouponStoreGC).EndInit();
            ((ISupportInitialize) this.mSaleCouponStoreGV).EndInit();
            this.ResumeLayout(false);
        }
    }
}
